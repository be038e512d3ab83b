/*
 * Collects the text and keywords of a dissertation abstract for the current project, saves them
 * and generates the abstract. Keywords typed into one box are appended to ListaDePalavrasChave, an
 * observable list bound to the grid, so the grid shows each add or clear without rebinding. The
 * generate button first checks that a project is selected and, with confirmation, clears any
 * existing abstract from the main form's rich editor. It then validates the fields and inserts or
 * updates a ResumoModel, depending on whether the session project already has an abstract id.
 * Finally it refreshes the session and writes the file, while a word counter follows every change
 * to the abstract text.
 */
#region using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using Validador = FormatterDevExpress.MODEL.VALIDACAO_CONTROLE.Validador;

#endregion

namespace FormatterDevExpress.USER_CONTROL
{
    public class UserControlResumo : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelResumo;
        private System.Windows.Forms.Label label1;
        private SimpleButton simpleButtonInserirPalavraChave;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPalavrasChave;
        private SimpleButton botaoGerarResumo;
        public System.Windows.Forms.TextBox textBoxResumo;
        public DevExpress.XtraGrid.GridControl gridControlPalavrasChave;
        private System.Windows.Forms.TextBox textBoxPalavraChave;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Label labelSubtitulo;
        public System.Windows.Forms.TextBox textBoxTitulo;
        public System.Windows.Forms.TextBox textBoxSubtitulo;
        private System.Windows.Forms.ErrorProvider errorProviderResumo;
        private System.Windows.Forms.ToolTip toolTipResumo;
        private System.Windows.Forms.TextBox textBoxQuantidadePalavras;
        private System.Windows.Forms.Label labelQuantidadePalavras;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPalavraChave;

        /// <summary>
        /// The grid's DataSource is this same instance, so assigning a new collection to the field
        /// would leave the grid showing the old one.
        /// </summary>
        public ObservableCollection<string> ListaDePalavrasChave = new ObservableCollection<string>();

        public UserControlResumo()
        {
            InitializeComponent();
            gridControlPalavrasChave.DataSource = ListaDePalavrasChave;            
        }

        private void simpleButtonInserirPalavraChave_Click(object sender, EventArgs e)
        {
            var palavraChave = textBoxPalavraChave.Text;

            // Blank input is cleared from the box and not added. Duplicates are not checked, so
            // the same keyword can be added twice.
            if (ManipulacaoString.StringNulaOuVazia(palavraChave))
            {
                CaixaMensagem.Atencao("É necessário inserir a palavra-chave.", "Palavra-chave em branco.");
                textBoxPalavraChave.Clear();
                return;
            }

            ListaDePalavrasChave.Add(palavraChave);
            textBoxPalavraChave.Clear();
        }

