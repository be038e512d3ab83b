namespace FormatterDevExpress.FORM
{
    partial class FormFormatacaoAnexos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFormatacaoAnexos));
            this.tableLayoutPanelApendices = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBotaoFormatar = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonFormatarAnexos = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlParagrafosAnexos = new DevExpress.XtraGrid.GridControl();
            this.gridViewParagrafosAnexos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTextoParagrafo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETituloFiguraTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEFonteFiguraTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagrafo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelApendices.SuspendLayout();
            this.tableLayoutPanelBotaoFormatar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParagrafosAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParagrafosAnexos)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelApendices
            // 
            this.tableLayoutPanelApendices.ColumnCount = 1;
            this.tableLayoutPanelApendices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelApendices.Controls.Add(this.tableLayoutPanelBotaoFormatar, 0, 1);
            this.tableLayoutPanelApendices.Controls.Add(this.gridControlParagrafosAnexos, 0, 0);
            this.tableLayoutPanelApendices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelApendices.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelApendices.Name = "tableLayoutPanelApendices";
            this.tableLayoutPanelApendices.RowCount = 2;
            this.tableLayoutPanelApendices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.25341F));
            this.tableLayoutPanelApendices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.746589F));
            this.tableLayoutPanelApendices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelApendices.Size = new System.Drawing.Size(790, 513);
            this.tableLayoutPanelApendices.TabIndex = 1;
            // 
            // tableLayoutPanelBotaoFormatar
            // 
            this.tableLayoutPanelBotaoFormatar.ColumnCount = 3;
            this.tableLayoutPanelBotaoFormatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoFormatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoFormatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoFormatar.Controls.Add(this.simpleButtonFormatarAnexos, 1, 0);
            this.tableLayoutPanelBotaoFormatar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBotaoFormatar.Location = new System.Drawing.Point(3, 465);
            this.tableLayoutPanelBotaoFormatar.Name = "tableLayoutPanelBotaoFormatar";
            this.tableLayoutPanelBotaoFormatar.RowCount = 1;
            this.tableLayoutPanelBotaoFormatar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBotaoFormatar.Size = new System.Drawing.Size(784, 45);
            this.tableLayoutPanelBotaoFormatar.TabIndex = 0;
            // 
            // simpleButtonFormatarAnexos
            // 
            this.simpleButtonFormatarAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonFormatarAnexos.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonFormatarAnexos.Image")));
            this.simpleButtonFormatarAnexos.Location = new System.Drawing.Point(264, 3);
            this.simpleButtonFormatarAnexos.Name = "simpleButtonFormatarAnexos";
            this.simpleButtonFormatarAnexos.Size = new System.Drawing.Size(255, 39);
            this.simpleButtonFormatarAnexos.TabIndex = 0;
            this.simpleButtonFormatarAnexos.Text = "Formatar Anexos";
            this.simpleButtonFormatarAnexos.Click += new System.EventHandler(this.simpleButtonFormatarAnexos_Click);
            // 
            // gridControlParagrafosAnexos
            // 
            this.gridControlParagrafosAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlParagrafosAnexos.Location = new System.Drawing.Point(3, 3);
            this.gridControlParagrafosAnexos.MainView = this.gridViewParagrafosAnexos;
            this.gridControlParagrafosAnexos.Name = "gridControlParagrafosAnexos";
            this.gridControlParagrafosAnexos.Size = new System.Drawing.Size(784, 456);
            this.gridControlParagrafosAnexos.TabIndex = 1;
            this.gridControlParagrafosAnexos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParagrafosAnexos});
            // 
            // gridViewParagrafosAnexos
            // 
            this.gridViewParagrafosAnexos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTextoParagrafo,
            this.gridColumnETitulo,
            this.gridColumnETabela,
            this.gridColumnEImagem,
            this.gridColumnETituloFiguraTabela,
            this.gridColumnEFonteFiguraTabela,
            this.gridColumnParagrafo});
            this.gridViewParagrafosAnexos.GridControl = this.gridControlParagrafosAnexos;
            this.gridViewParagrafosAnexos.Name = "gridViewParagrafosAnexos";
            this.gridViewParagrafosAnexos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewParagrafosAnexos_RowCellStyle);
            // 
            // gridColumnTextoParagrafo
            // 
            this.gridColumnTextoParagrafo.Caption = "Texto";
            this.gridColumnTextoParagrafo.FieldName = "TextoParagrafo";
            this.gridColumnTextoParagrafo.Name = "gridColumnTextoParagrafo";
            this.gridColumnTextoParagrafo.OptionsColumn.AllowEdit = false;
            this.gridColumnTextoParagrafo.Visible = true;
            this.gridColumnTextoParagrafo.VisibleIndex = 0;
            // 
            // gridColumnETitulo
            // 
            this.gridColumnETitulo.Caption = "Título";
            this.gridColumnETitulo.FieldName = "ETitulo";
            this.gridColumnETitulo.Name = "gridColumnETitulo";
            this.gridColumnETitulo.OptionsEditForm.VisibleIndex = 1;
            this.gridColumnETitulo.Visible = true;
            this.gridColumnETitulo.VisibleIndex = 1;
            // 
            // gridColumnETabela
            // 
            this.gridColumnETabela.Caption = "Tabela";
            this.gridColumnETabela.FieldName = "ETabela";
            this.gridColumnETabela.Name = "gridColumnETabela";
            this.gridColumnETabela.OptionsColumn.AllowEdit = false;
            this.gridColumnETabela.OptionsEditForm.VisibleIndex = 2;
            this.gridColumnETabela.Visible = true;
            this.gridColumnETabela.VisibleIndex = 2;
            // 
            // gridColumnEImagem
            // 
            this.gridColumnEImagem.Caption = "Imagem";
            this.gridColumnEImagem.FieldName = "EImagem";
            this.gridColumnEImagem.Name = "gridColumnEImagem";
            this.gridColumnEImagem.OptionsColumn.AllowEdit = false;
            this.gridColumnEImagem.OptionsEditForm.VisibleIndex = 3;
            this.gridColumnEImagem.Visible = true;
            this.gridColumnEImagem.VisibleIndex = 3;
            // 
            // gridColumnETituloFiguraTabela
            // 
            this.gridColumnETituloFiguraTabela.Caption = "Título Figura/Tabela";
            this.gridColumnETituloFiguraTabela.FieldName = "ETituloFiguraTabela";
            this.gridColumnETituloFiguraTabela.Name = "gridColumnETituloFiguraTabela";
            this.gridColumnETituloFiguraTabela.OptionsEditForm.VisibleIndex = 4;
            this.gridColumnETituloFiguraTabela.Visible = true;
            this.gridColumnETituloFiguraTabela.VisibleIndex = 4;
            // 
            // gridColumnEFonteFiguraTabela
            // 
            this.gridColumnEFonteFiguraTabela.Caption = "Fonte Figura/Tabela";
            this.gridColumnEFonteFiguraTabela.FieldName = "EFonteFiguraTabela";
            this.gridColumnEFonteFiguraTabela.Name = "gridColumnEFonteFiguraTabela";
            this.gridColumnEFonteFiguraTabela.OptionsEditForm.VisibleIndex = 5;
            this.gridColumnEFonteFiguraTabela.Visible = true;
            this.gridColumnEFonteFiguraTabela.VisibleIndex = 5;
            // 
            // gridColumnParagrafo
            // 
            this.gridColumnParagrafo.Caption = "Paragrafo";
            this.gridColumnParagrafo.FieldName = "Paragrafo";
            this.gridColumnParagrafo.Name = "gridColumnParagrafo";
            this.gridColumnParagrafo.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnParagrafo.OptionsEditForm.VisibleIndex = 6;
            this.gridColumnParagrafo.Visible = true;
            this.gridColumnParagrafo.VisibleIndex = 6;
            // 
            // FormFormatacaoAnexos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 513);
            this.Controls.Add(this.tableLayoutPanelApendices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormFormatacaoAnexos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parágrafos dos Anexos";
            this.Load += new System.EventHandler(this.FormFormatacaoAnexos_Load);
            this.tableLayoutPanelApendices.ResumeLayout(false);
            this.tableLayoutPanelBotaoFormatar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParagrafosAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParagrafosAnexos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelApendices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBotaoFormatar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFormatarAnexos;
        private DevExpress.XtraGrid.GridControl gridControlParagrafosAnexos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewParagrafosAnexos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoParagrafo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEImagem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETituloFiguraTabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEFonteFiguraTabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagrafo;
    }
}
