namespace FormatterDevExpress.FORM
{
    partial class FormFormatacaoCapitulos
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFormatacaoCapitulos));
            this.gridControlParagrafos = new DevExpress.XtraGrid.GridControl();
            this.gridViewParagrafos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelFormatacaoParagrafos = new System.Windows.Forms.TableLayoutPanel();
            this.panelControlRodape = new DevExpress.XtraEditors.PanelControl();
            this.panelLegendas = new System.Windows.Forms.Panel();
            this.panelTabela = new System.Windows.Forms.Panel();
            this.panelImagem = new System.Windows.Forms.Panel();
            this.panelTopico = new System.Windows.Forms.Panel();
            this.panelTitulo = new System.Windows.Forms.Panel();
            this.labelTabela = new System.Windows.Forms.Label();
            this.labelImagem = new System.Windows.Forms.Label();
            this.labelTópico = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.botaoGerarCapitulos = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnTextoParagrafoCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETituloCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoTituloCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETopicoCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETabelaCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEImagemCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParagrafos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParagrafos)).BeginInit();
            this.tableLayoutPanelFormatacaoParagrafos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRodape)).BeginInit();
            this.panelControlRodape.SuspendLayout();
            this.panelLegendas.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlParagrafos
            // 
            this.gridControlParagrafos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlParagrafos.Location = new System.Drawing.Point(3, 3);
            this.gridControlParagrafos.MainView = this.gridViewParagrafos;
            this.gridControlParagrafos.Name = "gridControlParagrafos";
            this.gridControlParagrafos.Size = new System.Drawing.Size(907, 467);
            this.gridControlParagrafos.TabIndex = 0;
            this.gridControlParagrafos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParagrafos});
            // 
            // gridViewParagrafos
            // 
            this.gridViewParagrafos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTextoParagrafoCapitulo,
            this.gridColumnETituloCapitulo,
            this.gridColumnTipoTituloCapitulo,
            this.gridColumnETopicoCapitulo,
            this.gridColumnETabelaCapitulo,
            this.gridColumnEImagemCapitulo});
            this.gridViewParagrafos.GridControl = this.gridControlParagrafos;
            this.gridViewParagrafos.Name = "gridViewParagrafos";
            this.gridViewParagrafos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewParagrafos_RowCellStyle);
            this.gridViewParagrafos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewParagrafos_CellValueChanging);
            // 
            // tableLayoutPanelFormatacaoParagrafos
            // 
            this.tableLayoutPanelFormatacaoParagrafos.ColumnCount = 1;
            this.tableLayoutPanelFormatacaoParagrafos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFormatacaoParagrafos.Controls.Add(this.gridControlParagrafos, 0, 0);
            this.tableLayoutPanelFormatacaoParagrafos.Controls.Add(this.panelControlRodape, 0, 1);
            this.tableLayoutPanelFormatacaoParagrafos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFormatacaoParagrafos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFormatacaoParagrafos.Name = "tableLayoutPanelFormatacaoParagrafos";
            this.tableLayoutPanelFormatacaoParagrafos.RowCount = 2;
            this.tableLayoutPanelFormatacaoParagrafos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83.13953F));
            this.tableLayoutPanelFormatacaoParagrafos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.86047F));
            this.tableLayoutPanelFormatacaoParagrafos.Size = new System.Drawing.Size(913, 570);
            this.tableLayoutPanelFormatacaoParagrafos.TabIndex = 1;
            // 
            // panelControlRodape
            // 
            this.panelControlRodape.Controls.Add(this.panelLegendas);
            this.panelControlRodape.Controls.Add(this.botaoGerarCapitulos);
            this.panelControlRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlRodape.Location = new System.Drawing.Point(3, 476);
            this.panelControlRodape.Name = "panelControlRodape";
            this.panelControlRodape.Size = new System.Drawing.Size(907, 91);
            this.panelControlRodape.TabIndex = 1;
            // 
            // panelLegendas
            // 
            this.panelLegendas.Controls.Add(this.panelTabela);
            this.panelLegendas.Controls.Add(this.panelImagem);
            this.panelLegendas.Controls.Add(this.panelTopico);
            this.panelLegendas.Controls.Add(this.panelTitulo);
            this.panelLegendas.Controls.Add(this.labelTabela);
            this.panelLegendas.Controls.Add(this.labelImagem);
            this.panelLegendas.Controls.Add(this.labelTópico);
            this.panelLegendas.Controls.Add(this.labelTitulo);
            this.panelLegendas.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLegendas.Location = new System.Drawing.Point(2, 2);
            this.panelLegendas.Name = "panelLegendas";
            this.panelLegendas.Size = new System.Drawing.Size(305, 87);
            this.panelLegendas.TabIndex = 1;
            // 
            // panelTabela
            // 
            this.panelTabela.BackColor = System.Drawing.Color.White;
            this.panelTabela.Location = new System.Drawing.Point(184, 54);
            this.panelTabela.Name = "panelTabela";
            this.panelTabela.Size = new System.Drawing.Size(34, 25);
            this.panelTabela.TabIndex = 11;
            // 
            // panelImagem
            // 
            this.panelImagem.BackColor = System.Drawing.Color.White;
            this.panelImagem.Location = new System.Drawing.Point(184, 9);
            this.panelImagem.Name = "panelImagem";
            this.panelImagem.Size = new System.Drawing.Size(34, 25);
            this.panelImagem.TabIndex = 10;
            // 
            // panelTopico
            // 
            this.panelTopico.BackColor = System.Drawing.Color.White;
            this.panelTopico.Location = new System.Drawing.Point(30, 54);
            this.panelTopico.Name = "panelTopico";
            this.panelTopico.Size = new System.Drawing.Size(34, 25);
            this.panelTopico.TabIndex = 9;
            // 
            // panelTitulo
            // 
            this.panelTitulo.BackColor = System.Drawing.Color.White;
            this.panelTitulo.Location = new System.Drawing.Point(30, 9);
            this.panelTitulo.Name = "panelTitulo";
            this.panelTitulo.Size = new System.Drawing.Size(34, 25);
            this.panelTitulo.TabIndex = 8;
            // 
            // labelTabela
            // 
            this.labelTabela.AutoSize = true;
            this.labelTabela.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTabela.Location = new System.Drawing.Point(224, 66);
            this.labelTabela.Name = "labelTabela";
            this.labelTabela.Size = new System.Drawing.Size(45, 13);
            this.labelTabela.TabIndex = 7;
            this.labelTabela.Text = "Tabela";
            // 
            // labelImagem
            // 
            this.labelImagem.AutoSize = true;
            this.labelImagem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelImagem.Location = new System.Drawing.Point(224, 21);
            this.labelImagem.Name = "labelImagem";
            this.labelImagem.Size = new System.Drawing.Size(55, 13);
            this.labelImagem.TabIndex = 6;
            this.labelImagem.Text = "Imagem";
            // 
            // labelTópico
            // 
            this.labelTópico.AutoSize = true;
            this.labelTópico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTópico.Location = new System.Drawing.Point(70, 66);
            this.labelTópico.Name = "labelTópico";
            this.labelTópico.Size = new System.Drawing.Size(110, 13);
            this.labelTópico.TabIndex = 5;
            this.labelTópico.Text = "Tópico de Capítulo";
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.Location = new System.Drawing.Point(70, 21);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(108, 13);
            this.labelTitulo.TabIndex = 4;
            this.labelTitulo.Text = "Tíitulo de Capítulo";
            // 
            // botaoGerarCapitulos
            // 
            this.botaoGerarCapitulos.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarCapitulos.Image")));
            this.botaoGerarCapitulos.Location = new System.Drawing.Point(372, 5);
            this.botaoGerarCapitulos.Name = "botaoGerarCapitulos";
            this.botaoGerarCapitulos.Size = new System.Drawing.Size(165, 77);
            this.botaoGerarCapitulos.TabIndex = 0;
            this.botaoGerarCapitulos.Text = "Gerar Capitulos";
            this.botaoGerarCapitulos.Click += new System.EventHandler(this.botaoGerarCapitulos_Click);
            // 
            // gridColumnTextoParagrafoCapitulo
            // 
            this.gridColumnTextoParagrafoCapitulo.Caption = "Texto";
            this.gridColumnTextoParagrafoCapitulo.FieldName = "TextoParagrafoCapitulo";
            this.gridColumnTextoParagrafoCapitulo.Name = "gridColumnTextoParagrafoCapitulo";
            this.gridColumnTextoParagrafoCapitulo.OptionsColumn.AllowEdit = false;
            this.gridColumnTextoParagrafoCapitulo.Visible = true;
            this.gridColumnTextoParagrafoCapitulo.VisibleIndex = 0;
            // 
            // gridColumnETituloCapitulo
            // 
            this.gridColumnETituloCapitulo.Caption = "Título";
            this.gridColumnETituloCapitulo.FieldName = "ETituloCapitulo";
            this.gridColumnETituloCapitulo.Name = "gridColumnETituloCapitulo";
            this.gridColumnETituloCapitulo.Visible = true;
            this.gridColumnETituloCapitulo.VisibleIndex = 1;
            // 
            // gridColumnTipoTituloCapitulo
            // 
            this.gridColumnTipoTituloCapitulo.Caption = "Tipo Título";
            this.gridColumnTipoTituloCapitulo.FieldName = "TipoTituloCapitulo";
            this.gridColumnTipoTituloCapitulo.Name = "gridColumnTipoTituloCapitulo";
            this.gridColumnTipoTituloCapitulo.Visible = true;
            this.gridColumnTipoTituloCapitulo.VisibleIndex = 2;
            // 
            // gridColumnETopicoCapitulo
            // 
            this.gridColumnETopicoCapitulo.Caption = "Tópico";
            this.gridColumnETopicoCapitulo.FieldName = "ETopicoCapitulo";
            this.gridColumnETopicoCapitulo.Name = "gridColumnETopicoCapitulo";
            this.gridColumnETopicoCapitulo.Visible = true;
            this.gridColumnETopicoCapitulo.VisibleIndex = 3;
            // 
            // gridColumnETabelaCapitulo
            // 
            this.gridColumnETabelaCapitulo.Caption = "Tabela";
            this.gridColumnETabelaCapitulo.FieldName = "ETabelaCapitulo";
            this.gridColumnETabelaCapitulo.Name = "gridColumnETabelaCapitulo";
            this.gridColumnETabelaCapitulo.OptionsColumn.AllowEdit = false;
            this.gridColumnETabelaCapitulo.Visible = true;
            this.gridColumnETabelaCapitulo.VisibleIndex = 4;
            // 
            // gridColumnEImagemCapitulo
            // 
            this.gridColumnEImagemCapitulo.Caption = "Imagem";
            this.gridColumnEImagemCapitulo.FieldName = "EImagemCapitulo";
            this.gridColumnEImagemCapitulo.Name = "gridColumnEImagemCapitulo";
            this.gridColumnEImagemCapitulo.OptionsColumn.AllowEdit = false;
            this.gridColumnEImagemCapitulo.Visible = true;
            this.gridColumnEImagemCapitulo.VisibleIndex = 5;
            // 
            // FormFormatacaoCapitulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 570);
            this.Controls.Add(this.tableLayoutPanelFormatacaoParagrafos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormFormatacaoCapitulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formatação dos Parágrafos";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParagrafos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParagrafos)).EndInit();
            this.tableLayoutPanelFormatacaoParagrafos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRodape)).EndInit();
            this.panelControlRodape.ResumeLayout(false);
            this.panelLegendas.ResumeLayout(false);
            this.panelLegendas.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewParagrafos;
        public DevExpress.XtraGrid.GridControl gridControlParagrafos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFormatacaoParagrafos;
        private DevExpress.XtraEditors.PanelControl panelControlRodape;
        private DevExpress.XtraEditors.SimpleButton botaoGerarCapitulos;
        private System.Windows.Forms.Panel panelLegendas;
        private System.Windows.Forms.Label labelTabela;
        private System.Windows.Forms.Label labelImagem;
        private System.Windows.Forms.Label labelTópico;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Panel panelTabela;
        private System.Windows.Forms.Panel panelImagem;
        private System.Windows.Forms.Panel panelTopico;
        private System.Windows.Forms.Panel panelTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoParagrafoCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETituloCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoTituloCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETopicoCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETabelaCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEImagemCapitulo;
    }
}
