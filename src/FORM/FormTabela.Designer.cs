namespace FormatterDevExpress.FORM
{
    partial class FormTabela
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTabela));
            this.textBoxNumeroTabela = new System.Windows.Forms.TextBox();
            this.botaoFormatarTabela = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxFonteTabela = new System.Windows.Forms.ComboBox();
            this.labelFonteTabela = new System.Windows.Forms.Label();
            this.labelDescricaoTabela = new System.Windows.Forms.Label();
            this.textBoxDescricaoTabela = new System.Windows.Forms.TextBox();
            this.labelNumeroTabela = new System.Windows.Forms.Label();
            this.gridControlTabela = new DevExpress.XtraGrid.GridControl();
            this.gridViewTabela = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIndiceTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricaoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFonteTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTabela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTabela)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxNumeroTabela
            // 
            this.textBoxNumeroTabela.Location = new System.Drawing.Point(78, 367);
            this.textBoxNumeroTabela.Name = "textBoxNumeroTabela";
            this.textBoxNumeroTabela.ReadOnly = true;
            this.textBoxNumeroTabela.Size = new System.Drawing.Size(222, 20);
            this.textBoxNumeroTabela.TabIndex = 20;
            // 
            // botaoFormatarTabela
            // 
            this.botaoFormatarTabela.Image = ((System.Drawing.Image)(resources.GetObject("botaoFormatarTabela.Image")));
            this.botaoFormatarTabela.Location = new System.Drawing.Point(380, 474);
            this.botaoFormatarTabela.Name = "botaoFormatarTabela";
            this.botaoFormatarTabela.Size = new System.Drawing.Size(136, 35);
            this.botaoFormatarTabela.TabIndex = 19;
            this.botaoFormatarTabela.Text = "Formatar Tabelas";
            this.botaoFormatarTabela.Click += new System.EventHandler(this.botaoFormatarTabela_Click);
            // 
            // comboBoxFonteTabela
            // 
            this.comboBoxFonteTabela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFonteTabela.FormattingEnabled = true;
            this.comboBoxFonteTabela.Items.AddRange(new object[] {
            "Elaborado pelo Autor"});
            this.comboBoxFonteTabela.Location = new System.Drawing.Point(78, 433);
            this.comboBoxFonteTabela.Name = "comboBoxFonteTabela";
            this.comboBoxFonteTabela.Size = new System.Drawing.Size(222, 21);
            this.comboBoxFonteTabela.TabIndex = 16;
            this.comboBoxFonteTabela.SelectedIndexChanged += new System.EventHandler(this.comboBoxFonteTabela_SelectedIndexChanged);
            // 
            // labelFonteTabela
            // 
            this.labelFonteTabela.AutoSize = true;
            this.labelFonteTabela.Location = new System.Drawing.Point(8, 437);
            this.labelFonteTabela.Name = "labelFonteTabela";
            this.labelFonteTabela.Size = new System.Drawing.Size(37, 13);
            this.labelFonteTabela.TabIndex = 15;
            this.labelFonteTabela.Text = "Fonte:";
            // 
            // labelDescricaoTabela
            // 
            this.labelDescricaoTabela.AutoSize = true;
            this.labelDescricaoTabela.Location = new System.Drawing.Point(8, 403);
            this.labelDescricaoTabela.Name = "labelDescricaoTabela";
            this.labelDescricaoTabela.Size = new System.Drawing.Size(58, 13);
            this.labelDescricaoTabela.TabIndex = 14;
            this.labelDescricaoTabela.Text = "Descrição:";
            // 
            // textBoxDescricaoTabela
            // 
            this.textBoxDescricaoTabela.Location = new System.Drawing.Point(78, 400);
            this.textBoxDescricaoTabela.Name = "textBoxDescricaoTabela";
            this.textBoxDescricaoTabela.Size = new System.Drawing.Size(438, 20);
            this.textBoxDescricaoTabela.TabIndex = 13;
            this.textBoxDescricaoTabela.TextChanged += new System.EventHandler(this.textBoxDescricaoTabela_TextChanged);
            // 
            // labelNumeroTabela
            // 
            this.labelNumeroTabela.AutoSize = true;
            this.labelNumeroTabela.Location = new System.Drawing.Point(8, 370);
            this.labelNumeroTabela.Name = "labelNumeroTabela";
            this.labelNumeroTabela.Size = new System.Drawing.Size(47, 13);
            this.labelNumeroTabela.TabIndex = 12;
            this.labelNumeroTabela.Text = "Número:";
            // 
            // gridControlTabela
            // 
            this.gridControlTabela.Location = new System.Drawing.Point(11, 13);
            this.gridControlTabela.MainView = this.gridViewTabela;
            this.gridControlTabela.Name = "gridControlTabela";
            this.gridControlTabela.Size = new System.Drawing.Size(505, 332);
            this.gridControlTabela.TabIndex = 21;
            this.gridControlTabela.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTabela});
            // 
            // gridViewTabela
            // 
            this.gridViewTabela.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIndiceTabela,
            this.gridColumnDescricaoTabela,
            this.gridColumnFonteTabela});
            this.gridViewTabela.GridControl = this.gridControlTabela;
            this.gridViewTabela.Name = "gridViewTabela";
            this.gridViewTabela.OptionsBehavior.Editable = false;
            this.gridViewTabela.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewTabela_FocusedRowChanged);
            // 
            // gridColumnIndiceTabela
            // 
            this.gridColumnIndiceTabela.Caption = "Índice";
            this.gridColumnIndiceTabela.FieldName = "IndiceTabela";
            this.gridColumnIndiceTabela.Name = "gridColumnIndiceTabela";
            this.gridColumnIndiceTabela.Visible = true;
            this.gridColumnIndiceTabela.VisibleIndex = 0;
            // 
            // gridColumnDescricaoTabela
            // 
            this.gridColumnDescricaoTabela.Caption = "Descricão";
            this.gridColumnDescricaoTabela.FieldName = "DescricaoTabela";
            this.gridColumnDescricaoTabela.Name = "gridColumnDescricaoTabela";
            this.gridColumnDescricaoTabela.Visible = true;
            this.gridColumnDescricaoTabela.VisibleIndex = 1;
            // 
            // gridColumnFonteTabela
            // 
            this.gridColumnFonteTabela.Caption = "Fonte";
            this.gridColumnFonteTabela.FieldName = "FonteTabela";
            this.gridColumnFonteTabela.Name = "gridColumnFonteTabela";
            this.gridColumnFonteTabela.Visible = true;
            this.gridColumnFonteTabela.VisibleIndex = 2;
            // 
            // FormTabela
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 521);
            this.Controls.Add(this.gridControlTabela);
            this.Controls.Add(this.textBoxNumeroTabela);
            this.Controls.Add(this.botaoFormatarTabela);
            this.Controls.Add(this.comboBoxFonteTabela);
            this.Controls.Add(this.labelFonteTabela);
            this.Controls.Add(this.labelDescricaoTabela);
            this.Controls.Add(this.textBoxDescricaoTabela);
            this.Controls.Add(this.labelNumeroTabela);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTabela";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tabelas";
            this.Load += new System.EventHandler(this.FormTabela_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTabela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTabela)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxNumeroTabela;
        private DevExpress.XtraEditors.SimpleButton botaoFormatarTabela;
        private System.Windows.Forms.ComboBox comboBoxFonteTabela;
        private System.Windows.Forms.Label labelFonteTabela;
        private System.Windows.Forms.Label labelDescricaoTabela;
        private System.Windows.Forms.TextBox textBoxDescricaoTabela;
        private System.Windows.Forms.Label labelNumeroTabela;
        private DevExpress.XtraGrid.GridControl gridControlTabela;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIndiceTabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricaoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFonteTabela;
    }
}
