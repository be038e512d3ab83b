/*
 * Builds a table of contents in a RichEditControl document from a list of entries passed to the
 * constructor. GerarSumario inserts a centred bold "SUMÁRIO" heading and creates a borderless
 * three-column table below it, with one row per entry. It sets the table font and adds a dotted
 * tab stop to the middle column of each row. It then fills each row with the entry's number, its
 * title followed by a tab, and its page number. The tab reaches the dotted tab stop, so dots run
 * from the title towards the page column.
 */
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using FormatterDevExpress.BD.Repository;
using FormatterDevExpress.MODEL.UTIL;
using System;
using System.Collections.Generic;

namespace FormatterDevExpress.MODEL
{
    public class SumarioModel
    {
        /// <summary>
        /// Private copy of the entries; row i of the generated table shows entry i, so the order of
        /// this list is the order of the contents.
        /// </summary>
        private List<ParagrafoSumario> ListaParagrafosSumario { get; set; } = new List<ParagrafoSumario>();
        private DevExpress.XtraRichEdit.RichEditControl _richEditControlTrabalhoCompleto;

        /// <summary>
        /// AddRange appends the caller's entries to the list, so adding to or removing from the
        /// caller's list afterwards does not change this one.
        /// </summary>
        public SumarioModel(DevExpress.XtraRichEdit.RichEditControl richEditControlTrabalhoCompleto, List<ParagrafoSumario> listaParagrafoSumario)
        {
            this._richEditControlTrabalhoCompleto = richEditControlTrabalhoCompleto;
            ListaParagrafosSumario.AddRange(listaParagrafoSumario);
        }

