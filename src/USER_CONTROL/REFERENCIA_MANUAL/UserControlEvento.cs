/*
 * Collects the details of a paper presented at an event and saves the reference text they produce
 * for the session's current project. On load, the required boxes get their mandatory look. The
 * Gerar Referência button refills the shared validation list, validates it, and parses the boxes
 * into an EventoModel. That model builds the full reference and the citation, which
 * CadastrarReferencia wraps in a ReferenciaModel and inserts unless the project already has the
 * same text. The Online combo box enables the URL and access-date group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using FormatterDevExpress.DAL;

namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    public class UserControlEvento : UserControl
    {
        /// <summary>
        /// The form that Cancelar closes. It is public and settable, so a caller can point it at
        /// another form, while _formReferencia keeps the form passed to the constructor.
        /// </summary>
        public FormReferenciaManual FormReferencia { get; set; }
        public List<EventoModel> ListaEventoModel { get; set; } = new List<EventoModel>();
        private readonly FormReferenciaManual _formReferencia;
        public UserControlEvento(FormReferenciaManual formReferencia)
        {
            _formReferencia = formReferencia;
            InitializeComponent();
            FormReferencia = formReferencia;
        }

        /// <summary>
        /// Closes the whole hosting form, not just this panel, and saves nothing.
        /// </summary>
        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            FormReferencia.Close();
        }


        /// <summary>
        /// Runs only on the button click. A validation failure returns before any model is built,
        /// so nothing reaches the database.
        /// </summary>
        private void simpleButtonGerarReferencia_Click(object sender, EventArgs e)
        {

            // The list is reached through the type, so it is shared. It is cleared first so that
            // controls registered by another panel are not validated with these. The boxes added
            // here match the ones DefinirCamposObrigatorios marks as required.
            Validador.ListaControlesParaValidar.Clear();
            Validador.ListaControlesParaValidar.Add(textBoxAutor);
            Validador.ListaControlesParaValidar.Add(textBoxTituloTrabalho);
            Validador.ListaControlesParaValidar.Add(textBoxNomeEvento);
            Validador.ListaControlesParaValidar.Add(textBoxNumeroEvento);
            Validador.ListaControlesParaValidar.Add(textBoxAno);
            Validador.ListaControlesParaValidar.Add(textBoxCidade);
            Validador.ListaControlesParaValidar.Add(textBoxTituloDocumento);
            Validador.ListaControlesParaValidar.Add(textBoxPublicadoCidade);
            Validador.ListaControlesParaValidar.Add(textBoxEditora);
            Validador.ListaControlesParaValidar.Add(textBoxAnoPublicacao);
            Validador.ListaControlesParaValidar.Add(textBoxPaginaInicial);
            Validador.ListaControlesParaValidar.Add(textBoxPaginaFinal);


            if (!Validador.CamposValidados(errorProviderEvento))
                return;


            //INFORMAÇÕES TRABALHO
            var maisDe3Autores = comboBoxMaisDe3Autores.SelectedIndex == 0;
            var autor = textBoxAutor.Text;
            var segundoAutor = textBoxSegundoAutor.Text;
            var terceiroAutor = textBoxTerceiroAutor.Text;
            var tituloTrabalho = textBoxTituloTrabalho.Text;
            var subtituloTrabalho = textBoxSubtituloTrabalho.Text;
            //INFORMAÇÕES DOCUMENTO
            var nomeEvento = textBoxNomeEvento.Text;
            // Each numeric box falls back to 0 when int.TryParse rejects its text. For example,
            // "2019" gives 2019, but "2019a" or an empty box gives 0, which then reaches the model
            // as is.
            int numeroEvento = int.TryParse(textBoxNumeroEvento.Text, out numeroEvento) ? numeroEvento : 0;
            int ano = int.TryParse(textBoxAno.Text, out ano) ? ano : 0;
            var cidade = textBoxCidade.Text;
            var tituloDocumento = textBoxTituloDocumento.Text;
            var publicadoCidade = textBoxPublicadoCidade.Text;
            var editora = textBoxEditora.Text;
            int anoPublicacao = int.TryParse(textBoxAnoPublicacao.Text, out anoPublicacao) ? anoPublicacao : 0;
            // Número de Volumes is not in the validation list, so an empty box here normally ends
            // up as 0.
            int numeroVolumes = int.TryParse(textBoxNumeroVolumes.Text, out numeroVolumes) ? numeroVolumes : 0;
            int paginaInicial = int.TryParse(textBoxPaginaInicial.Text, out paginaInicial) ? paginaInicial : 0;
            int paginaFinal = int.TryParse(textBoxPaginaFinal.Text, out paginaFinal) ? paginaFinal : 0;
            
            // Uses the same index rule as the authors combo. No item is selected by the code
            // shown, so this stays false until the user picks "SIM".
            var online = comboBoxOnline.SelectedIndex == 0;
            var enderecoUrl = string.Empty;
            int diaAcesso = 0;
            int mesAcesso = 0;
            int anoAcesso = 0;

            // Outside online mode, the URL stays empty and the access day, month and year stay 0,
            // even if the disabled group still holds old text.
            if (online)
            {
                enderecoUrl = textBoxEnderecoURL.Text;
                diaAcesso = int.TryParse(textBoxDiaAcesso.Text, out diaAcesso) ? diaAcesso : 0;
                mesAcesso = int.TryParse(textBoxMesAcesso.Text, out mesAcesso) ? mesAcesso : 0;
                anoAcesso = int.TryParse(textBoxAnoAcesso.Text, out anoAcesso) ? anoAcesso : 0;
            }

            var eventoModel = new EventoModel()
            {
                MaisDe3Autores = maisDe3Autores,
                Autor = autor,
                SegundoAutor = segundoAutor,
                TerceiroAutor = terceiroAutor,
                TituloTrabalho = tituloTrabalho,
                SubtituloTrabalho = subtituloTrabalho,
                NomeEvento = nomeEvento,
                NumeroEvento = numeroEvento,
                Ano = ano,
                Cidade = cidade,
                TituloDocumento = tituloDocumento,
                PublicadoCidade = publicadoCidade,
                Editora = editora,
                AnoPublicacao = anoPublicacao,
                NumeroVolumes = numeroVolumes,
                PaginaInicial = paginaInicial,
                PaginaFinal = paginaFinal,
                Online = online,
                EnderecoUrl = enderecoUrl,
                DiaAcesso = diaAcesso,
                MesAcesso = mesAcesso,
                AnoAcesso = anoAcesso
            };

            // The full reference is the text compared for duplicates and saved, and the citation
            // becomes the paragraph text.
            string textoCompletoParaSalvar = eventoModel.GerarReferenciaEvento();

            string textoParaParagrafo = eventoModel.GerarCitacaoEvento();

            // The document title is handed on separately as the part to show in bold.
            string textoNegrito = eventoModel.TituloDocumento;

            CadastrarReferencia(textoCompletoParaSalvar, textoParaParagrafo, textoNegrito);

        }

        /// <summary>
        /// Builds the record, checks for a duplicate, then inserts it. The success message appears
        /// only on the insert path.
        /// </summary>
        private void CadastrarReferencia(string referenciaEvento, string citacaoEvento, string textoNegrito)
        {
            var referenciaModel = PreencherReferenciaModel(referenciaEvento, citacaoEvento, textoNegrito);

            // Loads every reference, keeps those of the current project, and compares the full
            // texts after Trim with ordinal, case-sensitive string equality. For example, "SILVA,
            // J. Título." and "SILVA, J. Título. " match, but a change in letter case does not.
            var existe = new ReferenciaDal().BuscarListaReferencias().Where(r => r.IdProjeto == SessaoUsuario.Projeto.IdProjeto).ToList().Where(r => r.TextoReferenciaCompleta.Trim() == referenciaModel.TextoReferenciaCompleta.Trim()).ToList().Any();

            if (existe)
            {
                CaixaMensagem.Atencao("A referência bibliográfica já encontra-se cadastrada para o projeto.", null);
                return;
            }

            new ReferenciaDal().InserirReferencia(referenciaModel);
            // Runs only after a successful insert, never when a duplicate was found.
            SessaoUsuario.AtualizarProjeto();
            CaixaMensagem.Informacao("Referência Bibliográfica cadastrada com sucesso.", null);
        }

        /// <summary>
        /// Both ids are 0, and the chapter is set to 0 as well. The citation goes into the "sem
        /// autor" slot, and the "com autor" slot is left as an empty string.
        /// </summary>
        private ReferenciaModel PreencherReferenciaModel(string referencia, string citacao, string textoNegrito)
        {
            ReferenciaModel referenciaModel = new ReferenciaModel()
            {
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                IdReferencia = 0,
                IdCapitulo = 0,
                TextoReferenciaCompleta = referencia,
                TextoReferenciaParagrafoComAutorIncluido = string.Empty,
                TextoReferenciaParagrafoSemAutorIncluido = citacao,
                TextoNegrito = textoNegrito
            };

            return referenciaModel;
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent, so the required look is applied once the controls
        /// exist.
        /// </summary>
        private void UserControlEvento_Load(object sender, EventArgs e)
        {
            DefinirCamposObrigatorios();
        }

        /// <summary>
        /// The same twelve boxes that simpleButtonGerarReferencia_Click registers for validation. A
        /// box added to one list should be added to the other.
        /// </summary>
        private void DefinirCamposObrigatorios()
        {
            Validador.AparenciaObrigatorio(textBoxAutor);
            Validador.AparenciaObrigatorio(textBoxTituloTrabalho);
            Validador.AparenciaObrigatorio(textBoxNomeEvento);
            Validador.AparenciaObrigatorio(textBoxNumeroEvento);
            Validador.AparenciaObrigatorio(textBoxAno);
            Validador.AparenciaObrigatorio(textBoxCidade);
            Validador.AparenciaObrigatorio(textBoxTituloDocumento);
            Validador.AparenciaObrigatorio(textBoxPublicadoCidade);
            Validador.AparenciaObrigatorio(textBoxEditora);
            Validador.AparenciaObrigatorio(textBoxAnoPublicacao);
            Validador.AparenciaObrigatorio(textBoxPaginaInicial);
            Validador.AparenciaObrigatorio(textBoxPaginaFinal);
        }

        /// <summary>
        /// Wired in InitializeComponent. The group starts disabled at design time and is enabled
        /// only while "SIM" is selected.
        /// </summary>
        private void comboBoxOnline_SelectedIndexChanged(object sender, EventArgs e)
        {
            //ON LINE
            groupBoxOnline.Enabled = comboBoxOnline.SelectedIndex == 0;
        }

        /// <summary>
        /// Holds the ErrorProvider, which is created with this container so that Dispose releases
        /// it.
        /// </summary>
        private IContainer components;
        private Label labelNomeEvento;
        private Label labelSubtitulo;
        private Label labelTitulo;
        private Label labelTerceiroAutor;
        private Label labelSegundoAutor;
        private Label labelAutor;
        private Label labelMaisDe3Autores;
        private TextBox textBoxNomeEvento;
        private TextBox textBoxSubtituloTrabalho;
        private TextBox textBoxTituloTrabalho;
        private TextBox textBoxTerceiroAutor;
        private TextBox textBoxSegundoAutor;
        private TextBox textBoxAutor;
        private ComboBox comboBoxMaisDe3Autores;
        private DevExpress.XtraEditors.SeparatorControl separatorControlUserControlLivro;
        private GroupBox groupBoxOnline;
        private TextBox textBoxEnderecoURL;
        private Label labelAnoAcesso;
        private TextBox textBoxMesAcesso;
        private Label labelMesAcesso;
        private TextBox textBoxAnoAcesso;
        private Label labelDiaAcesso;
        private TextBox textBoxDiaAcesso;
        private Label labelURL;
        private Label labelOnline;
        private Label labelPublicadoCidade;
        private TextBox textBoxPublicadoCidade;
        private Label labelTituloDocumento;
        private ComboBox comboBoxOnline;
        private TextBox textBoxTituloDocumento;
        private ErrorProvider errorProviderEvento;
        private Label labelAno;
        private Label labelNumeroEvento;
        private TextBox textBoxAno;
        private TextBox textBoxNumeroEvento;
        private Label labelCidade;
        private TextBox textBoxCidade;
        private Label labelPaginaFinal;
        private TextBox textBoxPaginaFinal;
        private Label labelPaginaInicial;
        private TextBox textBoxPaginaInicial;
        private Label labelNumeroVolumes;
        private TextBox textBoxNumeroVolumes;
        private Label labelAnoPublicacao;
        private TextBox textBoxAnoPublicacao;
        private Label labelEditora;
        private TextBox textBoxEditora;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGerarReferencia;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;

        /// <summary>
        /// Disposes the container's components only on an explicit dispose, then lets the base
        /// class release the controls.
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
        /// Creates and places every control and wires the Click, SelectedIndexChanged and Load
        /// handlers. It must run before any handler touches a field, which is why the constructor
        /// calls it first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlEvento));
            this.labelNomeEvento = new System.Windows.Forms.Label();
            this.labelSubtitulo = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.labelTerceiroAutor = new System.Windows.Forms.Label();
            this.labelSegundoAutor = new System.Windows.Forms.Label();
            this.labelAutor = new System.Windows.Forms.Label();
            this.labelMaisDe3Autores = new System.Windows.Forms.Label();
            this.textBoxNomeEvento = new System.Windows.Forms.TextBox();
            this.textBoxSubtituloTrabalho = new System.Windows.Forms.TextBox();
            this.textBoxTituloTrabalho = new System.Windows.Forms.TextBox();
            this.textBoxTerceiroAutor = new System.Windows.Forms.TextBox();
            this.textBoxSegundoAutor = new System.Windows.Forms.TextBox();
            this.textBoxAutor = new System.Windows.Forms.TextBox();
            this.comboBoxMaisDe3Autores = new System.Windows.Forms.ComboBox();
            this.separatorControlUserControlLivro = new DevExpress.XtraEditors.SeparatorControl();
            this.groupBoxOnline = new System.Windows.Forms.GroupBox();
            this.textBoxEnderecoURL = new System.Windows.Forms.TextBox();
            this.labelAnoAcesso = new System.Windows.Forms.Label();
            this.textBoxMesAcesso = new System.Windows.Forms.TextBox();
            this.labelMesAcesso = new System.Windows.Forms.Label();
            this.textBoxAnoAcesso = new System.Windows.Forms.TextBox();
            this.labelDiaAcesso = new System.Windows.Forms.Label();
            this.textBoxDiaAcesso = new System.Windows.Forms.TextBox();
            this.labelURL = new System.Windows.Forms.Label();
            this.labelOnline = new System.Windows.Forms.Label();
            this.labelPublicadoCidade = new System.Windows.Forms.Label();
            this.textBoxPublicadoCidade = new System.Windows.Forms.TextBox();
            this.labelTituloDocumento = new System.Windows.Forms.Label();
            this.comboBoxOnline = new System.Windows.Forms.ComboBox();
            this.textBoxTituloDocumento = new System.Windows.Forms.TextBox();
            this.errorProviderEvento = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelAno = new System.Windows.Forms.Label();
            this.labelNumeroEvento = new System.Windows.Forms.Label();
            this.textBoxAno = new System.Windows.Forms.TextBox();
            this.textBoxNumeroEvento = new System.Windows.Forms.TextBox();
            this.labelCidade = new System.Windows.Forms.Label();
            this.textBoxCidade = new System.Windows.Forms.TextBox();
            this.labelEditora = new System.Windows.Forms.Label();
            this.textBoxEditora = new System.Windows.Forms.TextBox();
            this.labelAnoPublicacao = new System.Windows.Forms.Label();
            this.textBoxAnoPublicacao = new System.Windows.Forms.TextBox();
            this.labelNumeroVolumes = new System.Windows.Forms.Label();
            this.textBoxNumeroVolumes = new System.Windows.Forms.TextBox();
            this.labelPaginaFinal = new System.Windows.Forms.Label();
            this.textBoxPaginaFinal = new System.Windows.Forms.TextBox();
            this.labelPaginaInicial = new System.Windows.Forms.Label();
            this.textBoxPaginaInicial = new System.Windows.Forms.TextBox();
            this.simpleButtonGerarReferencia = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControlUserControlLivro)).BeginInit();
            this.groupBoxOnline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEvento)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNomeEvento
            // 
            this.labelNomeEvento.AutoSize = true;
            this.labelNomeEvento.Location = new System.Drawing.Point(16, 308);
            this.labelNomeEvento.Name = "labelNomeEvento";
            this.labelNomeEvento.Size = new System.Drawing.Size(87, 13);
            this.labelNomeEvento.TabIndex = 42;
            this.labelNomeEvento.Text = "Nome do Evento";
            // 
            // labelSubtitulo
            // 
            this.labelSubtitulo.AutoSize = true;
            this.labelSubtitulo.Location = new System.Drawing.Point(16, 261);
            this.labelSubtitulo.Name = "labelSubtitulo";
            this.labelSubtitulo.Size = new System.Drawing.Size(50, 13);
            this.labelSubtitulo.TabIndex = 41;
            this.labelSubtitulo.Text = "Subtítulo";
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Location = new System.Drawing.Point(16, 214);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(35, 13);
            this.labelTitulo.TabIndex = 40;
            this.labelTitulo.Text = "Título";
            // 
            // labelTerceiroAutor
            // 
            this.labelTerceiroAutor.AutoSize = true;
            this.labelTerceiroAutor.Location = new System.Drawing.Point(16, 167);
            this.labelTerceiroAutor.Name = "labelTerceiroAutor";
            this.labelTerceiroAutor.Size = new System.Drawing.Size(45, 13);
            this.labelTerceiroAutor.TabIndex = 39;
            this.labelTerceiroAutor.Text = "3º Autor";
            // 
            // labelSegundoAutor
            // 
            this.labelSegundoAutor.AutoSize = true;
            this.labelSegundoAutor.Location = new System.Drawing.Point(16, 120);
            this.labelSegundoAutor.Name = "labelSegundoAutor";
            this.labelSegundoAutor.Size = new System.Drawing.Size(45, 13);
            this.labelSegundoAutor.TabIndex = 38;
            this.labelSegundoAutor.Text = "2º Autor";
            // 
            // labelAutor
            // 
            this.labelAutor.AutoSize = true;
            this.labelAutor.Location = new System.Drawing.Point(16, 73);
            this.labelAutor.Name = "labelAutor";
            this.labelAutor.Size = new System.Drawing.Size(32, 13);
            this.labelAutor.TabIndex = 37;
            this.labelAutor.Text = "Autor";
            // 
            // labelMaisDe3Autores
            // 
            this.labelMaisDe3Autores.AutoSize = true;
            this.labelMaisDe3Autores.Location = new System.Drawing.Point(16, 25);
            this.labelMaisDe3Autores.Name = "labelMaisDe3Autores";
            this.labelMaisDe3Autores.Size = new System.Drawing.Size(92, 13);
            this.labelMaisDe3Autores.TabIndex = 36;
            this.labelMaisDe3Autores.Text = "Mais de 3 Autores";
            // 
            // textBoxNomeEvento
            // 
            this.textBoxNomeEvento.Location = new System.Drawing.Point(16, 328);
            this.textBoxNomeEvento.Name = "textBoxNomeEvento";
            this.textBoxNomeEvento.Size = new System.Drawing.Size(351, 20);
            this.textBoxNomeEvento.TabIndex = 35;
            // 
            // textBoxSubtituloTrabalho
            // 
            this.textBoxSubtituloTrabalho.Location = new System.Drawing.Point(16, 281);
            this.textBoxSubtituloTrabalho.Name = "textBoxSubtitulo";
            this.textBoxSubtituloTrabalho.Size = new System.Drawing.Size(351, 20);
            this.textBoxSubtituloTrabalho.TabIndex = 34;
            // 
            // textBoxTituloTrabalho
            // 
            this.textBoxTituloTrabalho.Location = new System.Drawing.Point(16, 234);
            this.textBoxTituloTrabalho.Name = "textBoxTitulo";
            this.textBoxTituloTrabalho.Size = new System.Drawing.Size(351, 20);
            this.textBoxTituloTrabalho.TabIndex = 33;
            // 
            // textBoxTerceiroAutor
            // 
            this.textBoxTerceiroAutor.Location = new System.Drawing.Point(16, 187);
            this.textBoxTerceiroAutor.Name = "textBoxTerceiroAutor";
            this.textBoxTerceiroAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxTerceiroAutor.TabIndex = 32;
            // 
            // textBoxSegundoAutor
            // 
            this.textBoxSegundoAutor.Location = new System.Drawing.Point(16, 140);
            this.textBoxSegundoAutor.Name = "textBoxSegundoAutor";
            this.textBoxSegundoAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxSegundoAutor.TabIndex = 31;
            // 
            // textBoxAutor
            // 
            this.textBoxAutor.Location = new System.Drawing.Point(16, 93);
            this.textBoxAutor.Name = "textBoxAutor";
            this.textBoxAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxAutor.TabIndex = 30;
            // 
            // comboBoxMaisDe3Autores
            // 
            this.comboBoxMaisDe3Autores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaisDe3Autores.FormattingEnabled = true;
            this.comboBoxMaisDe3Autores.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBoxMaisDe3Autores.Location = new System.Drawing.Point(16, 45);
            this.comboBoxMaisDe3Autores.Name = "comboBoxMaisDe3Autores";
            this.comboBoxMaisDe3Autores.Size = new System.Drawing.Size(193, 21);
            this.comboBoxMaisDe3Autores.TabIndex = 29;
            // 
            // separatorControlUserControlLivro
            // 
            this.separatorControlUserControlLivro.AutoSizeMode = true;
            this.separatorControlUserControlLivro.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControlUserControlLivro.Location = new System.Drawing.Point(373, 0);
            this.separatorControlUserControlLivro.Name = "separatorControlUserControlLivro";
            this.separatorControlUserControlLivro.Size = new System.Drawing.Size(20, 549);
            this.separatorControlUserControlLivro.TabIndex = 59;
            // 
            // groupBoxOnline
            // 
            this.groupBoxOnline.Controls.Add(this.textBoxEnderecoURL);
            this.groupBoxOnline.Controls.Add(this.labelAnoAcesso);
            this.groupBoxOnline.Controls.Add(this.textBoxMesAcesso);
            this.groupBoxOnline.Controls.Add(this.labelMesAcesso);
            this.groupBoxOnline.Controls.Add(this.textBoxAnoAcesso);
            this.groupBoxOnline.Controls.Add(this.labelDiaAcesso);
            this.groupBoxOnline.Controls.Add(this.textBoxDiaAcesso);
            this.groupBoxOnline.Controls.Add(this.labelURL);
            this.groupBoxOnline.Enabled = false;
            this.groupBoxOnline.Location = new System.Drawing.Point(408, 401);
            this.groupBoxOnline.Name = "groupBoxOnline";
            this.groupBoxOnline.Size = new System.Drawing.Size(347, 102);
            this.groupBoxOnline.TabIndex = 58;
            this.groupBoxOnline.TabStop = false;
            // 
            // textBoxEnderecoURL
            // 
            this.textBoxEnderecoURL.Location = new System.Drawing.Point(12, 29);
            this.textBoxEnderecoURL.Name = "textBoxEnderecoURL";
            this.textBoxEnderecoURL.Size = new System.Drawing.Size(314, 20);
            this.textBoxEnderecoURL.TabIndex = 16;
            // 
            // labelAnoAcesso
            // 
            this.labelAnoAcesso.AutoSize = true;
            this.labelAnoAcesso.Location = new System.Drawing.Point(226, 53);
            this.labelAnoAcesso.Name = "labelAnoAcesso";
            this.labelAnoAcesso.Size = new System.Drawing.Size(26, 13);
            this.labelAnoAcesso.TabIndex = 40;
            this.labelAnoAcesso.Text = "Ano";
            // 
            // textBoxMesAcesso
            // 
            this.textBoxMesAcesso.Location = new System.Drawing.Point(118, 69);
            this.textBoxMesAcesso.Name = "textBoxMesAcesso";
            this.textBoxMesAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxMesAcesso.TabIndex = 17;
            // 
            // labelMesAcesso
            // 
            this.labelMesAcesso.AutoSize = true;
            this.labelMesAcesso.Location = new System.Drawing.Point(118, 53);
            this.labelMesAcesso.Name = "labelMesAcesso";
            this.labelMesAcesso.Size = new System.Drawing.Size(27, 13);
            this.labelMesAcesso.TabIndex = 39;
            this.labelMesAcesso.Text = "Mês";
            // 
            // textBoxAnoAcesso
            // 
            this.textBoxAnoAcesso.Location = new System.Drawing.Point(226, 69);
            this.textBoxAnoAcesso.Name = "textBoxAnoAcesso";
            this.textBoxAnoAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxAnoAcesso.TabIndex = 18;
            // 
            // labelDiaAcesso
            // 
            this.labelDiaAcesso.AutoSize = true;
            this.labelDiaAcesso.Location = new System.Drawing.Point(12, 53);
            this.labelDiaAcesso.Name = "labelDiaAcesso";
            this.labelDiaAcesso.Size = new System.Drawing.Size(23, 13);
            this.labelDiaAcesso.TabIndex = 38;
            this.labelDiaAcesso.Text = "Dia";
            // 
            // textBoxDiaAcesso
            // 
            this.textBoxDiaAcesso.Location = new System.Drawing.Point(12, 69);
            this.textBoxDiaAcesso.Name = "textBoxDiaAcesso";
            this.textBoxDiaAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxDiaAcesso.TabIndex = 19;
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(14, 13);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(84, 13);
            this.labelURL.TabIndex = 37;
            this.labelURL.Text = "Endereço (URL)";
            // 
            // labelOnline
            // 
            this.labelOnline.AutoSize = true;
            this.labelOnline.Location = new System.Drawing.Point(408, 354);
            this.labelOnline.Name = "labelOnline";
            this.labelOnline.Size = new System.Drawing.Size(37, 13);
            this.labelOnline.TabIndex = 57;
            this.labelOnline.Text = "Online";
            // 
            // labelPublicadoCidade
            // 
            this.labelPublicadoCidade.AutoSize = true;
            this.labelPublicadoCidade.Location = new System.Drawing.Point(408, 72);
            this.labelPublicadoCidade.Name = "labelPublicadoCidade";
            this.labelPublicadoCidade.Size = new System.Drawing.Size(96, 13);
            this.labelPublicadoCidade.TabIndex = 56;
            this.labelPublicadoCidade.Text = "Publicado (Cidade)";
            // 
            // textBoxPublicadoCidade
            // 
            this.textBoxPublicadoCidade.Location = new System.Drawing.Point(408, 92);
            this.textBoxPublicadoCidade.Name = "textBoxPublicadoCidade";
            this.textBoxPublicadoCidade.Size = new System.Drawing.Size(345, 20);
            this.textBoxPublicadoCidade.TabIndex = 55;
            // 
            // labelTituloDocumento
            // 
            this.labelTituloDocumento.AutoSize = true;
            this.labelTituloDocumento.Location = new System.Drawing.Point(408, 25);
            this.labelTituloDocumento.Name = "labelTituloDocumento";
            this.labelTituloDocumento.Size = new System.Drawing.Size(108, 13);
            this.labelTituloDocumento.TabIndex = 54;
            this.labelTituloDocumento.Text = "Título do Documento";
            // 
            // comboBoxOnline
            // 
            this.comboBoxOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnline.FormattingEnabled = true;
            this.comboBoxOnline.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBoxOnline.Location = new System.Drawing.Point(408, 374);
            this.comboBoxOnline.Name = "comboBoxOnline";
            this.comboBoxOnline.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOnline.TabIndex = 49;
            this.comboBoxOnline.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnline_SelectedIndexChanged);
            // 
            // textBoxTituloDocumento
            // 
            this.textBoxTituloDocumento.Location = new System.Drawing.Point(408, 45);
            this.textBoxTituloDocumento.Name = "textBoxTituloDocumento";
            this.textBoxTituloDocumento.Size = new System.Drawing.Size(345, 20);
            this.textBoxTituloDocumento.TabIndex = 48;
            // 
            // errorProviderEvento
            // 
            this.errorProviderEvento.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderEvento.ContainerControl = this;
            // 
            // labelAno
            // 
            this.labelAno.AutoSize = true;
            this.labelAno.Location = new System.Drawing.Point(16, 402);
            this.labelAno.Name = "labelAno";
            this.labelAno.Size = new System.Drawing.Size(26, 13);
            this.labelAno.TabIndex = 63;
            this.labelAno.Text = "Ano";
            // 
            // labelNumeroEvento
            // 
            this.labelNumeroEvento.AutoSize = true;
            this.labelNumeroEvento.Location = new System.Drawing.Point(16, 355);
            this.labelNumeroEvento.Name = "labelNumeroEvento";
            this.labelNumeroEvento.Size = new System.Drawing.Size(96, 13);
            this.labelNumeroEvento.TabIndex = 62;
            this.labelNumeroEvento.Text = "Número do Evento";
            // 
            // textBoxAno
            // 
            this.textBoxAno.Location = new System.Drawing.Point(16, 422);
            this.textBoxAno.Name = "textBoxAno";
            this.textBoxAno.Size = new System.Drawing.Size(150, 20);
            this.textBoxAno.TabIndex = 61;
            // 
            // textBoxNumeroEvento
            // 
            this.textBoxNumeroEvento.Location = new System.Drawing.Point(16, 375);
            this.textBoxNumeroEvento.Name = "textBoxNumeroEvento";
            this.textBoxNumeroEvento.Size = new System.Drawing.Size(150, 20);
            this.textBoxNumeroEvento.TabIndex = 60;
            // 
            // labelCidade
            // 
            this.labelCidade.AutoSize = true;
            this.labelCidade.Location = new System.Drawing.Point(16, 449);
            this.labelCidade.Name = "labelCidade";
            this.labelCidade.Size = new System.Drawing.Size(40, 13);
            this.labelCidade.TabIndex = 65;
            this.labelCidade.Text = "Cidade";
            // 
            // textBoxCidade
            // 
            this.textBoxCidade.Location = new System.Drawing.Point(16, 469);
            this.textBoxCidade.Name = "textBoxLocal";
            this.textBoxCidade.Size = new System.Drawing.Size(351, 20);
            this.textBoxCidade.TabIndex = 64;
            // 
            // labelEditora
            // 
            this.labelEditora.AutoSize = true;
            this.labelEditora.Location = new System.Drawing.Point(408, 119);
            this.labelEditora.Name = "labelEditora";
            this.labelEditora.Size = new System.Drawing.Size(40, 13);
            this.labelEditora.TabIndex = 67;
            this.labelEditora.Text = "Editora";
            // 
            // textBoxEditora
            // 
            this.textBoxEditora.Location = new System.Drawing.Point(408, 139);
            this.textBoxEditora.Name = "textBoxEditora";
            this.textBoxEditora.Size = new System.Drawing.Size(345, 20);
            this.textBoxEditora.TabIndex = 66;
            // 
            // labelAnoPublicacao
            // 
            this.labelAnoPublicacao.AutoSize = true;
            this.labelAnoPublicacao.Location = new System.Drawing.Point(408, 166);
            this.labelAnoPublicacao.Name = "labelAnoPublicacao";
            this.labelAnoPublicacao.Size = new System.Drawing.Size(82, 13);
            this.labelAnoPublicacao.TabIndex = 69;
            this.labelAnoPublicacao.Text = "Ano Publicação";
            // 
            // textBoxAnoPublicacao
            // 
            this.textBoxAnoPublicacao.Location = new System.Drawing.Point(408, 186);
            this.textBoxAnoPublicacao.Name = "textBoxAnoPublicacao";
            this.textBoxAnoPublicacao.Size = new System.Drawing.Size(145, 20);
            this.textBoxAnoPublicacao.TabIndex = 68;
            // 
            // labelNumeroVolumes
            // 
            this.labelNumeroVolumes.AutoSize = true;
            this.labelNumeroVolumes.Location = new System.Drawing.Point(408, 213);
            this.labelNumeroVolumes.Name = "labelNumeroVolumes";
            this.labelNumeroVolumes.Size = new System.Drawing.Size(102, 13);
            this.labelNumeroVolumes.TabIndex = 71;
            this.labelNumeroVolumes.Text = "Número de Volumes";
            // 
            // textBoxNumeroVolumes
            // 
            this.textBoxNumeroVolumes.Location = new System.Drawing.Point(408, 233);
            this.textBoxNumeroVolumes.Name = "textBoxNumeroVolumes";
            this.textBoxNumeroVolumes.Size = new System.Drawing.Size(145, 20);
            this.textBoxNumeroVolumes.TabIndex = 70;
            // 
            // labelPaginaFinal
            // 
            this.labelPaginaFinal.AutoSize = true;
            this.labelPaginaFinal.Location = new System.Drawing.Point(408, 307);
            this.labelPaginaFinal.Name = "labelPaginaFinal";
            this.labelPaginaFinal.Size = new System.Drawing.Size(65, 13);
            this.labelPaginaFinal.TabIndex = 75;
            this.labelPaginaFinal.Text = "Página Final";
            // 
            // textBoxPaginaFinal
            // 
            this.textBoxPaginaFinal.Location = new System.Drawing.Point(408, 327);
            this.textBoxPaginaFinal.Name = "textBoxPaginaFinal";
            this.textBoxPaginaFinal.Size = new System.Drawing.Size(145, 20);
            this.textBoxPaginaFinal.TabIndex = 74;
            // 
            // labelPaginaInicial
            // 
            this.labelPaginaInicial.AutoSize = true;
            this.labelPaginaInicial.Location = new System.Drawing.Point(408, 260);
            this.labelPaginaInicial.Name = "labelPaginaInicial";
            this.labelPaginaInicial.Size = new System.Drawing.Size(70, 13);
            this.labelPaginaInicial.TabIndex = 73;
            this.labelPaginaInicial.Text = "Página Inicial";
            // 
            // textBoxPaginaInicial
            // 
            this.textBoxPaginaInicial.Location = new System.Drawing.Point(408, 280);
            this.textBoxPaginaInicial.Name = "textBoxPaginaInicial";
            this.textBoxPaginaInicial.Size = new System.Drawing.Size(145, 20);
            this.textBoxPaginaInicial.TabIndex = 72;
            // 
            // simpleButtonGerarReferencia
            // 
            this.simpleButtonGerarReferencia.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonGerarReferencia.Image")));
            this.simpleButtonGerarReferencia.Location = new System.Drawing.Point(627, 510);
            this.simpleButtonGerarReferencia.Name = "simpleButtonGerarReferencia";
            this.simpleButtonGerarReferencia.Size = new System.Drawing.Size(126, 34);
            this.simpleButtonGerarReferencia.TabIndex = 77;
            this.simpleButtonGerarReferencia.Text = "Gerar Referência";
            this.simpleButtonGerarReferencia.Click += new System.EventHandler(this.simpleButtonGerarReferencia_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancelar.Image")));
            this.simpleButtonCancelar.Location = new System.Drawing.Point(486, 510);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(126, 34);
            this.simpleButtonCancelar.TabIndex = 76;
            this.simpleButtonCancelar.Text = "Cancelar";
            this.simpleButtonCancelar.Click += new System.EventHandler(this.simpleButtonCancelar_Click);
            // 
            // UserControlEvento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonGerarReferencia);
            this.Controls.Add(this.simpleButtonCancelar);
            this.Controls.Add(this.labelPaginaFinal);
            this.Controls.Add(this.textBoxPaginaFinal);
            this.Controls.Add(this.labelPaginaInicial);
            this.Controls.Add(this.textBoxPaginaInicial);
            this.Controls.Add(this.labelNumeroVolumes);
            this.Controls.Add(this.textBoxNumeroVolumes);
            this.Controls.Add(this.labelAnoPublicacao);
            this.Controls.Add(this.textBoxAnoPublicacao);
            this.Controls.Add(this.labelEditora);
            this.Controls.Add(this.textBoxEditora);
            this.Controls.Add(this.labelCidade);
            this.Controls.Add(this.textBoxCidade);
            this.Controls.Add(this.labelAno);
            this.Controls.Add(this.labelNumeroEvento);
            this.Controls.Add(this.textBoxAno);
            this.Controls.Add(this.textBoxNumeroEvento);
            this.Controls.Add(this.separatorControlUserControlLivro);
            this.Controls.Add(this.groupBoxOnline);
            this.Controls.Add(this.labelOnline);
            this.Controls.Add(this.labelPublicadoCidade);
            this.Controls.Add(this.textBoxPublicadoCidade);
            this.Controls.Add(this.labelTituloDocumento);
            this.Controls.Add(this.comboBoxOnline);
            this.Controls.Add(this.textBoxTituloDocumento);
            this.Controls.Add(this.labelNomeEvento);
            this.Controls.Add(this.labelSubtitulo);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.labelTerceiroAutor);
            this.Controls.Add(this.labelSegundoAutor);
            this.Controls.Add(this.labelAutor);
            this.Controls.Add(this.labelMaisDe3Autores);
            this.Controls.Add(this.textBoxNomeEvento);
            this.Controls.Add(this.textBoxSubtituloTrabalho);
            this.Controls.Add(this.textBoxTituloTrabalho);
            this.Controls.Add(this.textBoxTerceiroAutor);
            this.Controls.Add(this.textBoxSegundoAutor);
            this.Controls.Add(this.textBoxAutor);
            this.Controls.Add(this.comboBoxMaisDe3Autores);
            this.Name = "UserControlEvento";
            this.Size = new System.Drawing.Size(790, 552);
            this.Load += new System.EventHandler(this.UserControlEvento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControlUserControlLivro)).EndInit();
            this.groupBoxOnline.ResumeLayout(false);
            this.groupBoxOnline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEvento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