        private void botaoGerarResumo_Click(object sender, EventArgs e)
        {
            if (!SelecaoProjeto.ProjetoSelecionado())
            {
                return;
            }

            // When the main form's abstract editor already has text, the user must answer Yes
            // before that text is cleared and rebuilt; any other answer leaves everything as it
            // was.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlResumo , ENUM.ComponenteDissertacao.RESUMO))
            {
                if (
                    CaixaMensagem.Pergunta(
                        "O componente já foi gerado. Deseja editar?", null) !=
                    DialogResult.Yes)
                {
                    return;
                }

                DocumentoRichEditControl.LimparTextoDocumento(ENUM.ComponenteDissertacao.RESUMO);
            }

            var idProjeto = SessaoUsuario.Projeto.IdProjeto;
            // Title and subtitle come from InformacaoComum, not from this control's read-only
            // title boxes.
            var titulo = InformacaoComum.Titulo;
            var subtitulo = InformacaoComum.Subtitulo;
            var textoResumo = textBoxResumo.Text;
            // Keywords are joined with a period and a space, so A, B and C become "A. B. C". An
            // empty list gives an empty string, but the check below rejects that case.
            var palavrasChave = String.Join(". ",ListaDePalavrasChave);

            if (!CamposResumoPreenchidos())
            {
                CaixaMensagem.Atencao("Existem campos obrigatórios não preenchidos.",
                    "Prencher campos obrigatórios.");
                return;
            }

            var resumoModel = new FormatterDevExpress.MODEL.ResumoModel
            {
                IdProjeto = idProjeto,
                Titulo = titulo,
                Subtitulo = subtitulo,
                TextoResumo = textoResumo,
                PalavrasChave = palavrasChave
            };

            // A zero IdResumo means the project has no saved abstract yet, so it is inserted; any
            // other value updates the existing one.
            if (SessaoUsuario.Projeto.IdResumo == 0)
            {
                new FormatterDevExpress.DAL.ResumoDal().InserirResumo(resumoModel);
                CaixaMensagem.Informacao("Informações do resumo salvas com sucesso.", "Resumo");
            }
            else
            {
                new FormatterDevExpress.DAL.ResumoDal().AtualizarResumo(resumoModel);
                CaixaMensagem.Informacao("Informações do resumo alteradas com sucesso.", "Resumo");
            }

            // The project list and the session project are refreshed right after the save and
            // before the file is generated from the model.
            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            SessaoUsuario.AtualizarProjeto();
            resumoModel.GerarArquivoResumo();
        }

        /// <summary>
        /// Requires non-empty abstract text, checked by Validador together with this control's
        /// error provider, and at least one row in the keyword grid. The word count is shown to the
        /// user but plays no part in this check.
        /// </summary>
        private bool CamposResumoPreenchidos()
        {
            var textBoxTextoResumoPreenchido = Validador.TextBoxPreenchida(textBoxResumo, errorProviderResumo);
            var palavraChavePreenchidas = gridViewPalavrasChave.RowCount > 0;
            return textBoxTextoResumoPreenchido & palavraChavePreenchidas;
        }

        private void UserControlResumo_Load(object sender, EventArgs e)
        {
            ConfiguracaoGridControl.EfeitoZebra(gridViewPalavrasChave);
        }

        /// <summary>
        /// Clearing textBoxResumo fires its TextChanged handler, which recomputes the word counter;
        /// the keyword entry box is left untouched.
        /// </summary>
        public void LimparControles()
        {
            textBoxTitulo.Clear();
            textBoxSubtitulo.Clear();            
            textBoxResumo.Clear();
            ListaDePalavrasChave.Clear();
        }

        private void textBoxResumo_TextChanged(object sender , EventArgs e)
        {
            // Runs on every change. The text is trimmed first, so leading and trailing spaces
            // never affect the count.
            textBoxQuantidadePalavras.Text = ManipulacaoString.ContarPalavras(textBoxResumo.Text.Trim()).ToString();
        }

