/*
 * Shows the project's references in a read-only grid and, when the button is clicked, writes a
 * bibliography page into the shared rich-edit control, then saves it and closes. The list and the
 * editor are both taken from SessaoUsuario when the form is built, so the grid shows the same list
 * object the session holds. Generation inserts a bold title followed by one paragraph per
 * reference, sorted by full text. It then sets font and spacing paragraph by paragraph and bolds
 * each reference's marked fragment, all inside one update batch. Finally GerarArquivo writes the
 * file.
 */
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.CARACTERE;
using FormatterDevExpress.MODEL.GERAR_ARQUIVO;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.FORM.FORM_REFERENCIAS
{
    public partial class FormGerarReferencias : Form
    {
        public List<ReferenciaModel> ListaReferencias { get; set; } = SessaoUsuario.Projeto.ListaReferencias;

        public DevExpress.XtraRichEdit.RichEditControl RichEditControlReferencia { get; set; } = SessaoUsuario.FormFormatter.richEditControlReferencias;

        public FormGerarReferencias()
        {
            InitializeComponent();
            AtualizarDataSource();
            // Sets A4 paper on the shared editor at construction, before any text is generated
            // into it.
            TipoPapel.DefinirTipoPapelA4(RichEditControlReferencia);
        }

        private void AtualizarDataSource()
        {
            gridControlReferencias.DataSource = ListaReferencias;
            gridControlReferencias.RefreshDataSource();
        }

        private void simpleButtonGerarReferencia_Click(object sender, EventArgs e)
        {
            const string tituloDocumento = "REFERÊNCIAS BIBLIOGRÁFICAS";

            // Sorting builds a new list, so the order of the session's list and of the grid is
            // left unchanged.
            List<ReferenciaModel> listaReferenciaOrdenadaEmOrdemAlfabetica = ListaReferencias
                .OrderBy(r => r.TextoReferenciaCompleta)
                .ToList();

            Document documentoReferencias = RichEditControlReferencia.Document;

            StringBuilder stringBuilderReferenciasBibliograficaCompleta = new StringBuilder();

            // AppendLine ends every line with a line break, so the title becomes its own paragraph
            // and each reference gets one paragraph.
            stringBuilderReferenciasBibliograficaCompleta.AppendLine(tituloDocumento);
            foreach (ReferenciaModel referenciaModel in listaReferenciaOrdenadaEmOrdemAlfabetica)
            {
                stringBuilderReferenciasBibliograficaCompleta.AppendLine($"{referenciaModel.TextoReferenciaCompleta}");
            }

            documentoReferencias.BeginUpdate();
            // Text is inserted at the start, so anything already in the document follows it; the
            // loop below formats those later paragraphs too.
            DocumentPosition positionInsercaoTexto = documentoReferencias.CreatePosition(0);
            documentoReferencias.InsertText(positionInsercaoTexto,
                stringBuilderReferenciasBibliograficaCompleta.ToString());

            // Paragraph 0 is the title just inserted, because the insert position was 0.
            Paragraph titulo = documentoReferencias.Paragraphs.Get(documentoReferencias.Paragraphs[0].Range.Start);

            titulo.Alignment = ParagraphAlignment.Justify;
            titulo.SpacingBefore = 147;
            titulo.SpacingAfter = 30;

            CharacterProperties textoCompleto = documentoReferencias.BeginUpdateCharacters(titulo.Range);
            textoCompleto.Bold = true;
            textoCompleto.FontName = "Arial";
            textoCompleto.FontSize = 12;
            documentoReferencias.EndUpdateCharacters(textoCompleto);

            // Starts at 1 to leave the title's justified, spaced formatting alone.
            for (int indice = 1; indice < documentoReferencias.Paragraphs.Count; indice++)
            {
                Paragraph paragrafoAtual = documentoReferencias.Paragraphs[indice];

                paragrafoAtual.Alignment = ParagraphAlignment.Left;
                paragrafoAtual.LineSpacingType = ParagraphLineSpacing.Single;

                // A later paragraph repeating the title text, such as a title already in the
                // document, gets no extra spacing after it.
                if (documentoReferencias.GetText(paragrafoAtual.Range).Trim() != tituloDocumento.Trim())
                {
                    paragrafoAtual.SpacingAfter = 24;
                }

                CharacterProperties characterProperties = documentoReferencias.BeginUpdateCharacters(paragrafoAtual.Range);

                characterProperties.FontName = "Arial";
                characterProperties.FontSize = 12;
                documentoReferencias.EndUpdateCharacters(characterProperties);
            }

            // Bolding runs before EndUpdate, so it is applied in the same batch as the layout
            // changes.
            FormatarParteReferenciaNegrito(listaReferenciaOrdenadaEmOrdemAlfabetica, documentoReferencias);

            documentoReferencias.EndUpdate();

            GerarArquivo.GerarArquivoDissertacao(RichEditControlReferencia, ControleDiretorio.DiretorioReferencia, ComponenteDissertacao.REFERENCIA);
            // The form closes right after saving, so a second click cannot insert the page again.
            Close();
        }

        private static void FormatarParteReferenciaNegrito(List<ReferenciaModel> listaReferenciaOrdenadaEmOrdemAlfabetica, Document documentoReferencias)
        {
            foreach (ReferenciaModel referenciaModel in listaReferenciaOrdenadaEmOrdemAlfabetica)
            {
                string textoReferenciaATornarNegrito = referenciaModel.TextoNegrito;

                // References with no marked fragment are left without bold.
                if (ManipulacaoString.StringNulaOuVazia(textoReferenciaATornarNegrito)) continue;

                // FindAll searches the whole document case-sensitively, so a fragment is bolded
                // wherever it appears, including inside other references.
                DocumentRange[] listaPosicoesReferenciasANegritar = documentoReferencias.FindAll(textoReferenciaATornarNegrito,
                    SearchOptions.CaseSensitive);

                foreach (DocumentRange documentRange in listaPosicoesReferenciasANegritar)
                {
                    CharacterProperties characterPropertiesReferenciaAutorTitulo = documentoReferencias.BeginUpdateCharacters(documentRange);
                    characterPropertiesReferenciaAutorTitulo.Bold = true;
                    documentoReferencias.EndUpdateCharacters(characterPropertiesReferenciaAutorTitulo);
                }
            }
        }

        private void FormGerarReferencias_Load(object sender, EventArgs e)
        {
            DefinirPreferenciasGridViewReferencias();
        }

        /// <summary>
        /// Runs on Load, after the grid has been bound in the constructor.
        /// </summary>
        private void DefinirPreferenciasGridViewReferencias()
        {
            ConfiguracaoGridControl.EfeitoZebra(gridViewReferencias);
            ConfiguracaoGridControl.MudarCorCelulaFocada(gridViewReferencias);
        }
    }
}
