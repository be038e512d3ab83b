/*
 * Collects the fields of a newspaper or magazine article citation, validates the required ones,
 * and saves the generated reference and citation for the current session project. The periodical
 * type combo drives the flow: its index (0 = JORNAL, 1 = REVISTA, in the designer's item order)
 * decides which group box is enabled, which fields look mandatory, which fields are validated on
 * submit and which model builds the text. Validation goes through the static
 * Validador.ListaControlesParaValidar list, which the generate click refills on every run and the
 * type-change handler reads to clear old error icons. Saving checks for a duplicate reference text
 * within the project before inserting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;

namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    public partial class UserControlArtigos : UserControl
    {
        /// <summary>
        /// Owning form, kept so the cancel button can close it.
        /// </summary>
        public FormReferenciaManual FormReferencia { get; set; }
        public List<ArtigoJornalModel> ListaArtigoJornalModel { get; set; } = new List<ArtigoJornalModel>();
        public List<ArtigoRevistaModel> ListaArtigoRevistaModel { get; set; } = new List<ArtigoRevistaModel>();

        /// <summary>
        /// The caller passes the hosting form; InitializeComponent must run first so the designer
        /// controls exist before any handler touches them.
        /// </summary>
        public UserControlArtigos(FormReferenciaManual formReferencia)
        {
            InitializeComponent();
            FormReferencia = formReferencia;
        }

        /// <summary>
        /// Setting the periodical index from -1 to 0 raises SelectedIndexChanged, so the newspaper
        /// layout and its mandatory-field look are applied before the other combos are filled. The
        /// Popular calls must come before DefinirValorPadraoComboBox, because setting SelectedIndex
        /// on an empty combo throws ArgumentOutOfRangeException.
        /// </summary>
        private void UserControlArtigos_Load(object sender, EventArgs e)
        {
            comboBoxTipoPeriodico.SelectedIndex = 0;

            PopularComboBoxTipoAutor();
            PopularComboBoxResponsabilidadeIntelectual();
            PopularComboBoxTipoComplemento();

            DefinirValorPadraoComboBox();
        }
        #region POPULAR COMBO BOX

        /// <summary>
        /// Items are enum values, not strings, so the generate click can cast SelectedItem straight
        /// back to EnumTipoComplemento; index 0 is the "choose a type" placeholder.
        /// </summary>
        private void PopularComboBoxTipoComplemento()
        {
            comboBoxTipoComplemento.Items.Add(EnumTipoComplemento.EscolhaUmTipoComplemento);
            comboBoxTipoComplemento.Items.Add(EnumTipoComplemento.Caderno);
            comboBoxTipoComplemento.Items.Add(EnumTipoComplemento.Sessao);
            comboBoxTipoComplemento.Items.Add(EnumTipoComplemento.Suplemento);
        }

        /// <summary>
        /// Indices follow the Add order of the Popular methods and the designer item lists: author
        /// type 1 is PessaoFisica, responsibility 0 is AutorDaObra, more-than-3 index 1 is "NÃO",
        /// complement 0 is the placeholder, and online 1 is "NÃO". Setting the online index raises
        /// its handler, which disables the online group. The author-type and responsibility combos
        /// are disabled in the designer, so these defaults are the values that reach the models.
        /// </summary>
        private void DefinirValorPadraoComboBox()
        {
            comboBoxTipoAutor.SelectedIndex = 1;
            comboBoxResponsabilidadeIntelectual.SelectedIndex = 0;
            comboBoxMaisDe3Autores.SelectedIndex = 1;
            comboBoxTipoComplemento.SelectedIndex = 0;
            comboBoxOnline.SelectedIndex = 1;
        }

        /// <summary>
        /// Order matters: index 0 must stay AutorDaObra for the default set in
        /// DefinirValorPadraoComboBox.
        /// </summary>
        private void PopularComboBoxResponsabilidadeIntelectual()
        {
            comboBoxResponsabilidadeIntelectual.Items.Add(EnumResponsabilidadeIntelectual.AutorDaObra);
            comboBoxResponsabilidadeIntelectual.Items.Add(EnumResponsabilidadeIntelectual.Compilador);
            comboBoxResponsabilidadeIntelectual.Items.Add(EnumResponsabilidadeIntelectual.Editor);
            comboBoxResponsabilidadeIntelectual.Items.Add(EnumResponsabilidadeIntelectual.Organizador);
        }

        /// <summary>
        /// Order matters: index 1 must stay PessaoFisica for the default set in
        /// DefinirValorPadraoComboBox.
        /// </summary>
        private void PopularComboBoxTipoAutor()
        {
            comboBoxTipoAutor.Items.Add(EnumTipoAutor.Desconhecido);
            comboBoxTipoAutor.Items.Add(EnumTipoAutor.PessaoFisica);
            comboBoxTipoAutor.Items.Add(EnumTipoAutor.EntidadeColetiva);
            comboBoxTipoAutor.Items.Add(EnumTipoAutor.OrgaosGovernamentais);
        }
        #endregion
        /// <summary>
        /// Error icons left by the previous validation run are cleared first, so a field required
        /// only by the other periodical type does not keep a stale error after switching. Any index
        /// other than 0 or 1 changes neither layout nor mandatory fields.
        /// </summary>
        private void comboBoxTipoPeriodico_SelectedIndexChanged(object sender, EventArgs e)
        {
            LimparErroProviderArtigo();

            switch (comboBoxTipoPeriodico.SelectedIndex)
            {
                case 0:
                    LayoutArtigoJornal();
                    break;
                case 1:
                    LayoutArtigoRevista();
                    break;
            }
            DefinirCamposObrigatorios();
        }

        /// <summary>
        /// Only the newspaper group (complement type, number and name) is editable; the magazine
        /// group's periodicity and notes stay disabled but keep their text.
        /// </summary>
        private void LayoutArtigoJornal()
        {
            labelTituloJornalRevista.Text = "Título do Jornal";
            labelSubtituloJornalRevista.Text = "Subtítulo do Jornal";
            groupBoxRevista.Enabled = false;
            groupBoxJornal.Enabled = true;
        }

        /// <summary>
        /// Mirror of LayoutArtigoJornal: only periodicity and notes can be edited.
        /// </summary>
        private void LayoutArtigoRevista()
        {
            labelTituloJornalRevista.Text = "Título da Revista";
            labelSubtituloJornalRevista.Text = "Subtítulo da Revista";
            groupBoxRevista.Enabled = true;
            groupBoxJornal.Enabled = false;
        }

        /// <summary>
        /// Uses the same index mapping as the layout switch, so layout and mandatory-field look
        /// always change together.
        /// </summary>
        private void DefinirCamposObrigatorios()
        {
            switch (comboBoxTipoPeriodico.SelectedIndex)
            {
                case 0:
                    CamposObrigatoriosArtigoJornal();
                    break;
                case 1:
                    CamposObrigatoriosArtigoRevista();
                    break;
            }
        }

        /// <summary>
        /// These ten fields match the magazine validation list in
        /// simpleButtonGerarReferencia_Click; keep both lists in step when adding a required field.
        /// </summary>
        private void CamposObrigatoriosArtigoRevista()
        {
            Validador.AparenciaObrigatorio(textBoxAutor);
            Validador.AparenciaObrigatorio(textBoxTitulo);
            Validador.AparenciaObrigatorio(textBoxLocal);
            Validador.AparenciaObrigatorio(textBoxTituloJornalRevista);
            Validador.AparenciaObrigatorio(textBoxNumeroFasciculo);
            Validador.AparenciaObrigatorio(textBoxNumeroVolume);
            Validador.AparenciaObrigatorio(textBoxMes);
            Validador.AparenciaObrigatorio(textBoxAno);
            Validador.AparenciaObrigatorio(textBoxPaginaInicial);
            Validador.AparenciaObrigatorio(textBoxPagianFinal);
        }

        /// <summary>
        /// The seven mandatory fields match the newspaper validation list in the click handler.
        /// Periodical title, issue and volume are set back to optional because a previous switch to
        /// magazine marked them mandatory, and without this they would keep that look.
        /// </summary>
        private void CamposObrigatoriosArtigoJornal()
        {
            Validador.AparenciaObrigatorio(textBoxAutor);
            Validador.AparenciaObrigatorio(textBoxTitulo);
            Validador.AparenciaObrigatorio(textBoxLocal);
            Validador.AparenciaObrigatorio(textBoxMes);
            Validador.AparenciaObrigatorio(textBoxAno);
            Validador.AparenciaObrigatorio(textBoxPaginaInicial);
            Validador.AparenciaObrigatorio(textBoxPagianFinal);

            Validador.AparenciaOpcional(textBoxTituloJornalRevista);
            Validador.AparenciaOpcional(textBoxNumeroFasciculo);
            Validador.AparenciaOpcional(textBoxNumeroVolume);
        }

        /// <summary>
        /// The list holds the controls from the last generate click (or whatever Validador left in
        /// it), so only those controls have their error text reset to empty.
        /// </summary>
        private void LimparErroProviderArtigo()
        {
            foreach (Control item in Validador.ListaControlesParaValidar)
            {
                errorProviderArtigo.SetError(item, "");
            }
        }

        /// <summary>
        /// Index 0 is "SIM"; any other value, including "NÃO", disables the URL and access-date
        /// fields.
        /// </summary>
        private void comboBoxOnline_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupBoxOnline.Enabled = comboBoxOnline.SelectedIndex == 0;
        }

        /// <summary>
        /// The shared validation list is emptied first so controls from a previous run for the
        /// other periodical type are not validated again.
        /// </summary>
        private void simpleButtonGerarReferencia_Click(object sender, EventArgs e)
        {
            Validador.ListaControlesParaValidar.Clear();

            // These casts rely on the defaults set at load; an unselected combo would give null
            // and the cast to an enum would throw.
            EnumTipoAutor numeroTipoAutor = (EnumTipoAutor) comboBoxTipoAutor.SelectedItem;
            EnumResponsabilidadeIntelectual numeroResponsabilidadeIntelectual = (EnumResponsabilidadeIntelectual) comboBoxResponsabilidadeIntelectual.SelectedItem;

            // Index 0 is "SIM", so the default index 1 means false.
            bool maisDe3Autores = comboBoxMaisDe3Autores.SelectedIndex == 0;
            string autor = textBoxAutor.Text;
            string segundoAutor = textBoxSegundoAutor.Text;
            string terceiroAutor = textBoxTerceiroAutor.Text;
            string titulo = textBoxTitulo.Text;
            string subtitulo = textBoxSubtitulo.Text;
            string tituloPeriodico = textBoxTituloJornalRevista.Text;
            string subtituloPeriodico = textBoxSubtituloJoranlRevista.Text;
            string local = textBoxLocal.Text;

            // Every numeric field falls back to 0 when the text is empty or not an integer, for
            // example "12a" or "" give 0, so the models receive 0 rather than an error.
            int numeroDoFasciculo = int.TryParse(textBoxNumeroFasciculo.Text, out numeroDoFasciculo) ? numeroDoFasciculo : 0;
            int numeroDoVolume = int.TryParse(textBoxNumeroVolume.Text, out numeroDoVolume) ? numeroDoVolume : 0;

            int dia = int.TryParse(textBoxDia.Text, out dia) ? dia : 0;
            int mes = int.TryParse(textBoxMes.Text, out mes) ? mes : 0;
            int ano = int.TryParse(textBoxAno.Text, out ano) ? ano : 0;

            int paginaInicial = int.TryParse(textBoxPaginaInicial.Text, out paginaInicial) ? paginaInicial : 0;
            int paginaFinal = int.TryParse(textBoxPagianFinal.Text, out paginaFinal) ? paginaFinal : 0;

            bool online = comboBoxOnline.SelectedIndex == 0;

            string enderecoUrl = string.Empty;
            int diaAcesso = 0;
            int mesAcesso = 0;
            int anoAcesso = 0;

            // When offline, URL and access dates stay empty and 0 even if the disabled boxes still
            // hold text from an earlier online choice.
            if (online)
            {
                enderecoUrl = textBoxEnderecoURL.Text;
                diaAcesso = int.TryParse(textBoxDiaAcesso.Text, out diaAcesso) ? diaAcesso : 0;
                mesAcesso = int.TryParse(textBoxMesAcesso.Text, out mesAcesso) ? mesAcesso : 0;
                anoAcesso = int.TryParse(textBoxAnoAcesso.Text, out anoAcesso) ? anoAcesso : 0;
            }

            int indexPeriodico = comboBoxTipoPeriodico.SelectedIndex;

            switch (indexPeriodico)
            {
                // Seven fields are checked for a newspaper; periodical title, issue and volume are
                // not required.
                case 0://ARTIGO DE JORNAL
                    Validador.ListaControlesParaValidar.Add(textBoxAutor);
                    Validador.ListaControlesParaValidar.Add(textBoxTitulo);
                    Validador.ListaControlesParaValidar.Add(textBoxLocal);
                    Validador.ListaControlesParaValidar.Add(textBoxMes);
                    Validador.ListaControlesParaValidar.Add(textBoxAno);
                    Validador.ListaControlesParaValidar.Add(textBoxPaginaInicial);
                    Validador.ListaControlesParaValidar.Add(textBoxPagianFinal);

                    // If validation reports failure, nothing is built or saved and the user stays
                    // on the form.
                    if (!Validador.CamposValidados(errorProviderArtigo)) return;

                    // After load the complement combo has the placeholder selected, so the cast
                    // gets EscolhaUmTipoComplemento when the user picks nothing.
                    EnumTipoComplemento tipoComplemento = (EnumTipoComplemento) comboBoxTipoComplemento.SelectedItem;
                    string nomeComplemento = textBoxNomeComplemento.Text;

                    int numeroComplemento = int.TryParse(textBoxNumeroComplemento.Text, out numeroComplemento) ? numeroComplemento : 0;

                    ArtigoJornalModel artigoJornalModel = new ArtigoJornalModel
                    {
                        TipoAutor = numeroTipoAutor,
                        ResponsabilidadeIntelectual = numeroResponsabilidadeIntelectual,
                        MaisDe3Autores = maisDe3Autores,
                        Autor = autor,
                        SegundoAutor = segundoAutor,
                        TerceiroAutor = terceiroAutor,
                        TituloArtigo = titulo,
                        SubtituloArtigo = subtitulo,
                        TituloPeriodico = tituloPeriodico,
                        SubtituloPeriodico = subtituloPeriodico,
                        Local = local,
                        NumeroDoFasciculo = numeroDoFasciculo,
                        NumeroDoVolume = numeroDoVolume,
                        Dia = dia,
                        Mes = mes,
                        Ano = ano,
                        PaginaInicial = paginaInicial,
                        PaginaFinal = paginaFinal,
                        TipoComplemento = tipoComplemento,
                        NomeCompelemnto = nomeComplemento,
                        NumeroComplemento = numeroComplemento,
                        Online= online,
                        EnderecoUrl = enderecoUrl,
                        DiaAcesso = diaAcesso,
                        MesAcesso = mesAcesso,
                        AnoAcesso = anoAcesso
                    };
                    // The periodical title is passed as the text to be shown in bold within the
                    // reference.
                    string referenciaArtigoJornal = artigoJornalModel.GerarReferenciaArtigoJornal();
                    string citacaoArtigoJornal = artigoJornalModel.GerarCitacaoArtigoJornal();
                    string textoNegritoArtigoJornal = artigoJornalModel.TituloPeriodico;
                    CadastrarReferencia(referenciaArtigoJornal, citacaoArtigoJornal, textoNegritoArtigoJornal);
                    break;
                // A magazine adds periodical title, issue and volume to the required fields, ten
                // in total.
                case 1://ARTIGO DE REVISTA

                    Validador.ListaControlesParaValidar.Add(textBoxAutor);
                    Validador.ListaControlesParaValidar.Add(textBoxTitulo);
                    Validador.ListaControlesParaValidar.Add(textBoxTituloJornalRevista);
                    Validador.ListaControlesParaValidar.Add(textBoxLocal);
                    Validador.ListaControlesParaValidar.Add(textBoxNumeroFasciculo);
                    Validador.ListaControlesParaValidar.Add(textBoxNumeroVolume);
                    Validador.ListaControlesParaValidar.Add(textBoxMes);
                    Validador.ListaControlesParaValidar.Add(textBoxAno);
                    Validador.ListaControlesParaValidar.Add(textBoxPaginaInicial);
                    Validador.ListaControlesParaValidar.Add(textBoxPagianFinal);

                    if (!Validador.CamposValidados(errorProviderArtigo)) return;

                    // Notes and periodicity are read only here, so they are ignored for
                    // newspapers.
                    string notas = textBoxNotas.Text;
                    string periodicidade = textBoxPeriodicidade.Text;
                    ArtigoRevistaModel artigoRevistaModel = new ArtigoRevistaModel
                    {
                        TipoAutor = numeroTipoAutor,
                        ResponsabilidadeIntelectual = numeroResponsabilidadeIntelectual,
                        MaisDe3Autores = maisDe3Autores,
                        Autor = autor,
                        SegundoAutor = segundoAutor,
                        TerceiroAutor = terceiroAutor,
                        TituloArtigo = titulo,
                        SubtituloArtigo = subtitulo,
                        TituloPeriodico = tituloPeriodico,
                        SubtituloPeriodico = subtituloPeriodico,
                        Local = local,
                        NumeroDoFasciculo = numeroDoFasciculo,
                        NumeroDoVolume = numeroDoVolume,
                        Dia = dia,
                        Mes = mes,
                        Ano = ano,
                        PaginaInicial = paginaInicial,
                        PaginaFinal = paginaFinal,
                        Notas = notas,
                        Periodicidade = periodicidade,
                        Online = online,
                        EnderecoUrl = enderecoUrl,
                        DiaAcesso = diaAcesso,
                        MesAcesso = mesAcesso,
                        AnoAcesso = anoAcesso
                    };
                    // Same save path as the newspaper case, with the magazine's own reference and
                    // citation builders.
                    string referenciaArtigoRevista = artigoRevistaModel.GerarReferenciaArtigoRevista();
                    string citacaoArtigoRevista = artigoRevistaModel.GerarCitacaoArtigoRevista();
                    string textoNegritoArtigoRevista = artigoRevistaModel.TituloPeriodico;
                    CadastrarReferencia(referenciaArtigoRevista, citacaoArtigoRevista, textoNegritoArtigoRevista);
                    break;
            }
        }

        /// <summary>
        /// Loads every stored reference, keeps those of the session project and compares full
        /// reference texts after Trim, so "ABC " and "ABC" count as the same. A match shows a
        /// warning and stops; otherwise the reference is inserted, the session project is refreshed
        /// and a success message is shown.
        /// </summary>
        private static void CadastrarReferencia(string referencia, string citacao, string textoNegrito)
        {
            ReferenciaModel referenciaModel = PreencherReferenciaModel(referencia, citacao, textoNegrito);

            List<ReferenciaModel> listaReferencias = new ReferenciaDal().BuscarListaReferencias();
            if (listaReferencias.Where(r => r.IdProjeto == SessaoUsuario.Projeto.IdProjeto).ToList().Any(r => r.TextoReferenciaCompleta.Trim()
                                                                                                                == referenciaModel.TextoReferenciaCompleta.Trim()))
            {
                CaixaMensagem.Atencao("A referência bibliográfica já encontra-se cadastrada para o projeto.", null);
                return;
            }
            new ReferenciaDal().InserirReferencia(referenciaModel);
            SessaoUsuario.AtualizarProjeto();
            CaixaMensagem.Informacao("Referência Bibliográfica cadastrada com sucesso.", null);
        }

        /// <summary>
        /// IdReferencia and IdCapitulo are set to 0. The citation goes into the paragraph text
        /// without the author, while the with-author paragraph text is left empty.
        /// </summary>
        private static ReferenciaModel PreencherReferenciaModel(string referencia, string citacao, string textoNegrito)
        {
            ReferenciaModel referenciaModel = new ReferenciaModel
            {
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                IdReferencia = 0L,
                IdCapitulo = 0L,

                TextoReferenciaCompleta = referencia,
                TextoReferenciaParagrafoComAutorIncluido =string.Empty ,
                TextoReferenciaParagrafoSemAutorIncluido = citacao,
                TextoNegrito = textoNegrito,
            };
            return referenciaModel;
        }

        /// <summary>
        /// Closes the whole hosting form, not just this control; nothing entered here is saved.
        /// </summary>
        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            FormReferencia.Close();
        }
    }
}
