/*
 * Builds a standalone DevExpress document that lists the tables in
 * GerenciadorListas.ListaDeTabelas. The output is a centered bold title followed by a borderless
 * three-column table, one row per entry with "Tabela N.", its description and its page number.
 * GerarArquivoListaTabelas creates a new RichEditDocumentServer and configures portrait A4, point
 * units and margins. It then fills the table inside nested document and table update blocks and
 * returns the server, or null when the list is empty. The private helpers for page setup and
 * borders run before any row is filled.
 */
namespace FormatterDevExpress.MODEL
{
    using DevExpress.XtraRichEdit.API.Native;
    using MODEL.GERAR_ARQUIVO;
    using System;
    using System.Drawing.Printing;
    using ENUM;
    using DevExpress.XtraRichEdit;

    /// <summary>
    /// Each call produces its own document and shares no state between calls apart from the static
    /// lists it reads.
    /// </summary>
    public class ListaTabelaModel
    {
        /// <summary>
        /// Title placed as the first paragraph of the generated document.
        /// </summary>
        private readonly string _tituloListaTabelas = "LISTA DE TABELAS";

        /// <summary>
        /// Método responsável por gerar a lista total das tabelas da dissertação.
        /// </summary>
        public RichEditDocumentServer GerarArquivoListaTabelas()
        {
            // A fresh document server per call, so the returned document is not tied to any form
            // control.
            var _richEditControlListaTabela = new RichEditDocumentServer();            
            Document dTabela = _richEditControlListaTabela.Document;

            // Opens a document-wide update; it is closed in the last finally block together with
            // the second table update.
            dTabela.BeginUpdate();

            // Fixed layout for tables created later, so the widths set at the end are not
            // overridden by cell content.
            dTabela.DefaultTableProperties.TableLayout = TableLayoutType.Fixed;
            dTabela.DefaultParagraphProperties.Alignment = ParagraphAlignment.Left;

            // Also sets the unit to points, so the spacing numbers below are read as points.
            DefinirConfiugracoesPaginaDocumento(dTabela);
            DocumentoRichEditControl.DefinirMargensDocumento(dTabela.Sections[0]);

            // 1 - Definindo linhas e colunas da tabela que armazenará os dados.
            int countColunas = 3;
            // One table row is created per entry, so the loop below must walk this same list.
            int countLinhas = GerenciadorListas.ListaDeTabelas.Count;
            if (countLinhas == 0)
            {
                // A null return signals that the dissertation has no tables to list.
                return null;
            }

            // 2 - Limpando RichEditControl.
            dTabela.Delete(dTabela.Range);

            // 3 - Inserindo o título da lista de tabelas.
            DocumentRange titleRange = dTabela.InsertSingleLineText(dTabela.Range.Start, _tituloListaTabelas);
            // The title's own paragraph, so its centering and spacing affect only that line.
            Paragraph titleParagraph = dTabela.Paragraphs.Get(titleRange.Start);
            titleParagraph.Alignment = ParagraphAlignment.Center;
            // In points: 147 before the title and 40 between the title and the table.
            titleParagraph.SpacingBefore = 147;
            titleParagraph.SpacingAfter = 40;
            titleParagraph.LineSpacingType = ParagraphLineSpacing.Single;

            // 4 - Formatando o título da lista de tabelas.
            CharacterProperties cpTitleRange = dTabela.BeginUpdateCharacters(titleRange);
            cpTitleRange.FontName = "Arial";
            cpTitleRange.FontSize = 12;
            cpTitleRange.Bold = true;
            dTabela.EndUpdateCharacters(cpTitleRange);

            // 5 - Criando a tabela.
            Table tTabela = dTabela.Tables.Create(dTabela.Range.End, countLinhas, countColunas, AutoFitBehaviorType.FixedColumnWidth);

            // Without borders the list reads as plain aligned columns.
            DefinirBordasTabela(tTabela);

            // 6 -  Definindo os estilos das células da tabela
            try
            {
                tTabela.BeginUpdate();
                // Applies Arial 12 to the whole table range before any text exists in it.
                CharacterProperties cpTabela = dTabela.BeginUpdateCharacters(tTabela.Range);
                cpTabela.FontSize = 12;
                cpTabela.FontName = "Arial";
                dTabela.EndUpdateCharacters(cpTabela);
            }
            finally
            {
                tTabela.EndUpdate();
            }

            try
            {
                // This block fills the rows; its finally also closes the document update opened at
                // the start.
                tTabela.BeginUpdate();
                // Row index kept in step with the list; for two entries, rows 0 and 1 are used,
                // matching the two rows created.
                var i = 0;
                foreach (TabelaModel tabela in GerenciadorListas.ListaDeTabelas)
                {
                    // Example: IndiceTabela 2 gives "Tabela 2." in the first cell.
                    var indiceTabela = $"Tabela {tabela.IndiceTabela}.";
                    string tituloTabela = tabela.DescricaoTabela;
                    string paginaTabela = tabela.PaginaTabela.ToString();

                    // Formatando celula Indice da Tabela
                    TableRow tableRow = tTabela.Rows[i];
                    TableCell tcIndice = tableRow.FirstCell;
                    // Exact height uses the row height value as set instead of growing with the
                    // text.
                    tableRow.HeightType = HeightType.Exact;
                    Paragraph paraIndice = dTabela.Paragraphs.Get(tcIndice.Range.Start);
                    paraIndice.Alignment = ParagraphAlignment.Left;
                    paraIndice.SpacingBefore = 0;
                    paraIndice.SpacingAfter = 0;
                    paraIndice.LineSpacingType = ParagraphLineSpacing.Single;

                    // Formatando celula Titulo da Tabela
                    Paragraph paraTitulo = dTabela.Paragraphs.Get(tcIndice.Next.Range.Start);
                    paraTitulo.Alignment = ParagraphAlignment.Left;
                    paraTitulo.SpacingBefore = 0;
                    paraTitulo.SpacingAfter = 0;
                    paraTitulo.LineSpacingType = ParagraphLineSpacing.Single;

                    // Formatando celula Pagina da Tabela
                    Paragraph paraPagina = dTabela.Paragraphs.Get(tcIndice.Next.Next.Range.Start);
                    paraPagina.Alignment = ParagraphAlignment.Left;
                    paraPagina.SpacingBefore = 0;
                    paraPagina.SpacingAfter = 0;
                    paraPagina.LineSpacingType = ParagraphLineSpacing.Single;

                    // The character blocks are opened before the text goes in and committed right
                    // after.
                    CharacterProperties cpIndice = dTabela.BeginUpdateCharacters(tcIndice.Range);
                    CharacterProperties cpTitulo = dTabela.BeginUpdateCharacters(tcIndice.Next.Range);
                    CharacterProperties cpPagina = dTabela.BeginUpdateCharacters(tcIndice.Next.Next.Range);

                    // The text goes at the start of each cell, which is empty in the new table.
                    dTabela.InsertSingleLineText(tcIndice.Range.Start, indiceTabela);
                    dTabela.InsertSingleLineText(tcIndice.Next.Range.Start, tituloTabela);
                    dTabela.InsertSingleLineText(tcIndice.Next.Next.Range.Start, paginaTabela);

                    dTabela.EndUpdateCharacters(cpIndice);
                    dTabela.EndUpdateCharacters(cpTitulo);
                    dTabela.EndUpdateCharacters(cpPagina);
                    i++;
                }

                // Table dimensions are applied once, after every row is filled.
                DimensaoTabela.DefinirDimensoesTabelaListaFigTab(tTabela);
                // Both finally steps complete before the caller gets the server, so it arrives
                // with its updates closed.
                return _richEditControlListaTabela;
            }
            finally
            {
                tTabela.EndUpdate();
                dTabela.EndUpdate();
            }
        }

        /// <summary>
        /// Sets the outer four borders and both inside border kinds to none.
        /// </summary>
        private static void DefinirBordasTabela(Table tTabela)
        {
            tTabela.Borders.Bottom.LineStyle = TableBorderLineStyle.None;
            tTabela.Borders.Top.LineStyle = TableBorderLineStyle.None;
            tTabela.Borders.Left.LineStyle = TableBorderLineStyle.None;
            tTabela.Borders.Right.LineStyle = TableBorderLineStyle.None;
            tTabela.Borders.InsideHorizontalBorder.LineStyle = TableBorderLineStyle.None;
            tTabela.Borders.InsideVerticalBorder.LineStyle = TableBorderLineStyle.None;
        }

        /// <summary>
        /// Portrait A4 on the only section, plus point units for later measurements.
        /// </summary>
        private static void DefinirConfiugracoesPaginaDocumento(Document dTabela)
        {
            dTabela.Sections[0].Page.Landscape = false;
            dTabela.Sections[0].Page.PaperKind = PaperKind.A4;
            dTabela.Unit = DevExpress.Office.DocumentUnit.Point;
        }
    }
}
