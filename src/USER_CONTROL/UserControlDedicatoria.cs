/*
 * Lets the user write a dedication for the selected project, save it through DedicatoriaDal and
 * then generate its document file. The click handler runs a fixed chain: it requires a selected
 * project, asks before replacing a dedication that was already generated, validates the text box,
 * inserts or updates the record based on the project's stored id, refreshes the session's project
 * data and finally calls the model's file generation. LimparControles only empties the text box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.FORM;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using DialogResult = System.Windows.Forms.DialogResult;

namespace FormatterDevExpress.USER_CONTROL
{
    public partial class UserControlDedicatoria : UserControl
    {
        public UserControlDedicatoria()
        {
            InitializeComponent();
        }

        private void botaoGerarDedicatoria_Click(object sender, EventArgs e)
        {

            if (!SelecaoProjeto.ProjetoSelecionado()) return;

            // If the rich edit control already holds the dedication, the user must confirm. Yes
            // clears that document so it can be generated again, and any other answer stops
            // without saving.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlDedicatoria, ComponenteDissertacao.DEDICATORIA))
            {
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?", null) == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.DEDICATORIA);
                }
                else
                {
                    return;
                }
            }

            if (!CampoDedicatoriaPreenchido())
            {
                CaixaMensagem.Atencao("Existem campos obrigatórios não preenchidos.", "Prencher campos obrigatórios.");
                return;
            }

            ProjetoModel projeto = SessaoUsuario.Projeto;

            // The text is saved exactly as typed, with no trimming.
            var dedicatoria = new DedicatoriaModel
            {
                IdDedicatorio = projeto.IdDedicatoria,
                IdProjeto = projeto.IdProjeto,
                TextoDedicatoria = textBoxDedicatoria.Text
            };

            // An id of zero means the project has no stored dedication yet, so a new record is
            // inserted. Any other id updates the existing record.
            if (dedicatoria.IdDedicatorio == 0)
            {
                new DedicatoriaDal().InserirDedicatoria(dedicatoria);
                CaixaMensagem.Informacao("Informações da dedicatória salvas com sucesso.", "Dedicatória");
            }
            else
            {
                new DedicatoriaDal().AtualizarDedicatoria(dedicatoria);
                CaixaMensagem.Informacao("Informações da dedicatória alteradas com sucesso.", "Dedicatória");
            }


            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            SessaoUsuario.AtualizarProjeto();
            dedicatoria.GerarArquivoDedicatoria();
        }
        private bool CampoDedicatoriaPreenchido()
        {
            return Validador.TextBoxPreenchida(textBoxDedicatoria, errorProviderDedicatoria);
        }

        public void LimparControles()
        {
            textBoxDedicatoria.Clear();
        }
    }
}
