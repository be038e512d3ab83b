namespace FormatterDevExpress.FORM
{
    partial class FormFormatacaoApendices
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelApendices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBotaoFormatar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFormatarApendices;
        private DevExpress.XtraGrid.GridControl gridControlParagrafosApendices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewParagrafosApendices;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagrafo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoParagrafo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEImagem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnETituloFiguraTabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEFonteFiguraTabela;

        #region Properties

        public System.Collections.Generic.List<DevExpress.XtraRichEdit.API.Native.Paragraph> ListaParagrafosApendices { get; set; } = new System.Collections.Generic.List<DevExpress.XtraRichEdit.API.Native.Paragraph>();

        public System.Collections.Generic.List<MODEL.InformacaoParagrafo> ListaInformacaoParagrafosApendices { get; set; } = new System.Collections.Generic.List<MODEL.InformacaoParagrafo>();

        private DevExpress.XtraRichEdit.RichEditControl RichEditControlApendice { get; set; } = MODEL.SessaoUsuario.FormFormatter.richEditControlApendices;

        #endregion

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer do Windows Form

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFormatacaoApendices));
            this.tableLayoutPanelApendices = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBotaoFormatar = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonFormatarApendices = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlParagrafosApendices = new DevExpress.XtraGrid.GridControl();
            this.gridViewParagrafosApendices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnParagrafo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoParagrafo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnETituloFiguraTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEFonteFiguraTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelApendices.SuspendLayout();
            this.tableLayoutPanelBotaoFormatar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParagrafosApendices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParagrafosApendices)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelApendices
            // 
            this.tableLayoutPanelApendices.ColumnCount = 1;
            this.tableLayoutPanelApendices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelApendices.Controls.Add(this.tableLayoutPanelBotaoFormatar, 0, 1);
            this.tableLayoutPanelApendices.Controls.Add(this.gridControlParagrafosApendices, 0, 0);
            this.tableLayoutPanelApendices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelApendices.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelApendices.Name = "tableLayoutPanelApendices";
            this.tableLayoutPanelApendices.RowCount = 2;
            this.tableLayoutPanelApendices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.25341F));
            this.tableLayoutPanelApendices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.746589F));
            this.tableLayoutPanelApendices.Size = new System.Drawing.Size(790, 513);
            this.tableLayoutPanelApendices.TabIndex = 0;
            // 
            // tableLayoutPanelBotaoFormatar
            // 
            this.tableLayoutPanelBotaoFormatar.ColumnCount = 3;
            this.tableLayoutPanelBotaoFormatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoFormatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoFormatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoFormatar.Controls.Add(this.simpleButtonFormatarApendices, 1, 0);
            this.tableLayoutPanelBotaoFormatar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBotaoFormatar.Location = new System.Drawing.Point(3, 465);
            this.tableLayoutPanelBotaoFormatar.Name = "tableLayoutPanelBotaoFormatar";
            this.tableLayoutPanelBotaoFormatar.RowCount = 1;
            this.tableLayoutPanelBotaoFormatar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBotaoFormatar.Size = new System.Drawing.Size(784, 45);
            this.tableLayoutPanelBotaoFormatar.TabIndex = 0;
            // 
            // simpleButtonFormatarApendices
            // 
            this.simpleButtonFormatarApendices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonFormatarApendices.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonFormatarApendices.Image")));
            this.simpleButtonFormatarApendices.Location = new System.Drawing.Point(264, 3);
            this.simpleButtonFormatarApendices.Name = "simpleButtonFormatarApendices";
            this.simpleButtonFormatarApendices.Size = new System.Drawing.Size(255, 39);
            this.simpleButtonFormatarApendices.TabIndex = 0;
            this.simpleButtonFormatarApendices.Text = "Formatar Apêndices";
            this.simpleButtonFormatarApendices.Click += new System.EventHandler(this.simpleButtonFormatarApendices_Click);
            // 
            // gridControlParagrafosApendices
            // 
            this.gridControlParagrafosApendices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlParagrafosApendices.Location = new System.Drawing.Point(3, 3);
            this.gridControlParagrafosApendices.MainView = this.gridViewParagrafosApendices;
            this.gridControlParagrafosApendices.Name = "gridControlParagrafosApendices";
            this.gridControlParagrafosApendices.Size = new System.Drawing.Size(784, 456);
            this.gridControlParagrafosApendices.TabIndex = 1;
            this.gridControlParagrafosApendices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParagrafosApendices});
            // 
            // gridViewParagrafosApendices
            // 
            this.gridViewParagrafosApendices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnParagrafo,
            this.gridColumnTextoParagrafo,
            this.gridColumnETitulo,
            this.gridColumnETabela,
            this.gridColumnEImagem,
            this.gridColumnETituloFiguraTabela,
            this.gridColumnEFonteFiguraTabela});
            this.gridViewParagrafosApendices.GridControl = this.gridControlParagrafosApendices;
            this.gridViewParagrafosApendices.Name = "gridViewParagrafosApendices";
            this.gridViewParagrafosApendices.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewParagrafosApendices_RowCellStyle);
            // 
            // gridColumnParagrafo
            // 
            this.gridColumnParagrafo.Caption = "Paragrafo";
            this.gridColumnParagrafo.FieldName = "Paragrafo";
            this.gridColumnParagrafo.Name = "gridColumnParagrafo";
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
            this.gridColumnETitulo.Visible = true;
            this.gridColumnETitulo.VisibleIndex = 1;
            // 
            // gridColumnETabela
            // 
            this.gridColumnETabela.Caption = "Tabela";
            this.gridColumnETabela.FieldName = "ETabela";
            this.gridColumnETabela.Name = "gridColumnETabela";
            this.gridColumnETabela.OptionsColumn.AllowEdit = false;
            this.gridColumnETabela.Visible = true;
            this.gridColumnETabela.VisibleIndex = 2;
            // 
            // gridColumnEImagem
            // 
            this.gridColumnEImagem.Caption = "Imagem";
            this.gridColumnEImagem.FieldName = "EImagem";
            this.gridColumnEImagem.Name = "gridColumnEImagem";
            this.gridColumnEImagem.OptionsColumn.AllowEdit = false;
            this.gridColumnEImagem.Visible = true;
            this.gridColumnEImagem.VisibleIndex = 3;
            // 
            // gridColumnETituloFiguraTabela
            // 
            this.gridColumnETituloFiguraTabela.Caption = "Título Figura/Tabela";
            this.gridColumnETituloFiguraTabela.FieldName = "ETituloFiguraTabela";
            this.gridColumnETituloFiguraTabela.Name = "gridColumnETituloFiguraTabela";
            this.gridColumnETituloFiguraTabela.Visible = true;
            this.gridColumnETituloFiguraTabela.VisibleIndex = 4;
            // 
            // gridColumnEFonteFiguraTabela
            // 
            this.gridColumnEFonteFiguraTabela.Caption = "Fonte Figura/Tabela";
            this.gridColumnEFonteFiguraTabela.FieldName = "EFonteFiguraTabela";
            this.gridColumnEFonteFiguraTabela.Name = "gridColumnEFonteFiguraTabela";
            this.gridColumnEFonteFiguraTabela.Visible = true;
            this.gridColumnEFonteFiguraTabela.VisibleIndex = 5;
            // 
            // FormFormatacaoApendices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 513);
            this.Controls.Add(this.tableLayoutPanelApendices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormFormatacaoApendices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parágrafos dos Apêndices";
            this.Load += new System.EventHandler(this.FormFormatacaoApendices_Load);
            this.tableLayoutPanelApendices.ResumeLayout(false);
            this.tableLayoutPanelBotaoFormatar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParagrafosApendices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParagrafosApendices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
