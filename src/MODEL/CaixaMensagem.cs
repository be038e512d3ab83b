/*
 * Wraps MessageBox.Show in four static helpers for warning, information, error and yes/no question
 * dialogs. Each takes an optional caption, and a null caption is replaced by a fixed Portuguese
 * caption that matches the dialog kind. Only the question helper returns the user's choice.
 */
using System.Windows.Forms;

namespace FormatterDevExpress.MODEL
{
    public static class CaixaMensagem
    {
        public static void Atencao(string mensagem, string titulo = null)
        {
            // Only null selects the default caption; an empty string is passed through as is and
            // gives a blank title bar.
            if(titulo == null)
            {
                MessageBox.Show(mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Informacao(string mensagem, string titulo = null)
        {
            if(titulo == null)
            {
                MessageBox.Show(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Erro(string mensagem, string titulo = null)
        {
            if(titulo == null)
            {
                MessageBox.Show(mensagem, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Pergunta(string mensagem, string titulo = null)
        {
            if (titulo == null)
            {
                // Button2 makes No the default, so pressing Enter at once returns DialogResult.No.
                return MessageBox.Show(mensagem, "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            return MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }
    }
}
