/*
 * Collects the objective and the supervisor and co-supervisor details for a title page, checks the
 * required fields, and saves them together with the project's shared data. A button click drives
 * the whole flow. It stops if no project is selected, and offers to clear a title page already
 * generated. It then reads the shared values from InformacaoComum and the rest from this control's
 * fields, validates them, and inserts or updates the record through FolhaDeRostoDal. Finally it
 * refreshes the shared info, the in-memory project list and the session project, then calls
 * CerarArquivoFolhaDeRosto on the model.
 */
using FormatterDevExpress.DAL;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FormatterDevExpress.USER_CONTROL
{
    public class UserControlFolhaRosto : UserControl
    {
        private IContainer components;
        private Label labelObjetivo;
        private Label labelOrientador;
        private Label labelUniversidadeOrientador;
        private Label labelUniversidadeCoorientador;
        private Label labelCoorientador;
        private DevExpress.XtraEditors.SimpleButton botaoGerarFolhaRosto;
        /// <summary>
        /// These editors are public, so code outside this control can read and set their contents
        /// directly.
        /// </summary>
        public TextBox textBoxObjetivo;
        public TextBox textBoxOrientador;
        public TextBox textBoxUniversidadeOrientador;
        public TextBox textBoxUniversidadeCoorientador;
        public TextBox textBoxCoorientador;
        private Label labelTituloOrientador;
        private Label labelTituloCoorientador;
        public ComboBox comboBoxTituloOrientador;
        public ComboBox comboBoxTituloCoorientador;
        /// <summary>
        /// Validador uses this provider to mark required fields that are left empty. It is set
        /// never to blink.
        /// </summary>
        private ErrorProvider errorProviderFolhaDeRosto;

        public UserControlFolhaRosto()
        {
            InitializeComponent();
        }

        private void botaoGerarFolhaRosto_Click(object sender, EventArgs e)
        {
            if (!SelecaoProjeto.ProjetoSelecionado())
            {
                return;
            }

            // If the title page document already has text, the user is asked first. Yes clears
            // that document so it can be rebuilt, and any other answer returns without saving.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlFolhaRosto, ENUM.ComponenteDissertacao.FOLHA_DE_ROSTO))
            {
                DialogResult resposta = CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?", null);

                if (resposta == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ENUM.ComponenteDissertacao.FOLHA_DE_ROSTO);
                }
                else
                {
                    return;
                }
            }

            // The shared project values are trimmed, and the city is also upper-cased.
            string universidade = InformacaoComum.Universidade.Trim();
            string siglaUniversidade = InformacaoComum.SiglaUniversidade.Trim();
            string programa = InformacaoComum.Programa.Trim();
            string curso = InformacaoComum.Curso.Trim();
            string autor = InformacaoComum.Autor.Trim();
            string titulo = InformacaoComum.Titulo.Trim();
            string subtitulo = InformacaoComum.Subtitulo.Trim();
            string cidade = InformacaoComum.Cidade.ToUpper().Trim();
            string estado = InformacaoComum.Estado.Trim();
            string mes = InformacaoComum.Mes.Trim();
            string ano = InformacaoComum.Ano.Trim();

            string objetivo = textBoxObjetivo.Text.Trim();
            string orientador = textBoxOrientador.Text.Trim();
            // TituloAcademico turns the combo selection into the academic title string.
            string tituloOrientador = TituloAcademico.ObterTituloAcademico(comboBoxTituloOrientador).Trim();
            string universidadeOrientador = textBoxUniversidadeOrientador.Text.Trim();
            // The co-supervisor fields are read but never validated, so they can be saved as empty
            // strings.
            string coorientador = textBoxCoorientador.Text.Trim();
            string tituloCoorientador = TituloAcademico.ObterTituloAcademico(comboBoxTituloCoorientador).Trim();
            string universidadeCoorientador = textBoxUniversidadeCoorientador.Text.Trim();

            // Validation runs only after the document may already have been cleared at the prompt
            // above. A failure here returns with that document left empty.
            if (!CamposObrigatoriosFolhaRostoPreenchidos())
            {
                CaixaMensagem.Atencao("Existem campos obrigatórios não preenchidos.", "Prencher campos obrigatórios.");
                return;
            }

            FolhaDeRostoModel folhaRosto = new FolhaDeRostoModel
            {
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                Universidade = universidade,
                SiglaUniversidade = siglaUniversidade,
                Programa = programa,
                Curso = curso,
                Autor = autor,
                Titulo = titulo,
                Subtitulo = subtitulo,
                Cidade = cidade,
                Estado = estado,
                Mes = mes,
                Ano = ano,
                Objetivo = objetivo,
                Orientador = orientador,
                TituloOrientador = tituloOrientador,
                UniversidadeOrientador = universidadeOrientador,
                Coorientador = coorientador,
                TituloCoorientador = tituloCoorientador,
                UniversidadeCoorientador = universidadeCoorientador
            };

            FolhaDeRostoDal folhaRostoDal = new FolhaDeRostoDal();
            // An IdFolhaRosto of 0 on the session project means no title page is stored yet, so
            // the record is inserted. Any other value updates it, keyed by the IdProjeto in the
            // model.
            if (SessaoUsuario.Projeto.IdFolhaRosto == 0)
            {
                folhaRostoDal.InserirFolhaDeRosto(folhaRosto);
                CaixaMensagem.Informacao("Informações da folha de rosto salvas com sucesso.", "Folha de Rosto");
            }
            else
            {
                folhaRostoDal.AtualizarFolhaDeRosto(folhaRosto);
                CaixaMensagem.Informacao("Informações da folha de rosto atualizadas com sucesso.", "Folha de Rosto");
            }

            // After saving, the shared info, the loaded projects and the session project are
            // refreshed before the file step runs.
            InformacaoComum.CarregarInformacoesComunsDaFolhaDeRosto(folhaRosto);
            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            SessaoUsuario.AtualizarProjeto();
            folhaRosto.CerarArquivoFolhaDeRosto();
        }

        /// <summary>
        /// The results are joined with the non-short-circuit &amp;, so all four validators run and
        /// every empty field gets its error mark. For example, with the objective filled and the
        /// supervisor empty, the university and title are still checked and marked.
        /// </summary>
        private bool CamposObrigatoriosFolhaRostoPreenchidos()
        {
            bool objetivoPreenchido = Validador.TextBoxPreenchida(textBoxObjetivo, errorProviderFolhaDeRosto);
            bool orientadorPreenchido = Validador.TextBoxPreenchida(textBoxOrientador, errorProviderFolhaDeRosto);
            bool universidadeOrientador = Validador.TextBoxPreenchida(textBoxUniversidadeOrientador, errorProviderFolhaDeRosto);
            bool tituloOrientador = Validador.ComboBoxPreenchida(comboBoxTituloOrientador, errorProviderFolhaDeRosto);

            return objetivoPreenchido & orientadorPreenchido & universidadeOrientador & tituloOrientador;
        }

        /// <summary>
        /// Setting SelectedIndex to -1 clears the combo selection. Marks left by the error provider
        /// are not removed here.
        /// </summary>
        public void LimparControles()
        {
            textBoxObjetivo.Clear();
            textBoxOrientador.Clear();
            textBoxUniversidadeOrientador.Clear();
            comboBoxTituloOrientador.SelectedIndex = -1;
            textBoxCoorientador.Clear();
            textBoxUniversidadeCoorientador.Clear();
            comboBoxTituloCoorientador.SelectedIndex = -1;
        }

        /// <summary>
        /// The components container owns the error provider, so disposing it releases that provider
        /// as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the layout. Both title combos are DropDownList with the same three fixed
        /// items, so only those values can be chosen. The button's Click is wired to the handler
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlFolhaRosto));
            this.labelObjetivo = new System.Windows.Forms.Label();
            this.textBoxObjetivo = new System.Windows.Forms.TextBox();
            this.labelOrientador = new System.Windows.Forms.Label();
            this.textBoxOrientador = new System.Windows.Forms.TextBox();
            this.textBoxUniversidadeOrientador = new System.Windows.Forms.TextBox();
            this.labelUniversidadeOrientador = new System.Windows.Forms.Label();
            this.textBoxUniversidadeCoorientador = new System.Windows.Forms.TextBox();
            this.labelUniversidadeCoorientador = new System.Windows.Forms.Label();
            this.textBoxCoorientador = new System.Windows.Forms.TextBox();
            this.labelCoorientador = new System.Windows.Forms.Label();
            this.botaoGerarFolhaRosto = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxTituloOrientador = new System.Windows.Forms.ComboBox();
            this.labelTituloOrientador = new System.Windows.Forms.Label();
            this.labelTituloCoorientador = new System.Windows.Forms.Label();
            this.comboBoxTituloCoorientador = new System.Windows.Forms.ComboBox();
            this.errorProviderFolhaDeRosto = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFolhaDeRosto)).BeginInit();
            this.SuspendLayout();
            // 
            // labelObjetivo
            // 
            this.labelObjetivo.AutoSize = true;
            this.labelObjetivo.Location = new System.Drawing.Point(16, 18);
            this.labelObjetivo.Name = "labelObjetivo";
            this.labelObjetivo.Size = new System.Drawing.Size(46, 13);
            this.labelObjetivo.TabIndex = 0;
            this.labelObjetivo.Text = "Objetivo";
            // 
            // textBoxObjetivo
            // 
            this.textBoxObjetivo.Location = new System.Drawing.Point(19, 41);
            this.textBoxObjetivo.Multiline = true;
            this.textBoxObjetivo.Name = "textBoxObjetivo";
            this.textBoxObjetivo.Size = new System.Drawing.Size(452, 113);
            this.textBoxObjetivo.TabIndex = 0;
            // 
            // labelOrientador
            // 
            this.labelOrientador.AutoSize = true;
            this.labelOrientador.Location = new System.Drawing.Point(16, 163);
            this.labelOrientador.Name = "labelOrientador";
            this.labelOrientador.Size = new System.Drawing.Size(56, 13);
            this.labelOrientador.TabIndex = 2;
            this.labelOrientador.Text = "Orientador";
            // 
            // textBoxOrientador
            // 
            this.textBoxOrientador.Location = new System.Drawing.Point(154, 160);
            this.textBoxOrientador.Name = "textBoxOrientador";
            this.textBoxOrientador.Size = new System.Drawing.Size(317, 20);
            this.textBoxOrientador.TabIndex = 1;
            // 
            // textBoxUniversidadeOrientador
            // 
            this.textBoxUniversidadeOrientador.Location = new System.Drawing.Point(154, 186);
            this.textBoxUniversidadeOrientador.Name = "textBoxUniversidadeOrientador";
            this.textBoxUniversidadeOrientador.Size = new System.Drawing.Size(317, 20);
            this.textBoxUniversidadeOrientador.TabIndex = 2;
            // 
            // labelUniversidadeOrientador
            // 
            this.labelUniversidadeOrientador.AutoSize = true;
            this.labelUniversidadeOrientador.Location = new System.Drawing.Point(16, 189);
            this.labelUniversidadeOrientador.Name = "labelUniversidadeOrientador";
            this.labelUniversidadeOrientador.Size = new System.Drawing.Size(121, 13);
            this.labelUniversidadeOrientador.TabIndex = 4;
            this.labelUniversidadeOrientador.Text = "Universidade Orientador";
            // 
            // textBoxUniversidadeCoorientador
            // 
            this.textBoxUniversidadeCoorientador.Location = new System.Drawing.Point(154, 279);
            this.textBoxUniversidadeCoorientador.Name = "textBoxUniversidadeCoorientador";
            this.textBoxUniversidadeCoorientador.Size = new System.Drawing.Size(317, 20);
            this.textBoxUniversidadeCoorientador.TabIndex = 5;
            // 
            // labelUniversidadeCoorientador
            // 
            this.labelUniversidadeCoorientador.AutoSize = true;
            this.labelUniversidadeCoorientador.Location = new System.Drawing.Point(16, 282);
            this.labelUniversidadeCoorientador.Name = "labelUniversidadeCoorientador";
            this.labelUniversidadeCoorientador.Size = new System.Drawing.Size(132, 13);
            this.labelUniversidadeCoorientador.TabIndex = 8;
            this.labelUniversidadeCoorientador.Text = "Universidade Coorientador";
            // 
            // textBoxCoorientador
            // 
            this.textBoxCoorientador.Location = new System.Drawing.Point(154, 253);
            this.textBoxCoorientador.Name = "textBoxCoorientador";
            this.textBoxCoorientador.Size = new System.Drawing.Size(317, 20);
            this.textBoxCoorientador.TabIndex = 4;
            // 
            // labelCoorientador
            // 
            this.labelCoorientador.AutoSize = true;
            this.labelCoorientador.Location = new System.Drawing.Point(16, 256);
            this.labelCoorientador.Name = "labelCoorientador";
            this.labelCoorientador.Size = new System.Drawing.Size(67, 13);
            this.labelCoorientador.TabIndex = 6;
            this.labelCoorientador.Text = "Coorientador";
            // 
            // botaoGerarFolhaRosto
            // 
            this.botaoGerarFolhaRosto.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarFolhaRosto.Image")));
            this.botaoGerarFolhaRosto.Location = new System.Drawing.Point(346, 347);
            this.botaoGerarFolhaRosto.Name = "botaoGerarFolhaRosto";
            this.botaoGerarFolhaRosto.Size = new System.Drawing.Size(125, 48);
            this.botaoGerarFolhaRosto.TabIndex = 7;
            this.botaoGerarFolhaRosto.Text = "Folha de Rosto";
            this.botaoGerarFolhaRosto.Click += new System.EventHandler(this.botaoGerarFolhaRosto_Click);
            // 
            // comboBoxTituloOrientador
            // 
            this.comboBoxTituloOrientador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTituloOrientador.FormattingEnabled = true;
            this.comboBoxTituloOrientador.Items.AddRange(new object[] {
            "M.Sc - Mestre",
            "D.Sc - Doutor",
            "P.h.D - Pós Doutroado"});
            this.comboBoxTituloOrientador.Location = new System.Drawing.Point(154, 213);
            this.comboBoxTituloOrientador.Name = "comboBoxTituloOrientador";
            this.comboBoxTituloOrientador.Size = new System.Drawing.Size(166, 21);
            this.comboBoxTituloOrientador.TabIndex = 3;
            // 
            // labelTituloOrientador
            // 
            this.labelTituloOrientador.AutoSize = true;
            this.labelTituloOrientador.Location = new System.Drawing.Point(16, 216);
            this.labelTituloOrientador.Name = "labelTituloOrientador";
            this.labelTituloOrientador.Size = new System.Drawing.Size(85, 13);
            this.labelTituloOrientador.TabIndex = 28;
            this.labelTituloOrientador.Text = "Titulo Orientador";
            // 
            // labelTituloCoorientador
            // 
            this.labelTituloCoorientador.AutoSize = true;
            this.labelTituloCoorientador.Location = new System.Drawing.Point(16, 308);
            this.labelTituloCoorientador.Name = "labelTituloCoorientador";
            this.labelTituloCoorientador.Size = new System.Drawing.Size(96, 13);
            this.labelTituloCoorientador.TabIndex = 30;
            this.labelTituloCoorientador.Text = "Titulo Coorientador";
            // 
            // comboBoxTituloCoorientador
            // 
            this.comboBoxTituloCoorientador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTituloCoorientador.FormattingEnabled = true;
            this.comboBoxTituloCoorientador.Items.AddRange(new object[] {
            "M.Sc - Mestre",
            "D.Sc - Doutor",
            "P.h.D - Pós Doutroado"});
            this.comboBoxTituloCoorientador.Location = new System.Drawing.Point(154, 305);
            this.comboBoxTituloCoorientador.Name = "comboBoxTituloCoorientador";
            this.comboBoxTituloCoorientador.Size = new System.Drawing.Size(166, 21);
            this.comboBoxTituloCoorientador.TabIndex = 6;
            // 
            // errorProviderFolhaDeRosto
            // 
            this.errorProviderFolhaDeRosto.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderFolhaDeRosto.ContainerControl = this;
            // 
            // UserControlFolhaRosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxTituloCoorientador);
            this.Controls.Add(this.labelTituloCoorientador);
            this.Controls.Add(this.labelTituloOrientador);
            this.Controls.Add(this.comboBoxTituloOrientador);
            this.Controls.Add(this.botaoGerarFolhaRosto);
            this.Controls.Add(this.textBoxUniversidadeCoorientador);
            this.Controls.Add(this.labelUniversidadeCoorientador);
            this.Controls.Add(this.textBoxCoorientador);
            this.Controls.Add(this.labelCoorientador);
            this.Controls.Add(this.textBoxUniversidadeOrientador);
            this.Controls.Add(this.labelUniversidadeOrientador);
            this.Controls.Add(this.textBoxOrientador);
            this.Controls.Add(this.labelOrientador);
            this.Controls.Add(this.textBoxObjetivo);
            this.Controls.Add(this.labelObjetivo);
            this.Name = "UserControlFolhaRosto";
            this.Size = new System.Drawing.Size(495, 398);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFolhaDeRosto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
