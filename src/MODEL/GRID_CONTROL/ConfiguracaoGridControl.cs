/*
 * Holds shared colour constants and helpers that style DevExpress grid views. One helper
 * alternates the row colours, another recolours the focused cell and row, and an extension method
 * reads a cell as a checkbox value. The helpers only set appearance properties on the given view
 * and keep no state.
 */
using DevExpress.XtraGrid.Views.Grid;

using System.Drawing;

namespace FormatterDevExpress.MODEL.GRID_CONTROL
{
    public static class ConfiguracaoGridControl
    {
        public static readonly Color CorTitulo = Color.Blue;
        public static readonly Color CorLetraTitulo = Color.White;
        public static readonly Color CorTopicoCapitulo = Color.Orange;
        public static readonly Color CorTabela = Color.Gray;
        public static readonly Color CorImagem = Color.Yellow;

        public static readonly Color CorTituloPrimario = Color.Blue;
        public static readonly Color CorTituloSecundario = Color.Green;
        public static readonly Color CorTituloTerciario = Color.Salmon;
        public static readonly Color CorTituloQuaternario = Color.Khaki;

        public static readonly Color CorApendice = Color.Violet;
        public static readonly Color CorAnexo = Color.Aqua;

        public static void EfeitoZebra(GridView gridView)
        {           
            gridView.Appearance.OddRow.BackColor = Color.White;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.Appearance.EvenRow.BackColor = Color.DeepSkyBlue;
            gridView.OptionsView.EnableAppearanceEvenRow = true;
        }

        public static void MudarCorCelulaFocada(GridView gridView)
        {
            gridView.Appearance.FocusedCell.BackColor = Color.Blue;
            gridView.Appearance.FocusedCell.ForeColor = Color.White;
            gridView.Appearance.FocusedRow.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Turns the cell's value into text and parses it as a boolean. The result is true only
        /// when parsing succeeds and the value is true, so "True" or "true" give true, while "1",
        /// "yes" or any unparsable text give false.
        /// </summary>
        public static bool ObterValorCaixaSelecao(this GridView gridView, int linhaCorrente, string nomeColuna)
        {
            var valorCaixaSelecao = false;
            valorCaixaSelecao = bool.TryParse(gridView.GetRowCellValue(linhaCorrente, nomeColuna).ToString(), out valorCaixaSelecao) && valorCaixaSelecao;
            return valorCaixaSelecao;
        }
    }
}
