/*
 * Collects an epigraph and its author for the selected project, saves them through EpigrafeDal and
 * generates the epigraph's document file. The click handler follows the same chain as the
 * dedication screen: it checks for a selected project, confirms before clearing an epigraph that
 * was already generated, validates both text boxes, inserts or updates, refreshes the session's
 * project and then generates the file. Both fields are trimmed before saving.
 */
using System;
using System.Windows.Forms;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using DialogResult = System.Windows.Forms.DialogResult;

namespace FormatterDevExpress.USER_CONTROL
{
    public partial class UserControlEpigrafe : UserControl
    {
        public UserControlEpigrafe()
        {
            InitializeComponent();
        }


        private void botaoGerarEpigrafe_Click(object sender, EventArgs e)
        {
            if (!SelecaoProjeto.ProjetoSelecionado()) return;

            // Any answer other than Yes leaves the existing epigraph in place and saves nothing.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlEpigrafe, ComponenteDissertacao.EPIGRAFE))
            {
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?", null) == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.EPIGRAFE);
                }
                else
                {
                    return;
                }
            }

            if (!CamposEpigrafePreenchidos())
            {
                CaixaMensagem.Atencao("Existem campos obrigatórios não preenchidos.", "Prencher campos obrigatórios.");
                return;
            }

            var epigrafe = new EpigrafeModel
            {
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                TextoEpigrafe = textBoxEpigrafe.Text.Trim(),
                AutorEpigrafe = textBoxAutorEpigrafe.Text.Trim()
            };

            var epigrafeDal = new EpigrafeDal();

            // The choice between insert and update reads the id of the epigraph already attached
            // to the session's project, where zero means none exists. The model built above
            // carries no epigraph id of its own.
            if (SessaoUsuario.Projeto.Epigrafe.IdEpigrafe == 0)
            {
                epigrafeDal.InserirEpigrafe(epigrafe);
                CaixaMensagem.Informacao("Informações da epígrafe salvas com sucesso.", "Epígrafe");
            }
            else
            {
                epigrafeDal.AtualizarEpigrafe(epigrafe);
                CaixaMensagem.Informacao("Informações da epígrafe alteradas com sucesso.", "Epígrafe");
            }

            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            SessaoUsuario.AtualizarProjeto();
            epigrafe.GerarArquivoEpigrafe();
        }

        private bool CamposEpigrafePreenchidos()
        {
            // Both checks run before their results are combined, so each empty box gets its own
            // error mark rather than stopping at the first failure.
            bool epigrafePreenchida = Validador.TextBoxPreenchida(textBoxEpigrafe, errorProviderEpigrafe);
            bool autorEpigrafePreenchido = Validador.TextBoxPreenchida(textBoxAutorEpigrafe, errorProviderEpigrafe);

            return epigrafePreenchida && autorEpigrafePreenchido;
        }

        public void LimparControles()
        {
            textBoxEpigrafe.Clear();
            textBoxAutorEpigrafe.Clear();
        }
    }
}