        /// <summary>
        /// Steps run in a fixed order: title, table, borders, fonts and tab stops, then text. The
        /// tab stops and fonts are set on the empty cells before any text goes in.
        /// </summary>
        public void GerarSumario(Section sectionSumario, DocumentPosition documentPositionSumario)
        {
            var documentoSumario = this._richEditControlTrabalhoCompleto.Document;

            // The number of entries sets the number of rows, which keeps rowIndex in the fill loop
            // within the table.
            var linhas = ListaParagrafosSumario.Count; //Calcula número de linhas
            var colunas = 3;

            var documentRangeTituloSumario = documentoSumario.InsertSingleLineText(documentPositionSumario, "SUMÁRIO");

            // Fetches the paragraph at the insertion position, the one now holding "SUMÁRIO", so
            // that the alignment and spacing apply to the heading.
            var paragrafoTituloSumario = documentoSumario.Paragraphs.Get(documentPositionSumario);

            paragrafoTituloSumario.Alignment = ParagraphAlignment.Center;
            paragrafoTituloSumario.SpacingBefore = 147f;
            paragrafoTituloSumario.SpacingAfter = 40f;

            CharacterProperties characterPropertiesSumario = documentoSumario.BeginUpdateCharacters(documentRangeTituloSumario);
            characterPropertiesSumario.FontName = "Arial";
            characterPropertiesSumario.FontSize = 12;
            characterPropertiesSumario.Bold = true;
            documentoSumario.EndUpdateCharacters(characterPropertiesSumario);

            // The table is created at the end of the heading's range, so it sits directly after
            // the "SUMÁRIO" text.
            documentoSumario.BeginUpdate();
            //Create a position at the end of the document
            var pos = documentoSumario.CreatePosition(documentRangeTituloSumario.End.ToInt());

            //Create a table inside the document
            var tableSumario = documentoSumario.Tables.Create(pos, linhas, colunas, AutoFitBehaviorType.AutoFitToWindow);

            DefinirEstiloBordasTabela(tableSumario);
            documentoSumario.EndUpdate();

            try
            {
                tableSumario.BeginUpdate();
                CharacterProperties characterProperties = documentoSumario.BeginUpdateCharacters(tableSumario.Range);
                characterProperties.FontSize = 12;
                characterProperties.FontName = "Arial";

                documentoSumario.EndUpdateCharacters(characterProperties);

                // Adds the dotted right tab stop to column index 1 of every row while the cells
                // are still empty; errors inside are reported there and not rethrown.
                InserirPreenchimentoTabulacaoPorPonto(documentoSumario, tableSumario);
            }
            finally
            {
                tableSumario.EndUpdate();
            }

            try
            {
                tableSumario.BeginUpdate();
                // Each entry fills the row at the same index; the counter advances once per entry.
                var rowIndex = 0;

                foreach (var paragrafoSumario in ListaParagrafosSumario)
                {
                    var numeroTituloParagrafoSumario = paragrafoSumario.NumeroTitulo;                        
                    var textoTituloParagrafoSumario = paragrafoSumario.TextoTitulo;
                    var numeroPaginaTituloParagrafoSumario = paragrafoSumario.PaginaTitulo.ToString();
                    var tituloEmNegrito = paragrafoSumario.TextoNegrito;

                    var row = tableSumario.Rows[rowIndex];//Obtem linha atual
                    row.HeightType = HeightType.AtLeast;

                    //Estilizando Paragrafo da celula
                    var cellOne = row.FirstCell;

                    // Sets column widths per row: 47.3 for the number, 379.5 for the title and
                    // 30.85 for the page. The title width matches the 379.5 tab-stop position set
                    // earlier.
                    var firstCol = row.Cells[0];
                    firstCol.PreferredWidth = 47.3f;
                    var secondCol = row.Cells[1];
                    secondCol.PreferredWidth = 379.5f;
                    var thirdCol = row.Cells[2];
                    thirdCol.PreferredWidth = 30.85f;
                   

                    // The cells are reached from FirstCell through Next and Next.Next, which give
                    // the number, title and page columns; the page column alone is right-aligned.
                    var paragraphNumeroTituloParagrafoSumario = documentoSumario.Paragraphs.Get(cellOne.Range.Start);
                    paragraphNumeroTituloParagrafoSumario.SpacingBefore = 0f;
                    paragraphNumeroTituloParagrafoSumario.SpacingAfter = 0f;
                    paragraphNumeroTituloParagrafoSumario.LineSpacingType = ParagraphLineSpacing.Sesquialteral;
                    paragraphNumeroTituloParagrafoSumario.Alignment = ParagraphAlignment.Justify;

                    var paragraphTextoTituloParagrafoSumario = documentoSumario.Paragraphs.Get(cellOne.Next.Range.Start);
                    paragraphTextoTituloParagrafoSumario.SpacingBefore = 0f;
                    paragraphTextoTituloParagrafoSumario.SpacingAfter = 0f;
                    paragraphTextoTituloParagrafoSumario.LineSpacingType = ParagraphLineSpacing.Sesquialteral;
                    paragraphTextoTituloParagrafoSumario.Alignment = ParagraphAlignment.Justify;

                    var paragraphNumeroPaginaTituloParagrafoSumario = documentoSumario.Paragraphs.Get(cellOne.Next.Next.Range.Start);
                    paragraphNumeroPaginaTituloParagrafoSumario.SpacingBefore = 0f;
                    paragraphNumeroPaginaTituloParagrafoSumario.SpacingAfter = 0f;
                    paragraphNumeroPaginaTituloParagrafoSumario.LineSpacingType = ParagraphLineSpacing.Sesquialteral;
                    paragraphNumeroPaginaTituloParagrafoSumario.Alignment = ParagraphAlignment.Right;

                    // Character properties for the number and title cells are opened before the
                    // text goes in. Bold is set only when the entry's TextoNegrito flag is true,
                    // and both are closed after the inserts.
                    var charactersNumeroTitulo = documentoSumario.BeginUpdateCharacters(cellOne.Range);
                    var charactersTextoTitulo = documentoSumario.BeginUpdateCharacters(cellOne.Next.Range);
                   
                    if (tituloEmNegrito)
                    {
                        charactersNumeroTitulo.Bold = true;
                        charactersTextoTitulo.Bold = true;
                    }

                    documentoSumario.InsertSingleLineText(cellOne.Range.Start, numeroTituloParagrafoSumario);
                    // The title is followed by a space and a tab, so the text moves on to the
                    // dotted right tab stop in this cell.
                    documentoSumario.InsertSingleLineText(cellOne.Next.Range.Start, string.Format("{0} \t", textoTituloParagrafoSumario)); //Espaço + Tabulação
                    documentoSumario.InsertSingleLineText(cellOne.Next.Next.Range.Start, numeroPaginaTituloParagrafoSumario);

                    documentoSumario.EndUpdateCharacters(charactersNumeroTitulo);
                    documentoSumario.EndUpdateCharacters(charactersTextoTitulo);

                    rowIndex++;
                }
            }

            finally
            {
                tableSumario.EndUpdate();
            }      
        }

