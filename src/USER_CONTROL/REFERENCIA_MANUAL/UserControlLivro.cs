/*
 * Collects a book's bibliographic data from the form's controls, builds a LivroModel from it and
 * saves the reference text it generates for the current session project. On load the control fills
 * and preselects its combo boxes and marks the required text boxes. Clicking the generate button
 * validates the five required fields, parses the numeric fields and builds the model. It then
 * passes the full reference, the citation and the title to CadastrarReferencia, which rejects a
 * duplicate within the project before inserting. The cancel button closes the owning form given to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using System.Windows.Forms;

namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    public partial class UserControlLivro : UserControl
    {
        #region Atributos

        /// <summary>
        /// Owning form, closed by the cancel button; the constructor sets it and nothing here
        /// checks it for null.
        /// </summary>
        public FormReferenciaManual FormReferencia { get; set; }
        public List<LivroModel> ListaLivroModel { get; set; } = new List<LivroModel>();

        #endregion

        #region Construtor

        public UserControlLivro(FormReferenciaManual formReferencia)
        {
            InitializeComponent();

            FormReferencia = formReferencia;
        }

        #endregion

        #region Eventos
 
        /// <summary>
        /// Order matters: both enum combo boxes must be filled before DefinirValorPadraoComboBox
        /// sets SelectedIndex, because an index of 1 on an empty ComboBox throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void UserControlLivro_Load(object sender, EventArgs e)
        {
            PopularComboBoxTipoAutor();
            PopularComboBoxResponsabilidadeIntelectual();
            DefinirValorPadraoComboBox();
            DefinirCamposObrigatorios();
        }

        private void DefinirCamposObrigatorios()
        {
            Validador.AparenciaObrigatorio(textBoxAutor);
            Validador.AparenciaObrigatorio(textBoxTitulo);
            Validador.AparenciaObrigatorio(textBoxLocal);
            Validador.AparenciaObrigatorio(textBoxEditora);
            Validador.AparenciaObrigatorio(textBoxAno);
        }

        /// <summary>
        /// Indexes follow the item order: TipoAutor 1 is PessaoFisica, responsibility 0 is
        /// AutorDaObra, and index 1 of both SIM/NÃO lists is "NÃO". The designer disables the first
        /// two combo boxes, so these defaults are the values the click handler reads. Setting
        /// comboBoxOnline fires its SelectedIndexChanged handler, which keeps the online group
        /// disabled.
        /// </summary>
        private void DefinirValorPadraoComboBox()
        {
            comboBoxTipoAutor.SelectedIndex = 1;
            comboBoxResponsabilidadeIntelectual.SelectedIndex = 0;
            comboBoxMaisDe3Autores.SelectedIndex = 1;
            comboBoxNumeroPagVolFol.SelectedIndex = 0;
            comboBoxOnline.SelectedIndex = 1;
        }

        private void PopularComboBoxResponsabilidadeIntelectual()
        {
            comboBoxResponsabilidadeIntelectual.Items.Add(EnumResponsabilidadeIntelectual.AutorDaObra);
            comboBoxResponsabilidadeIntelectual.Items.Add(EnumResponsabilidadeIntelectual.Compilador);
            comboBoxResponsabilidadeIntelectual.Items.Add(EnumResponsabilidadeIntelectual.Editor);
            comboBoxResponsabilidadeIntelectual.Items.Add(EnumResponsabilidadeIntelectual.Organizador);
        }

        private void PopularComboBoxTipoAutor()
        {
            comboBoxTipoAutor.Items.Add(EnumTipoAutor.Desconhecido);
            comboBoxTipoAutor.Items.Add(EnumTipoAutor.PessaoFisica);
            comboBoxTipoAutor.Items.Add(EnumTipoAutor.EntidadeColetiva);
            comboBoxTipoAutor.Items.Add(EnumTipoAutor.OrgaosGovernamentais);
        }

        /// <summary>
        /// Validates, reads every field into a LivroModel and hands the generated texts to
        /// CadastrarReferencia; it stops early and saves nothing when validation fails.
        /// </summary>
        private void simpleButtonGerarReferencia_Click(object sender, EventArgs e)
        {
            // Cleared first so that only these five required boxes are checked on this click.
            Validador.ListaControlesParaValidar.Clear();
            Validador.ListaControlesParaValidar.Add(textBoxAutor);
            Validador.ListaControlesParaValidar.Add(textBoxTitulo);
            Validador.ListaControlesParaValidar.Add(textBoxLocal);
            Validador.ListaControlesParaValidar.Add(textBoxEditora);
            Validador.ListaControlesParaValidar.Add(textBoxAno);

            if (Validador.CamposValidados(errorProviderLivro) == false) { return; }

            var tipoAutor = (EnumTipoAutor)comboBoxTipoAutor.SelectedItem;
            var responsabilidadeIntelectual = (EnumResponsabilidadeIntelectual)comboBoxResponsabilidadeIntelectual.SelectedItem;
            var maisDe3Autores = comboBoxMaisDe3Autores.SelectedIndex == 0;
            var autor = textBoxAutor.Text;
            var segundoAutor = textBoxSegundoAutor.Text;
            var terceiroAutor = textBoxTerceiroAutor.Text;
            var titulo = textBoxTitulo.Text;
            var subtitulo = textBoxSubtitulo.Text;
            // Text that is not a whole number falls back to 0, for example "2ª" or an empty box
            // gives an edition of 0.
            var numeroEdicao = int.TryParse(textBoxNumeroEdicao.Text, out var resultIntNumeroEdicao) ? resultIntNumeroEdicao : 0;
            var local = textBoxLocal.Text;
            var editora = textBoxEditora.Text;
            var ano = int.TryParse(textBoxAno.Text, out var resultIntAno) ? resultIntAno : 0;
            var quantidadePaginas = 0;
            var quantidadeVolumes = 0;
            var quantidadeFolhas = 0;

            // Only the count matching the selected unit is filled and the other two stay 0; e.g.
            // "Volumes" (index 1) with "3" gives NumeroVolumes 3, NumeroPaginas 0 and NumeroFolhas
            // 0.
            switch (comboBoxNumeroPagVolFol.SelectedIndex)
            {
                case 0:
                    quantidadePaginas = int.TryParse(textBoxNumPagVolFol.Text, out var resultIntPaginas) ? resultIntPaginas : 0;
                    break;
                case 1:
                    quantidadeVolumes = int.TryParse(textBoxNumPagVolFol.Text, out var resultIntVolumes) ? resultIntVolumes : 0;
                    break;
                case 2:
                    quantidadeFolhas = int.TryParse(textBoxNumPagVolFol.Text, out var resultIntFolhas) ? resultIntFolhas : 0;
                    break;
            }

            var serie = textBoxSerie.Text;
            var notas = textBoxNotas.Text;
            // Index 0 is "SIM". When offline the URL stays empty and the access date stays 0/0/0
            // even if the disabled boxes still hold text.
            var online = comboBoxOnline.SelectedIndex == 0;
            var url = string.Empty;
            var diaAcesso = 0;
            var mesAcesso = 0;
            var anoAcesso = 0;

            if (online)
            {
                url = textBoxEnderecoURL.Text;
                diaAcesso = int.TryParse(textBoxDiaAcesso.Text, out var resultIntDiaAcesso) ? resultIntDiaAcesso : 0;
                mesAcesso = int.TryParse(textBoxMesAcesso.Text, out var resultIntMesAcesso) ? resultIntMesAcesso : 0;
                anoAcesso = int.TryParse(textBoxAnoAcesso.Text, out var resultIntAnoAcesso) ? resultIntAnoAcesso : 0;
            }

            var livroModel = new LivroModel()
            {
                TipoAutor = tipoAutor,
                ResponsabilidadeIntelectual = responsabilidadeIntelectual,
                MaisDe3Autores = maisDe3Autores,
                Autor = autor,
                SegundoAutor = segundoAutor,
                TerceiroAutor = terceiroAutor,
                Titulo = titulo,
                Subtitulo = subtitulo,
                NumeroEdicao = numeroEdicao,
                Local = local,
                Editora = editora,
                Ano = ano,
                NumeroPaginas = quantidadePaginas,
                NumeroVolumes = quantidadeVolumes,
                NumeroFolhas = quantidadeFolhas,
                Serie = serie,
                Notas = notas,
                Online = online,
                EnderecoUrl = url,
                DiaAcesso = diaAcesso,
                MesAcesso = mesAcesso,
                AnoAcesso = anoAcesso
            };

            var textoReferenciaCompleta = livroModel.GerarReferenciaLivro();
            var textoReferenciaParagrafoSemAutorIncluido = livroModel.GerarCitacaoLivro();
            // The title is what is passed on as the bold part of the reference.
            var textoNegrita = livroModel.Titulo;

            CadastrarReferencia(textoReferenciaCompleta, textoReferenciaParagrafoSemAutorIncluido, textoNegrita);
        }

        /// <summary>
        /// Saves the reference only when the current project has no reference whose full text
        /// matches it after trimming, so "Texto. " and "Texto." count as the same. The comparison
        /// is case-sensitive. A duplicate shows a warning and returns without inserting; otherwise
        /// the insert runs before the session project is refreshed and the success message is
        /// shown.
        /// </summary>
        private static void CadastrarReferencia(string referencia, string citacao, string textoNegrito)
        {
            var referenciaModel = PreencherReferenciaModel(referencia, citacao, textoNegrito);

            var referenciaDal = new ReferenciaDal();
            // All references are loaded and then filtered in memory to the session project.
            var referencias = referenciaDal.BuscarListaReferencias().Where(r => r.IdProjeto == SessaoUsuario.Projeto.IdProjeto).ToList();

            if (referencias.Any(r => r.TextoReferenciaCompleta.Trim() == referenciaModel.TextoReferenciaCompleta.Trim()))
            {
                CaixaMensagem.Atencao("A referência bibliográfica já encontra-se cadastrada para o projeto.");
                return;
            }

            referenciaDal.InserirReferencia(referenciaModel);
            SessaoUsuario.AtualizarProjeto();
            CaixaMensagem.Informacao("Referência Bibliográfica cadastrada com sucesso.");
        }

        /// <summary>
        /// Builds the record with IdReferencia and IdCapitulo set to 0. Only the citation without
        /// the author is filled, and the text with the author is left empty.
        /// </summary>
        private static ReferenciaModel PreencherReferenciaModel(string referencia, string citacao, string textoNegrito)
        {
            var referenciaModel = new ReferenciaModel()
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

        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            FormReferencia.Close();
        }

        /// <summary>
        /// The URL and access-date group is enabled only for "SIM" (index 0).
        /// </summary>
        private void comboBoxOnline_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupBoxOnline.Enabled = comboBoxOnline.SelectedIndex == 0;
        }

        #endregion
    }
}
