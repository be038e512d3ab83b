/*
 * Fills the form's acronym-list control with a centered bold title and a borderless two-column
 * table. The table has one row per entry of GerenciadorListas.ListaDeSiglas, sorted by trimmed
 * acronym. The filled control is then handed to GerarArquivo to be written out as the
 * LISTA_DE_SIGLAS component. Unlike a fresh document server, the control comes from
 * SessaoUsuario.FormFormatter, so each run clears and reuses that control's document and returns
 * nothing. The constructor sets A4 paper on that same control before any list is generated.
 */
namespace FormatterDevExpress.MODEL
{
    using DevExpress.XtraRichEdit.API.Native;
    using MODEL.GERAR_ARQUIVO;
    using System;
    using System.Linq;
    using ENUM;
    using DevExpress.XtraRichEdit;

    /// <summary>
    /// Classe responsável pela geração da Lista de Siglas da dissertação.
    /// </summary>
    public class ListaSiglasModel
    {
        /// <summary>
        /// Text appended as the first paragraph after the control is cleared.
        /// </summary>
        private readonly string _tituloListaSiglas = "LISTA DE ABREVIATURAS E SIGLAS";

        public ListaSiglasModel()
        {
            // Property initializers run before the constructor body, so RichEditControlListaSiglas
            // already refers to the form's control here.
            TipoPapel.DefinirTipoPapelA4(RichEditControlListaSiglas);
        }

        public string NomeCompletoArquivoCapa { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to a control owned by the form, so content written here appears in that control
        /// and stays there between calls.
        /// </summary>
        public RichEditControl RichEditControlListaSiglas { get; set; } = SessaoUsuario.FormFormatter.richEditControlListaSiglas;

        /// <summary>
        /// Método responsável por gerar arquivo da Lista de Siglas.
        /// </summary>
        public void GerarArquivoListaSiglas()
        {
            Document dSigla = RichEditControlListaSiglas.Document;
            // 1 - Definindo linhas e colunas da tabela que será criada

            const int countColunas = 2;
            // The count is taken from the unsorted list; the sorted copy below has the same number
            // of items, so each created row gets filled.
            int countLinhas = GerenciadorListas.ListaDeSiglas.Count;

            // 2- Limpando RichEditControl.
            dSigla.Delete(dSigla.Range);

            // Margins are set after clearing, on the first section of the control's document.
            DocumentoRichEditControl.DefinirMargensDocumento(dSigla.Sections[0]);

            // 3 - Inserindo o título da lista de siglas.
            DocumentRange titleRange = dSigla.AppendText(_tituloListaSiglas);
            Paragraph titleParagraph = dSigla.Paragraphs.Get(titleRange.Start);
            titleParagraph.Alignment = ParagraphAlignment.Center;
            titleParagraph.SpacingBefore = 147;
            titleParagraph.SpacingAfter = 40;

            // 4 - Formatando o título da lista de siglas.
            CharacterProperties cp = dSigla.BeginUpdateCharacters(titleRange);
            cp.FontName = "Arial";
            cp.FontSize = 12;
            cp.Bold = true;
            dSigla.EndUpdateCharacters(cp);

            // 5 - Criando a tabela.
            Table tabela = dSigla.Tables.Create(dSigla.Range.End, countLinhas, countColunas, AutoFitBehaviorType.FixedColumnWidth);
            // All borders are removed so the acronyms and meanings read as two plain columns.
            DefinirEstiloBordasTabela(tabela);

            // 6 - Definindo os estilos das células da tabela.
            try
            {
                // Arial 12 is applied to the whole table range while its cells are still empty.
                tabela.BeginUpdate();
                CharacterProperties cpTabela = dSigla.BeginUpdateCharacters(tabela.Range);
                cpTabela.FontSize = 12;
                cpTabela.FontName = "Arial";
                dSigla.EndUpdateCharacters(cpTabela);
            }
            finally
            {
                tabela.EndUpdate();
            }

            try
            {
                tabela.BeginUpdate();
                int i = 0;
                // Rows are ordered by acronym after trimming, so a leading space does not change
                // the order; for "UFC" and " ABNT" the rows come out as ABNT, then UFC. A null
                // Sigla throws here.
                foreach (SiglaModel sigla in GerenciadorListas.ListaDeSiglas.OrderBy(s => s.Sigla.Trim()).ToList())
                {
                    string nomeSigla = sigla.Sigla;
                    string significado = sigla.Significado;
                    // Formatando celula da Sigla
                    TableRow tableRow = tabela.Rows[i];
                    // Exact height keeps the row at its set height instead of growing with the
                    // text.
                    tableRow.HeightType = HeightType.Exact;
                    TableCell tcIndice = tableRow.FirstCell;
                    Paragraph paraIndice = dSigla.Paragraphs.Get(tcIndice.Range.Start);
                    paraIndice.Alignment = ParagraphAlignment.Left;
                    paraIndice.SpacingBefore = 0;
                    paraIndice.SpacingAfter = 0;
                    // Formatando celula do Significado
                    Paragraph paraTitulo = dSigla.Paragraphs.Get(tcIndice.Next.Range.Start);
                    paraTitulo.Alignment = ParagraphAlignment.Left;
                    paraTitulo.SpacingBefore = 0;
                    paraTitulo.SpacingAfter = 0;
                    CharacterProperties cpIndice = dSigla.BeginUpdateCharacters(tcIndice.Range);
                    CharacterProperties cpTitulo = dSigla.BeginUpdateCharacters(tcIndice.Next.Range);

                    // Both values are trimmed before insertion, so stray spaces from input do not
                    // reach the cells; a null Significado throws on the next line.
                    dSigla.InsertSingleLineText(tcIndice.Range.Start, nomeSigla.Trim());
                    dSigla.InsertSingleLineText(tcIndice.Next.Range.Start, $"{significado.Trim()}");
                    dSigla.EndUpdateCharacters(cpIndice);
                    dSigla.EndUpdateCharacters(cpTitulo);
                    i++;
                }

                // Table dimensions are applied once, after every row has been filled.
                DimensaoTabela.DefinirDimensoesTabelaListaSiglas(tabela);
            }
            finally
            {
                tabela.EndUpdate();
            }

            // Writes the filled control to the acronym-list directory; this is reached only when
            // filling the table finished without an exception.
            GerarArquivo.GerarArquivoDissertacao(RichEditControlListaSiglas, ControleDiretorio.DiretorioListaSiglas, ComponenteDissertacao.LISTA_DE_SIGLAS);
        }

        private static void DefinirEstiloBordasTabela(Table tabela)
        {
            tabela.Borders.Bottom.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.Top.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.Left.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.Right.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.InsideHorizontalBorder.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.InsideVerticalBorder.LineStyle = TableBorderLineStyle.None;
        }
    }
}
