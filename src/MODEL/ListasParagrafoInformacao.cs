/*
 * Keeps two static, parallel lists describing the paragraphs of a RichEditControl's document: the
 * Paragraph objects themselves, and one InformacaoParagrafo record per paragraph holding its text
 * and flags. PopularListasParagrafosInformacoes clears both lists and walks every paragraph in
 * order inside a sub-document update. It then flags records lying inside a table or touching an
 * image's start or end, and dumps each record to debug output. Because the lists are static, every
 * caller shares them and they reflect only the most recently scanned document.
 */
namespace FormatterDevExpress.MODEL
{
    using System.Collections.Generic;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.XtraRichEdit;

    /// <summary>
    /// Classe responsável pela gestão da lista de estrututura de parágrafos da dissertação.
    /// </summary>
    public static class ListasParagrafoInformacao
    {
        /// <summary>
        /// Lista de estrutura de parágrafos completa da dissertação.
        /// </summary>
        public static List<Paragraph> ListaParagrafos { get; set; } = new List<Paragraph>();

        /// <summary>
        /// Lista de informações dos parágrafos não nulo da dissertação.
        /// </summary>
        public static List<InformacaoParagrafo> ListaInformacaoParagrafo { get; set; } = new List<InformacaoParagrafo>();

        /// <summary>
        /// Método responsável por popular as listas de estruturas de parágrafos e lista de informações de parágrafos.
        /// </summary>
        /// <param name="sender"> Classe que chamou a classe atual. </param>
        public static void PopularListasParagrafosInformacoes(object sender)
        {
            DebugSistema.DebugFluxoMetodo();

            // The sender must be a RichEditControl; any other object leaves richEditControl null,
            // and the next line throws.
            var richEditControl = sender as RichEditControl;
            DocumentRange documentRange = richEditControl.Document.Range;
            // Paragraphs are read through this sub-document, which is released only after the
            // table and image passes.
            SubDocument subDocumento = documentRange.BeginUpdateDocument();
            ParagraphCollection paragraphsDocumento = (ParagraphCollection)subDocumento.Paragraphs.Get(documentRange);
            // Clearing first keeps index i pointing to the same paragraph in both lists.
            LimparListasParagrafosInformacoes();

            // The bound comes from the main document while items come from the range's collection;
            // both span the whole document.
            for (var i = 0; i < richEditControl.Document.Paragraphs.Count; i++)
            {
                string textoParagrafo = richEditControl.Document.GetText(paragraphsDocumento[i].Range);
                ListaParagrafos.Add(paragraphsDocumento[i]);
                InformacaoParagrafo informacaoParagrafo = PreencherInformacaoParagrafo(paragraphsDocumento, i, textoParagrafo);
                ListaInformacaoParagrafo.Add(informacaoParagrafo);
            }

            // Both passes only ever set a flag to true, so their order does not change the result.
            EncontrarTabelas(richEditControl);
            EncontrarImagens(richEditControl);
            documentRange.EndUpdateDocument(subDocumento);

            foreach (InformacaoParagrafo paragrafo in ListaInformacaoParagrafo)
            {
                DebugSistema.ExibirPropriedadesObjeto(paragrafo);
            }
        }

        /// <summary>
        /// Método responsável pelo encontro das imagens na dissertação.
        /// </summary>
        private static void EncontrarImagens(RichEditControl richEditControl)
        {
            foreach (InformacaoParagrafo informacaoParagrafo in ListaInformacaoParagrafo)
            {
                foreach (DocumentImage item in richEditControl.Document.Images)
                {
                    // Every image is checked against every paragraph, so the cost grows as
                    // paragraphs times images.
                    var paraInicio = informacaoParagrafo.Paragrafo.Range.Start.ToInt();
                    var paraFim = informacaoParagrafo.Paragrafo.Range.End.ToInt();
                    var imgInicio = item.Range.Start.ToInt();
                    var imgFim = item.Range.End.ToInt();

                    // A paragraph is flagged when it starts where an image starts or ends where an
                    // image ends; an image in mid-paragraph that matches neither position leaves
                    // the flag false.
                    if (paraInicio == imgInicio)
                    {
                        informacaoParagrafo.EImagem = true;
                    }

                    if (paraFim == imgFim)
                    {
                        informacaoParagrafo.EImagem = true;
                    }
                }
            }
        }

        /// <summary>
        /// Método responsável pelo encontro das tabelas na dissertação.
        /// </summary>
        private static void EncontrarTabelas(RichEditControl richEditControl)
        {
            foreach (InformacaoParagrafo informacaoParagrafo in ListaInformacaoParagrafo)
            {
                foreach (Table item in richEditControl.Document.Tables)
                {
                    var paraInicio = informacaoParagrafo.Paragrafo.Range.Start.ToInt();
                    var paraFim = informacaoParagrafo.Paragrafo.Range.End.ToInt();
                    var tabInicio = item.Range.Start.ToInt();
                    var tabFim = item.Range.End.ToInt();

                    // Containment test: the paragraph must lie wholly inside the table; with a
                    // table spanning 100–200, a paragraph at 120–130 is flagged and one at 90–130
                    // is not.
                    if (paraInicio >= tabInicio && paraFim <= tabFim)
                    {
                        informacaoParagrafo.ETabela = true;
                    }
                }
            }
        }

        private static InformacaoParagrafo PreencherInformacaoParagrafo(ParagraphCollection paragraphs, int i, string textoParagrafo)
        {
            // Every flag starts false; only ETabela and EImagem are updated later in this class.
            return new InformacaoParagrafo
            {
                Paragrafo = paragraphs[i],
                TextoParagrafo = textoParagrafo,
                ETitulo = false,
                ETabela = false,
                EImagem = false,
            };
        }

        /// <summary>
        /// Public so callers can reset the shared lists without rescanning a document.
        /// </summary>
        public static void LimparListasParagrafosInformacoes()
        {
            DebugSistema.DebugFluxoMetodo();
            ListaParagrafos.Clear();
            ListaInformacaoParagrafo.Clear();
        }
    }
}
