/*
 * Builds a standalone DevExpress document that lists the figures in
 * GerenciadorListas.ListaDeFiguras. The output is a centered bold title followed by a borderless
 * three-column table, with one row per figure holding "Figura N.", its description and its page
 * number. GerarArquivoListaFiguras creates a fresh RichEditDocumentServer and sets portrait A4,
 * point units and margins. It then fills the table inside nested document and table update blocks
 * and returns the server, or null when there are no figures. The two private helpers set the page
 * and strip the table borders, and both must run before the table is filled.
 */
namespace FormatterDevExpress.MODEL
{
    using System.Drawing.Printing;
    using DevExpress.XtraRichEdit.API.Native;
    using MODEL.GERAR_ARQUIVO;
    using ENUM;
    using DevExpress.XtraRichEdit;

    /// <summary>
    ///     Classe responsável pela geração da lista de figuras.
    /// </summary>
    public class ListaFiguraModel
    {
        /// <summary>
        /// Text inserted as the first paragraph of the generated document.
        /// </summary>
        private readonly string _tituloListaFiguras = "LISTA DE FIGURAS";

        /// <summary>
        ///     Método responsável por gerar a lista de figuras existentes na dissertação.
        /// </summary>
        public RichEditDocumentServer GerarArquivoListaFiguras()
        {
            // A new in-memory document server is created on each call, so every call returns an
            // independent document instead of reusing a form control.
            var _richEditControlListaFigura = new RichEditDocumentServer();
            var dFigura = _richEditControlListaFigura.Document;

            // Batches all later edits; the matching EndUpdate is in the last finally block, after
            // the rows are filled.
            dFigura.BeginUpdate();

            // Fixed layout for tables created afterwards, so the widths applied at the end are
            // kept instead of being resized by cell content.
            dFigura.DefaultTableProperties.TableLayout = TableLayoutType.Fixed;
            dFigura.DefaultParagraphProperties.Alignment = ParagraphAlignment.Left;

            // This also switches the document unit to points, so the numeric spacing values set
            // below are read as points.
            DefinirConfiguracaoPaginaDocumento(dFigura);

            // Margins go on the first section, the only one a new document has.
            DocumentoRichEditControl.DefinirMargensDocumento(dFigura.Sections[0]);

            // 1 - Definindo linhas e colunas da tabela que armazenará os dados.
            int countColunas = 3;
            // The table gets exactly one row per figure, so the row count must be read from the
            // same list the loop walks.
            int countLinhas = GerenciadorListas.ListaDeFiguras.Count;
            if (countLinhas == 0)
            {
                // Callers must treat a null result as "no figures to list".
                return null;
            }

            // 2 - Limpando RichEditControl.
            dFigura.Delete(dFigura.Range);

            // 3 - Inserindo o título da lista de figuras.
            DocumentRange titleRange = dFigura.InsertSingleLineText(dFigura.Range.Start, _tituloListaFiguras);
            // The paragraph holding the title, so alignment and spacing change only the title
            // line.
            Paragraph titleParagraph = dFigura.Paragraphs.Get(titleRange.Start);
            titleParagraph.Alignment = ParagraphAlignment.Center;
            // With point units, the title sits 147 points below the top margin and is followed by
            // 40 points before the table.
            titleParagraph.SpacingBefore = 147;
            titleParagraph.SpacingAfter = 40;
            titleParagraph.LineSpacingType = ParagraphLineSpacing.Single;

            // 4 - Formatando o título da lista de figuras.
            CharacterProperties cp = _richEditControlListaFigura.Document.BeginUpdateCharacters(titleRange);
            // These settings are held until EndUpdateCharacters commits them to the title range.
            cp.FontName = "Arial";
            cp.FontSize = 12;
            cp.Bold = true;
            dFigura.EndUpdateCharacters(cp);

            // 5 - Criando a tabela.
            Table tFigura = dFigura.Tables.Create(dFigura.Range.End, countLinhas, countColunas, AutoFitBehaviorType.FixedColumnWidth);

            // With every border off, the list reads as plain aligned columns.
            DefinirBordasTabela(tFigura);
            try
            {
                // Arial 12 is applied to the whole table range while the cells are still empty.
                tFigura.BeginUpdate();
                CharacterProperties cpTabela = dFigura.BeginUpdateCharacters(tFigura.Range);
                cpTabela.FontSize = 12;
                cpTabela.FontName = "Arial";
                dFigura.EndUpdateCharacters(cpTabela);
            }
            finally
            {
                tFigura.EndUpdate();
            }

            try
            {
                // Second update block for filling rows; its finally closes both the table update
                // and the document update opened at the start.
                tFigura.BeginUpdate();
                // Row index advanced once per figure; for three figures the rows used are 0, 1 and
                // 2, matching the three rows created.
                var i = 0;
                foreach (ImagemModel figura in GerenciadorListas.ListaDeFiguras)
                {
                    // Example: IndiceFigura 3 gives "Figura 3." in the first cell.
                    var indiceFigura = $"Figura {figura.IndiceFigura}.";
                    string tituloFigura = figura.DescricaoFigura;
                    string paginaFigura = figura.PaginaFigura.ToString();

                    // Formatando celula Indice da Figura
                    TableRow tableRow = tFigura.Rows[i];
                    TableCell tcIndice = tableRow.FirstCell;
                    // Exact height type uses the row height value as is instead of letting it grow
                    // with the text.
                    tableRow.HeightType = HeightType.Exact;
                    Paragraph paraIndice = dFigura.Paragraphs.Get(tcIndice.Range.Start);
                    paraIndice.Alignment = ParagraphAlignment.Left;
                    paraIndice.SpacingBefore = 0;
                    paraIndice.SpacingAfter = 0;
                    paraIndice.LineSpacingType = ParagraphLineSpacing.Single;

                    // Formatando celula Titulo da Figura
                    Paragraph paraTitulo = dFigura.Paragraphs.Get(tcIndice.Next.Range.Start);
                    paraTitulo.Alignment = ParagraphAlignment.Left;
                    paraTitulo.SpacingBefore = 0;
                    paraTitulo.SpacingAfter = 0;
                    paraTitulo.LineSpacingType = ParagraphLineSpacing.Single;

                    // Formatando celula Pagina da Figura
                    Paragraph paraPagina = dFigura.Paragraphs.Get(tcIndice.Next.Next.Range.Start);
                    paraPagina.Alignment = ParagraphAlignment.Left;
                    paraPagina.SpacingBefore = 0;
                    paraPagina.SpacingAfter = 0;
                    paraPagina.LineSpacingType = ParagraphLineSpacing.Single;

                    // Each cell's character block is opened before its text is inserted and
                    // committed after the insert.
                    CharacterProperties cpIndice = dFigura.BeginUpdateCharacters(tcIndice.Range);
                    CharacterProperties cpTitulo = dFigura.BeginUpdateCharacters(tcIndice.Next.Range);
                    CharacterProperties cpPagina = dFigura.BeginUpdateCharacters(tcIndice.Next.Next.Range);

                    // Each insert goes at the start of its cell's range, which is empty in the
                    // newly created table.
                    dFigura.InsertSingleLineText(tcIndice.Range.Start, indiceFigura);
                    dFigura.InsertSingleLineText(tcIndice.Next.Range.Start, tituloFigura);
                    dFigura.InsertSingleLineText(tcIndice.Next.Next.Range.Start, paginaFigura);

                    dFigura.EndUpdateCharacters(cpIndice);
                    dFigura.EndUpdateCharacters(cpTitulo);
                    dFigura.EndUpdateCharacters(cpPagina);
                    i++;
                }

                // Table dimensions are applied once, after every row has been filled.
                DimensaoTabela.DefinirDimensoesTabelaListaFigTab(tFigura);

                // The finally blocks run before the caller receives the server, so both update
                // blocks are already closed.
                return _richEditControlListaFigura;
            }
            finally
            {
                tFigura.EndUpdate();
                dFigura.EndUpdate();
            }
        }

        /// <summary>
        /// Portrait A4 on the first section, plus point units for every measurement later set
        /// through this document.
        /// </summary>
        private static void DefinirConfiguracaoPaginaDocumento(Document dFigura)
        {
            dFigura.Sections[0].Page.Landscape = false;
            dFigura.Sections[0].Page.PaperKind = PaperKind.A4;
            dFigura.Unit = DevExpress.Office.DocumentUnit.Point;
        }

        /// <summary>
        /// Turns off the four outer borders and the inside horizontal and vertical lines, which
        /// leaves no visible grid.
        /// </summary>
        private static void DefinirBordasTabela(Table tFigura)
        {
            tFigura.Borders.Bottom.LineStyle = TableBorderLineStyle.None;
            tFigura.Borders.Top.LineStyle = TableBorderLineStyle.None;
            tFigura.Borders.Left.LineStyle = TableBorderLineStyle.None;
            tFigura.Borders.Right.LineStyle = TableBorderLineStyle.None;
            tFigura.Borders.InsideHorizontalBorder.LineStyle = TableBorderLineStyle.None;
            tFigura.Borders.InsideVerticalBorder.LineStyle = TableBorderLineStyle.None;
        }
    }
}
