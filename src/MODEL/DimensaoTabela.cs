/*
 * Applies fixed sizes to list tables. Every row gets the exact height _alturaCelula, and each cell
 * gets a fixed preferred width chosen by its column index. One width set is used for three-column
 * figure and table lists, and another for two-column acronym lists.
 */
using DevExpress.XtraRichEdit.API.Native;

namespace FormatterDevExpress.MODEL
{
    static public class DimensaoTabela
    {
        /// <summary>
        /// Row height shared by both layouts, followed by the per-column widths of the figure and
        /// table list layout.
        /// </summary>
        static float _alturaCelula = 21.8f;
        static float _larguraPrimeriaColuna = 50;
        static float _larguraSegundaColuna = 1000f;
        static float _larguraTerceiraColuna = 20;

        static public void DefinirDimensoesTabelaListaFigTab(this Table t)
        {
            DefinirAlturaDasCelulas(t);

            // The column count is read from the first row, so every row must have at least that
            // many cells. Columns past index 2 get the Fixed type but keep their existing width.
            for (int coluna = 0; coluna < t.FirstRow.Cells.Count; coluna++)
            {
                for (int linha = 0; linha < t.Rows.Count; linha++)
                {
                    if (coluna == 0)
                    {
                        t.Rows[linha].Cells[coluna].PreferredWidth = _larguraPrimeriaColuna;
                    }

                    if (coluna == 1)
                    {
                        t.Rows[linha].Cells[coluna].PreferredWidth = _larguraSegundaColuna;
                    }

                    if (coluna == 2)
                    {
                        t.Rows[linha].Cells[coluna].PreferredWidth = _larguraTerceiraColuna;
                    }

                    t.Rows[linha].Cells[coluna].PreferredWidthType = WidthType.Fixed;
                }
            }
        }

        static public void DefinirDimensoesTabelaListaSiglas(this Table t)
        {

            DefinirAlturaDasCelulas(t);

            // Same scheme with two columns: index 0 gets 100 and index 1 gets 3000, and any
            // further column only gets the Fixed type.
            for (int coluna = 0; coluna < t.FirstRow.Cells.Count; coluna++)
            {
                for (int linha = 0; linha < t.Rows.Count; linha++)
                {
                    if (coluna == 0)
                    {
                        t.Rows[linha].Cells[coluna].PreferredWidth = 100;
                    }

                    if (coluna == 1)
                    {
                        t.Rows[linha].Cells[coluna].PreferredWidth = 3000;
                    }

                    t.Rows[linha].Cells[coluna].PreferredWidthType = WidthType.Fixed;
                }
            }
        }

        static private void DefinirAlturaDasCelulas(Table t)
        {
            for (int linha = 0; linha < t.Rows.Count; linha++)
            {
                t.Rows[linha].HeightType = HeightType.Exact;
                t.Rows[linha].Height = _alturaCelula;
            }
        }

    }
}