        /// <summary>
        /// Adds, to each row's middle cell, a right-aligned tab stop at 379.5 with a dot leader.
        /// Any exception is logged and shown to the user in an error message instead of being
        /// passed on. Both update scopes are closed in finally.
        /// </summary>
        private void InserirPreenchimentoTabulacaoPorPonto(Document documentoSumario, Table tabelaSumario)
        {
            documentoSumario.BeginUpdate();
            tabelaSumario.BeginUpdate();

            try
            {
                // Goes by the table's own row count, so every row gets the tab stop whatever the
                // entry list holds.
                var linhas = tabelaSumario.Rows.Count; //Calcula número de linhas
                               
                var colunaDois = 1;

                for (int indiceLinha = 0; indiceLinha < linhas; indiceLinha++)
                {
                    //Obtém o alcance de celula conforme a linha atual e a coluna que você deseja
                    DocumentRange cellRange = tabelaSumario[indiceLinha, colunaDois].Range;

                    //Estilo Texto Celula
                    Paragraph paragraph = documentoSumario.Paragraphs.Get(cellRange.Start); //Pega o paragrafo que estamos trabalhando
                    TabInfoCollection tabInfoCollection = paragraph.BeginUpdateTabs(true);
                    
                    TabInfo tabInfo = new TabInfo();
                    tabInfo.Alignment = TabAlignmentType.Right;
                    tabInfo.Leader = TabLeaderType.Dots;
                    tabInfo.Position = 379.5f;
                    tabInfoCollection.Add(tabInfo);

                    paragraph.EndUpdateTabs(tabInfoCollection);

                }
            }

            catch (Exception e)
            {
                DebugSistema.GravarLogErro(e, "InserirPreenchimentoTabulacaoPorPonto");
                CaixaMensagem.Erro(string.Format("Ocorreu uma falha ao tentar formatar o sumário. Mensagem: {0}", e.Message));
            }

            finally
            {
                tabelaSumario.EndUpdate();
                documentoSumario.EndUpdate();
            }
        }

        /// <summary>
        /// Sets the outer and inside borders to None, so only the text of the contents shows.
        /// </summary>
        private static void DefinirEstiloBordasTabela(Table tabela)
        {
            //Turning off borders
            tabela.Borders.Bottom.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.Top.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.Left.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.Right.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.InsideHorizontalBorder.LineStyle = TableBorderLineStyle.None;
            tabela.Borders.InsideVerticalBorder.LineStyle = TableBorderLineStyle.None;
        }

        /// <summary>
        /// Uppercases TextoTitulo of every entry marked as a primary or secondary title; other
        /// entries keep their text.
        /// </summary>
        private void TransformarTitulosPrimarioSecundarioCaixaAlta()
        {
            foreach (var paragrafoSumario in ListaParagrafosSumario)
            {
                var tituloPrimarioSecundario = paragrafoSumario.TituloPrimario || paragrafoSumario.TituloSecundario;

                var tituloSumario = paragrafoSumario.TextoTitulo;

                if (tituloPrimarioSecundario)
                {
                    paragrafoSumario.TextoTitulo = tituloSumario.ToUpper();
                }
            }
        }
    }
}
