/*
 * Converts between a combo box's selected index and an academic title abbreviation, both ways.
 * Index 0, 1 and 2 match "M.Sc", "D.Sc" and "P.h.D".
 */
using System.Windows.Forms;

namespace FormatterDevExpress.MODEL
{
    public static class TituloAcademico
    {
        /// <summary>
        /// Any other index, including -1 when nothing is selected, gives an empty string.
        /// </summary>
        public static string ObterTituloAcademico(ComboBox comboBox)
        {
            var tituloAcademico = string.Empty;
            switch (comboBox.SelectedIndex)
            {
                case 0:
                    tituloAcademico = "M.Sc";
                    break;
                case 1:
                    tituloAcademico = "D.Sc";
                    break;
                case 2:
                    tituloAcademico = "P.h.D";
                    break;
                default:
                    break;
            }

            return tituloAcademico;
        }

        /// <summary>
        /// The input is trimmed before matching, so " D.Sc " gives 1. Any unknown text gives -1,
        /// the index a ComboBox uses for no selection.
        /// </summary>
        public static int ObterIndiceComboBoxTituloAcademico(string siglaTituloAcademico)
        {
            var indice = -1;
            
            switch (siglaTituloAcademico.Trim())
            {
                case "M.Sc":
                    indice = 0;
                    break;
                case "D.Sc":
                    indice = 1;
                    break;
                case "P.h.D":
                    indice = 2;
                    break;
                default:
                    break;
            }

            return indice;
        }
    }
}
