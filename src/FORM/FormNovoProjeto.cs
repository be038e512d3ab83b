/*
 * Opens a fixed-size, centered dialog whose "Novo" group box is filled by a
 * UserControlNovoProjeto, built right after the designer controls exist.
 */
using FormatterDevExpress.MODEL;
using System;
using System.Windows.Forms;
using FormatterDevExpress.DAL;
using FormatterDevExpress.USER_CONTROL;

namespace FormatterDevExpress.FORM
{
    public partial class FormNovoProjeto : Form
    {
        public FormNovoProjeto()
        {
            InitializeComponent();

            // This form is stored in the session before the user control is created, so it is
            // already reachable through SessaoUsuario while that control is constructed.
            SessaoUsuario.FormNovoProjeto = this;

            IniciarUserControlNovoProjeto();
        }

        private void IniciarUserControlNovoProjeto()
        {
            try
            {
                UserControlNovoProjeto userControlNovoProjeto = new UserControlNovoProjeto();
                userControlNovoProjeto.Dock = DockStyle.Fill;

                this.groupControlNovoProjeto.Controls.Add(userControlNovoProjeto);
            }
            catch (Exception exception)
            {
                // If the user control cannot be created, the error is logged and shown, and the
                // form still opens with an empty group box.
                DebugSistema.GravarLogErro(exception, "IniciarUserControlNovoProjeto");

                CaixaMensagem.Erro(exception.Message, null);
            }
        }
    }
}