        /// <summary>
        /// Here components is created in InitializeComponent and owns the error provider and the
        /// tooltip, so both are disposed along with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid view and its column are set as not editable, so keywords change only through
        /// ListaDePalavrasChave and never by editing grid cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlResumo));
            this.labelResumo = new System.Windows.Forms.Label();
            this.textBoxResumo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPalavraChave = new System.Windows.Forms.TextBox();
            this.simpleButtonInserirPalavraChave = new SimpleButton();
            this.gridControlPalavrasChave = new DevExpress.XtraGrid.GridControl();
            this.gridViewPalavrasChave = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPalavraChave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.botaoGerarResumo = new SimpleButton();
            this.textBoxTitulo = new System.Windows.Forms.TextBox();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.textBoxSubtitulo = new System.Windows.Forms.TextBox();
            this.labelSubtitulo = new System.Windows.Forms.Label();
            this.errorProviderResumo = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipResumo = new System.Windows.Forms.ToolTip(this.components);
            this.labelQuantidadePalavras = new System.Windows.Forms.Label();
            this.textBoxQuantidadePalavras = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPalavrasChave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPalavrasChave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderResumo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelResumo
            // 
            this.labelResumo.AutoSize = true;
            this.labelResumo.Location = new System.Drawing.Point(17, 82);
            this.labelResumo.Name = "labelResumo";
            this.labelResumo.Size = new System.Drawing.Size(54, 13);
            this.labelResumo.TabIndex = 0;
            this.labelResumo.Text = "RESUMO";
            // 
            // textBoxResumo
            // 
            this.textBoxResumo.Location = new System.Drawing.Point(20, 102);
            this.textBoxResumo.Multiline = true;
            this.textBoxResumo.Name = "textBoxResumo";
            this.textBoxResumo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResumo.Size = new System.Drawing.Size(484, 194);
            this.textBoxResumo.TabIndex = 2;
            this.toolTipResumo.SetToolTip(this.textBoxResumo, "De acordo com a NBR 6028: 2003 o texto do resumo deverá possuir entre 150 e 500 palavras.");
            this.textBoxResumo.TextChanged += new System.EventHandler(this.textBoxResumo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 305);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Palavra-chave";
            // 
            // textBoxPalavraChave
            // 
            this.textBoxPalavraChave.Location = new System.Drawing.Point(101, 302);
            this.textBoxPalavraChave.Name = "textBoxPalavraChave";
            this.textBoxPalavraChave.Size = new System.Drawing.Size(322, 20);
            this.textBoxPalavraChave.TabIndex = 3;
            // 
            // simpleButtonInserirPalavraChave
            // 
            this.simpleButtonInserirPalavraChave.Location = new System.Drawing.Point(429, 300);
            this.simpleButtonInserirPalavraChave.Name = "simpleButtonInserirPalavraChave";
            this.simpleButtonInserirPalavraChave.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonInserirPalavraChave.TabIndex = 4;
            this.simpleButtonInserirPalavraChave.Text = "Inserir";
            this.simpleButtonInserirPalavraChave.Click += new System.EventHandler(this.simpleButtonInserirPalavraChave_Click);
            // 
            // gridControlPalavrasChave
            // 
            this.gridControlPalavrasChave.Location = new System.Drawing.Point(22, 329);
            this.gridControlPalavrasChave.MainView = this.gridViewPalavrasChave;
            this.gridControlPalavrasChave.Name = "gridControlPalavrasChave";
            this.gridControlPalavrasChave.Size = new System.Drawing.Size(482, 192);
            this.gridControlPalavrasChave.TabIndex = 5;
            this.gridControlPalavrasChave.TabStop = false;
            this.gridControlPalavrasChave.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPalavrasChave});
            // 
            // gridViewPalavrasChave
            // 
            this.gridViewPalavrasChave.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPalavraChave});
            this.gridViewPalavrasChave.GridControl = this.gridControlPalavrasChave;
            this.gridViewPalavrasChave.Name = "gridViewPalavrasChave";
            this.gridViewPalavrasChave.OptionsBehavior.Editable = false;
            // 
            // gridColumnPalavraChave
            // 
            this.gridColumnPalavraChave.Caption = "Palavra-chave";
            this.gridColumnPalavraChave.FieldName = "Column";
            this.gridColumnPalavraChave.Name = "gridColumnPalavraChave";
            this.gridColumnPalavraChave.OptionsColumn.AllowEdit = false;
            this.gridColumnPalavraChave.Visible = true;
            this.gridColumnPalavraChave.VisibleIndex = 0;
            // 
            // botaoGerarResumo
            // 
            this.botaoGerarResumo.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarResumo.Image")));
            this.botaoGerarResumo.Location = new System.Drawing.Point(379, 527);
            this.botaoGerarResumo.Name = "botaoGerarResumo";
            this.botaoGerarResumo.Size = new System.Drawing.Size(125, 48);
            this.botaoGerarResumo.TabIndex = 5;
            this.botaoGerarResumo.Text = "RESUMO";
            this.botaoGerarResumo.Click += new System.EventHandler(this.botaoGerarResumo_Click);
            // 
            // textBoxTitulo
            // 
            this.textBoxTitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTitulo.Location = new System.Drawing.Point(101, 18);
            this.textBoxTitulo.Name = "textBoxTitulo";
            this.textBoxTitulo.ReadOnly = true;
            this.textBoxTitulo.Size = new System.Drawing.Size(403, 20);
            this.textBoxTitulo.TabIndex = 0;
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Location = new System.Drawing.Point(19, 21);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(33, 13);
            this.labelTitulo.TabIndex = 29;
            this.labelTitulo.Text = "Titulo";
            // 
            // textBoxSubtitulo
            // 
            this.textBoxSubtitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxSubtitulo.Location = new System.Drawing.Point(101, 44);
            this.textBoxSubtitulo.Name = "textBoxSubtitulo";
            this.textBoxSubtitulo.ReadOnly = true;
            this.textBoxSubtitulo.Size = new System.Drawing.Size(403, 20);
            this.textBoxSubtitulo.TabIndex = 1;
            // 
            // labelSubtitulo
            // 
            this.labelSubtitulo.AutoSize = true;
            this.labelSubtitulo.Location = new System.Drawing.Point(19, 47);
            this.labelSubtitulo.Name = "labelSubtitulo";
            this.labelSubtitulo.Size = new System.Drawing.Size(48, 13);
            this.labelSubtitulo.TabIndex = 31;
            this.labelSubtitulo.Text = "Subtitulo";
            // 
            // errorProviderResumo
            // 
            this.errorProviderResumo.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderResumo.ContainerControl = this;
            // 
            // toolTipResumo
            // 
            this.toolTipResumo.AutoPopDelay = 10000;
            this.toolTipResumo.InitialDelay = 500;
            this.toolTipResumo.IsBalloon = true;
            this.toolTipResumo.ReshowDelay = 0;
            this.toolTipResumo.ShowAlways = true;
            this.toolTipResumo.ToolTipTitle = "Dica - RESUMO";
            // 
            // labelQuantidadePalavras
            // 
            this.labelQuantidadePalavras.AutoSize = true;
            this.labelQuantidadePalavras.Location = new System.Drawing.Point(270, 82);
            this.labelQuantidadePalavras.Name = "labelQuantidadePalavras";
            this.labelQuantidadePalavras.Size = new System.Drawing.Size(127, 13);
            this.labelQuantidadePalavras.TabIndex = 32;
            this.labelQuantidadePalavras.Text = "Quantidade de Palavras: ";
            // 
            // textBoxQuantidadePalavras
            // 
            this.textBoxQuantidadePalavras.Location = new System.Drawing.Point(403, 79);
            this.textBoxQuantidadePalavras.Name = "textBoxQuantidadePalavras";
            this.textBoxQuantidadePalavras.ReadOnly = true;
            this.textBoxQuantidadePalavras.Size = new System.Drawing.Size(100, 20);
            this.textBoxQuantidadePalavras.TabIndex = 33;
            this.textBoxQuantidadePalavras.Text = "0";
            // 
            // UserControlResumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.textBoxQuantidadePalavras);
            this.Controls.Add(this.labelQuantidadePalavras);
            this.Controls.Add(this.textBoxSubtitulo);
            this.Controls.Add(this.labelSubtitulo);
            this.Controls.Add(this.textBoxTitulo);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.botaoGerarResumo);
            this.Controls.Add(this.gridControlPalavrasChave);
            this.Controls.Add(this.simpleButtonInserirPalavraChave);
            this.Controls.Add(this.textBoxPalavraChave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxResumo);
            this.Controls.Add(this.labelResumo);
            this.Name = "UserControlResumo";
            this.Size = new System.Drawing.Size(521, 590);
            this.Load += new System.EventHandler(this.UserControlResumo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPalavrasChave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPalavrasChave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderResumo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
