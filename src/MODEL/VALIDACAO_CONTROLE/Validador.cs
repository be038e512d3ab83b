/*
 * Validates required-field controls and marks them through an ErrorProvider. Each single-control
 * check sets an empty error message on success and "Campo obrgiatório!" on failure, then returns
 * the result. CamposValidados checks the controls held in the shared static list, and two
 * extension methods colour a control to show it as required or optional.
 */
using DevExpress.XtraEditors;
using FormatterDevExpress.MODEL.UTIL;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FormatterDevExpress.MODEL.VALIDACAO_CONTROLE
{
    public static class Validador
    {
        /// <summary>
        /// Shared static list of controls for CamposValidados; callers fill it, and it lives for
        /// the whole process.
        /// </summary>
        public static List<Control> ListaControlesParaValidar = new List<Control>();

        public static bool TextBoxPreenchida(TextBox textBoxParametro, ErrorProvider errorProvider)
        {
            DebugSistema.DebugFluxoMetodo();

            var valida = false;
            if (!string.IsNullOrEmpty(textBoxParametro.Text.Trim()))
            {
                errorProvider.SetError(textBoxParametro, "");
                valida = true;
            }

            else
            {
                errorProvider.SetError(textBoxParametro, "Campo obrgiatório!");
            }

            return valida;
        }

        /// <summary>
        /// Needs a non-null, non-empty EditValue and also non-empty displayed text before it
        /// passes.
        /// </summary>
        public static bool SearchLookUpEditPreenchido(SearchLookUpEdit searchLookUpEditParametro, ErrorProvider errorProvider)
        {
            var editValue = searchLookUpEditParametro.EditValue;

            var valida = false;
            if (editValue != null && !ManipulacaoString.StringNulaOuVazia(editValue.ToString()) && !ManipulacaoString.StringNulaOuVazia(searchLookUpEditParametro.Text))
            {
                errorProvider.SetError(searchLookUpEditParametro, "");
                valida = true;
            }

            else
            {
                errorProvider.SetError(searchLookUpEditParametro, "Campo obrgiatório!");
            }

            return valida;
        }

        public static bool ComboBoxPreenchida(ComboBox comboBoxParametro, ErrorProvider errorProvider)
        {
            DebugSistema.DebugFluxoMetodo();

            var valida = false;
            if (comboBoxParametro.SelectedIndex != -1)
            {
                errorProvider.SetError(comboBoxParametro, "");
                valida = true;
            }

            else
            {
                errorProvider.SetError(comboBoxParametro, "Campo obrgiatório!");
            }

            return valida;
        }

        /// <summary>
        /// The trimmed text "0" counts as empty, so a zero value fails validation just like blank
        /// text.
        /// </summary>
        public static bool SpinEditPreenchido(SpinEdit spinEditParametro, ErrorProvider errorProvider)
        {
            DebugSistema.DebugFluxoMetodo();

            var valida = false;
            var numero = spinEditParametro.Text.Trim();

            if (!string.IsNullOrEmpty(numero) && numero != "0")
            {
                errorProvider.SetError(spinEditParametro, "");
                valida = true;
            }

            else
            {
                errorProvider.SetError(spinEditParametro, "Campo obrgiatório!");
            }

            return valida;
        }

        /// <summary>
        /// Only TextBox and ComboBox entries are checked; any other control type is counted as
        /// neither valid nor invalid. Success needs no failures and every list entry valid. For
        /// example, two filled TextBoxes plus one SpinEdit give 2 valid out of 3, so the result is
        /// false.
        /// </summary>
        public static bool CamposValidados(ErrorProvider errorProvider)
        {
            var valida = false;

            var listaControlesValidados = new List<Control>();
            var listaControlesNaoValidados = new List<Control>();

            listaControlesValidados.Clear();
            listaControlesNaoValidados.Clear();


            foreach (var item in ListaControlesParaValidar)
            {
                if (item is TextBox || item is ComboBox)
                {
                    // Whitespace-only text fails here, and the error text differs from the one the
                    // single-control checks set.
                    if (!string.IsNullOrEmpty(item.Text) && !string.IsNullOrWhiteSpace(item.Text))
                    {

                        errorProvider.SetError(item, "");
                        listaControlesValidados.Add(item);
                    }

                    else
                    {
                        listaControlesNaoValidados.Add(item);
                        errorProvider.SetError(item, "Campo de preenchimento obrigatório");
                    }
                }
            }

            if (listaControlesNaoValidados.Count == 0 && listaControlesValidados.Count == ListaControlesParaValidar.Count)
            {
                valida = true;
            }

            return valida;
        }

        /// <summary>
        /// Required controls get a yellow background; AparenciaOpcional sets it back to white.
        /// </summary>
        public static void AparenciaObrigatorio(this Control control)
        {
            control.BackColor = Color.Yellow;
        }

        public static void AparenciaOpcional(this Control control)
        {
            control.BackColor = Color.White;
        }
    }
}
