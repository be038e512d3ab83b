/*
 * Collects an abstract's title, subtitle, text and keyword list for the selected project, stores
 * them through AbstractDal and then has the AbstractModel write its file. Keywords typed into the
 * small text box are appended to ListaDeKeywords, which the constructor binds to the keyword grid,
 * so the grid and the later join read the same list. The generate button runs a fixed sequence:
 * require a selected project, offer to clear an already filled editor document, validate the
 * required fields, insert or update, reload the session's projects, then generate the file. A word
 * count of the abstract text is refreshed on each edit.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FormatterDevExpress.USER_CONTROL
{
    /// <summary>
    /// A WinForms UserControl whose child controls are all created in InitializeComponent, with
    /// their fields declared at the end of the class.
    /// </summary>
    public class UserControlAbstract : UserControl
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton botaoGerarAbstract;

        /// <summary>
        /// Bound as the grid's data source, so adding to or clearing this collection updates the
        /// grid with no further calls; replacing the instance would break that binding.
        /// </summary>
        public ObservableCollection<string> ListaDeKeywords = new ObservableCollection<string>();

        public UserControlAbstract()
        {
            InitializeComponent();
            // The binding must follow InitializeComponent, because gridControlKeywords is only
            // created there and is null before it.
            gridControlKeywords.DataSource = ListaDeKeywords; //Atualiza o gridControl com as keywords
        }

        /// <summary>
        /// Whitespace-only input is rejected with a warning; any other text is added as typed,
        /// without trimming and without checking for an equal entry already in the list.
        /// </summary>
        private void simpleButtonInserirKeyword_Click(object sender, EventArgs e)
        {
            String keywordInserida = textBoxKeyword.Text;
            if (ManipulacaoString.StringNulaOuVazia(keywordInserida)) //Mensagem quando a keyword estiver vazia ou apenas com espaços em branco.
            {
                CaixaMensagem.Atencao("É necessário inserir a keyword.", "Keyword em branco.");
                textBoxKeyword.Clear();
                return;
            }

            ListaDeKeywords.Add(keywordInserida);
            textBoxKeyword.Clear();
        }

        private void botaoGerarAbstract_Click(object sender, EventArgs e)
        {
            // Every later step reads SessaoUsuario.Projeto, so nothing runs without a selected
            // project.
            if (!SelecaoProjeto.ProjetoSelecionado()) { return; }

            // Conferi se já existe conteúdo no RichEditControl (Editor de texto), caso exista pergunto pra o usuario se deseja realizar a edição.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlAbstract, ComponenteDissertacao.ABSTRACT))
            {
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?") == DialogResult.Yes)
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.ABSTRACT);
                else
                    return;
            }

            //Lendo as informações dos campos para popular o AbstractModel
            long idProjeto = SessaoUsuario.Projeto.IdProjeto;
            String title = textBoxTitle.Text;
            String subtitle = textBoxSubtitle.Text;
            String textAbstract = textBoxAbstract.Text;
            // Joins with a period and a space, so keywords "x", "y", "z" become "x. y. z"; an
            // empty list gives an empty string, which the grid row-count check below rejects.
            String keywords = String.Join(". ", ListaDeKeywords);


            //Validação dos campos obrigatorios
            if (!CamposObrigatoriosAbstractPreenchidos())
            {
                CaixaMensagem.Atencao("Existem campos obrigatórios não preenchidos.", "Prencher campos obrigatórios.");
                return;
            }

            //Instanciado o objeto para enviar para o caso de uso;
            AbstractModel abstractModel = new AbstractModel()
            {
                IdProjeto = idProjeto,
                Title = title,
                Subtitle = subtitle,
                TextAbstract = textAbstract,
                Keywords = keywords
            };


            //Chamando o soquete carregado de persistencia de Abstract
            AbstractDal abstractBD = new AbstractDal();
            // An IdAbstract of zero means the project has no stored abstract yet, so a row is
            // inserted; any other value takes the update path.
            if (SessaoUsuario.Projeto.IdAbstract == 0)
            {
                abstractBD.InserirAbstract(abstractModel);
                CaixaMensagem.Informacao("Informações do abstract salvas com sucesso.", "Abstract");
            }
            else
            {
                abstractBD.AtualizarAbstract(abstractModel);
                CaixaMensagem.Informacao("Informações do abstract alteradas com sucesso.", "Abstract");
            }

            // RECARREGA O CONJUNTO DE PROJETOS DA BASE DE DADOS
            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            // The project list is reloaded and the session project refreshed after the database
            // write and before the file is generated.
            SessaoUsuario.AtualizarProjeto();

            //Criando o arquivo do Abstract
            abstractModel.GerarArquivoAbstract();
        }

        private bool CamposObrigatoriosAbstractPreenchidos()
        {
            // All three checks are stored in locals before the && is evaluated, so every validator
            // runs even when an earlier field is empty.
            bool titlePreenchido = Validador.TextBoxPreenchida(textBoxTitle, errorProviderAbstract);
            bool textAbstractPreenchido = Validador.TextBoxPreenchida(textBoxAbstract, errorProviderAbstract);
            // The keyword requirement reads the grid's RowCount, which reflects the bound
            // ListaDeKeywords.
            bool keywordsPreenchido = (gridViewKeywords.RowCount > 0);

            return (titlePreenchido &&
                    textAbstractPreenchido &&
                    keywordsPreenchido);
        }

        private void UserControlAbstract_Load(object sender, EventArgs e)
        {
            // Applies the alternating-row look to the keyword grid once the control loads.
            ConfiguracaoGridControl.EfeitoZebra(gridViewKeywords);
        }

        /// <summary>
        /// Empties ListaDeKeywords; the grid stays bound to it.
        /// </summary>
        public void LimparControles()
        {
            textBoxTitle.Clear();
            textBoxSubtitle.Clear();
            textBoxAbstract.Clear();
            ListaDeKeywords.Clear();
        }

        private void textBoxAbstract_TextChanged(object sender, EventArgs e)
        {
            // Counts the trimmed abstract text on every change and shows the result in the
            // read-only counter, whose designer text starts at "0".
            textBoxQuantidadePalavras.Text = ManipulacaoString.ContarPalavras(textBoxAbstract.Text.Trim()).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the ErrorProvider and ToolTip created with it in
                // InitializeComponent, so disposing it releases both.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAbstract));
            this.botaoGerarAbstract = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlKeywords = new DevExpress.XtraGrid.GridControl();
            this.gridViewKeywords = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButtonInserirKeyword = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxKeyword = new System.Windows.Forms.TextBox();
            this.labelKeywords = new System.Windows.Forms.Label();
            this.textBoxAbstract = new System.Windows.Forms.TextBox();
            this.labelAbstract = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxSubtitle = new System.Windows.Forms.TextBox();
            this.labelSubtitle = new System.Windows.Forms.Label();
            this.errorProviderAbstract = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipAbstract = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxQuantidadePalavras = new System.Windows.Forms.TextBox();
            this.labelQuantidadePalavras = new System.Windows.Forms.Label();
            this.gridColumnKeyword = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKeywords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKeywords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAbstract)).BeginInit();
            this.SuspendLayout();
            // 
            // botaoGerarAbstract
            // 
            this.botaoGerarAbstract.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarAbstract.Image")));
            this.botaoGerarAbstract.Location = new System.Drawing.Point(361, 528);
            this.botaoGerarAbstract.Name = "botaoGerarAbstract";
            this.botaoGerarAbstract.Size = new System.Drawing.Size(123, 48);
            this.botaoGerarAbstract.TabIndex = 5;
            this.botaoGerarAbstract.Text = "ABSTRACT";
            this.botaoGerarAbstract.Click += new System.EventHandler(this.botaoGerarAbstract_Click);
            // 
            // gridControlKeywords
            // 
            this.gridControlKeywords.Location = new System.Drawing.Point(22, 330);
            this.gridControlKeywords.MainView = this.gridViewKeywords;
            this.gridControlKeywords.Name = "gridControlKeywords";
            this.gridControlKeywords.Size = new System.Drawing.Size(462, 192);
            this.gridControlKeywords.TabIndex = 6;
            this.gridControlKeywords.TabStop = false;
            this.gridControlKeywords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKeywords});
            // 
            // gridViewKeywords
            // 
            this.gridViewKeywords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKeyword});
            this.gridViewKeywords.GridControl = this.gridControlKeywords;
            this.gridViewKeywords.Name = "gridViewKeywords";
            this.gridViewKeywords.OptionsBehavior.Editable = false;
            // 
            // simpleButtonInserirKeyword
            // 
            this.simpleButtonInserirKeyword.Location = new System.Drawing.Point(411, 301);
            this.simpleButtonInserirKeyword.Name = "simpleButtonInserirKeyword";
            this.simpleButtonInserirKeyword.Size = new System.Drawing.Size(73, 23);
            this.simpleButtonInserirKeyword.TabIndex = 4;
            this.simpleButtonInserirKeyword.Text = "Inserir";
            this.simpleButtonInserirKeyword.Click += new System.EventHandler(this.simpleButtonInserirKeyword_Click);
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.Location = new System.Drawing.Point(101, 303);
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.Size = new System.Drawing.Size(298, 20);
            this.textBoxKeyword.TabIndex = 3;
            // 
            // labelKeywords
            // 
            this.labelKeywords.AutoSize = true;
            this.labelKeywords.Location = new System.Drawing.Point(19, 306);
            this.labelKeywords.Name = "labelKeywords";
            this.labelKeywords.Size = new System.Drawing.Size(48, 13);
            this.labelKeywords.TabIndex = 31;
            this.labelKeywords.Text = "Keyword";
            // 
            // textBoxAbstract
            // 
            this.textBoxAbstract.Location = new System.Drawing.Point(19, 89);
            this.textBoxAbstract.Multiline = true;
            this.textBoxAbstract.Name = "textBoxAbstract";
            this.textBoxAbstract.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAbstract.Size = new System.Drawing.Size(465, 208);
            this.textBoxAbstract.TabIndex = 2;
            this.toolTipAbstract.SetToolTip(this.textBoxAbstract, "De acordo com a NBR 6028: 2003 o texto do abstract deverá possuir entre 150 e 500 " +
        "palavras.");
            this.textBoxAbstract.TextChanged += new System.EventHandler(this.textBoxAbstract_TextChanged);
            // 
            // labelAbstract
            // 
            this.labelAbstract.AutoSize = true;
            this.labelAbstract.Location = new System.Drawing.Point(16, 70);
            this.labelAbstract.Name = "labelAbstract";
            this.labelAbstract.Size = new System.Drawing.Size(64, 13);
            this.labelAbstract.TabIndex = 29;
            this.labelAbstract.Text = "ABSTRACT";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(101, 15);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(383, 20);
            this.textBoxTitle.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(16, 18);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(27, 13);
            this.labelTitle.TabIndex = 36;
            this.labelTitle.Text = "Title";
            // 
            // textBoxSubtitle
            // 
            this.textBoxSubtitle.Location = new System.Drawing.Point(101, 41);
            this.textBoxSubtitle.Name = "textBoxSubtitle";
            this.textBoxSubtitle.Size = new System.Drawing.Size(383, 20);
            this.textBoxSubtitle.TabIndex = 1;
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.AutoSize = true;
            this.labelSubtitle.Location = new System.Drawing.Point(16, 44);
            this.labelSubtitle.Name = "labelSubtitle";
            this.labelSubtitle.Size = new System.Drawing.Size(42, 13);
            this.labelSubtitle.TabIndex = 38;
            this.labelSubtitle.Text = "Subtitle";
            // 
            // errorProviderAbstract
            // 
            this.errorProviderAbstract.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderAbstract.ContainerControl = this;
            // 
            // toolTipAbstract
            // 
            this.toolTipAbstract.AutoPopDelay = 10000;
            this.toolTipAbstract.InitialDelay = 500;
            this.toolTipAbstract.IsBalloon = true;
            this.toolTipAbstract.ReshowDelay = 0;
            this.toolTipAbstract.ShowAlways = true;
            this.toolTipAbstract.ToolTipTitle = "Dica - ABSTRACT";
            // 
            // textBoxQuantidadePalavras
            // 
            this.textBoxQuantidadePalavras.Location = new System.Drawing.Point(384, 67);
            this.textBoxQuantidadePalavras.Name = "textBoxQuantidadePalavras";
            this.textBoxQuantidadePalavras.ReadOnly = true;
            this.textBoxQuantidadePalavras.Size = new System.Drawing.Size(100, 20);
            this.textBoxQuantidadePalavras.TabIndex = 40;
            this.textBoxQuantidadePalavras.Text = "0";
            // 
            // labelQuantidadePalavras
            // 
            this.labelQuantidadePalavras.AutoSize = true;
            this.labelQuantidadePalavras.Location = new System.Drawing.Point(251, 70);
            this.labelQuantidadePalavras.Name = "labelQuantidadePalavras";
            this.labelQuantidadePalavras.Size = new System.Drawing.Size(127, 13);
            this.labelQuantidadePalavras.TabIndex = 39;
            this.labelQuantidadePalavras.Text = "Quantidade de Palavras: ";
            // 
            // gridColumnKeyword
            // 
            this.gridColumnKeyword.Caption = "Keyword";
            this.gridColumnKeyword.FieldName = "Column";
            this.gridColumnKeyword.Name = "gridColumnKeyword";
            this.gridColumnKeyword.Visible = true;
            this.gridColumnKeyword.VisibleIndex = 0;
            // 
            // UserControlAbstract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.textBoxQuantidadePalavras);
            this.Controls.Add(this.labelQuantidadePalavras);
            this.Controls.Add(this.textBoxSubtitle);
            this.Controls.Add(this.labelSubtitle);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.botaoGerarAbstract);
            this.Controls.Add(this.gridControlKeywords);
            this.Controls.Add(this.simpleButtonInserirKeyword);
            this.Controls.Add(this.textBoxKeyword);
            this.Controls.Add(this.labelKeywords);
            this.Controls.Add(this.textBoxAbstract);
            this.Controls.Add(this.labelAbstract);
            this.Name = "UserControlAbstract";
            this.Size = new System.Drawing.Size(507, 604);
            this.Load += new System.EventHandler(this.UserControlAbstract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKeywords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKeywords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAbstract)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Public, unlike most of the controls here, so code outside the class can read or fill
        /// these fields.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlKeywords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKeywords;
        private SimpleButton simpleButtonInserirKeyword;
        private System.Windows.Forms.Label labelKeywords;
        private System.Windows.Forms.Label labelAbstract;
        public System.Windows.Forms.TextBox textBoxAbstract;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelSubtitle;
        public System.Windows.Forms.TextBox textBoxTitle;
        public System.Windows.Forms.TextBox textBoxSubtitle;
        private System.Windows.Forms.ErrorProvider errorProviderAbstract;
        private System.Windows.Forms.ToolTip toolTipAbstract;
        private System.Windows.Forms.TextBox textBoxQuantidadePalavras;
        private System.Windows.Forms.Label labelQuantidadePalavras;
        private GridColumn gridColumnKeyword;
    }
}
