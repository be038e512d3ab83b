/*
 * Collects the name, university and academic title of three examiners from this control and
 * combines them with the project data read from InformacaoComum. After validation it stores the
 * result as a FolhaDeAprovacaoModel through FolhaDeAprovacaoDal, then reloads the session's
 * project data and asks the model to generate the approval sheet. The click handler drives that
 * whole path in a fixed order: project check, overwrite prompt, reading values, validation, insert
 * or update, reload, generation. LimparControles is public so callers outside the control can
 * reset the examiner inputs.
 */
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using FormatterDevExpress.MODEL.WORD;
using System;
using System.Windows.Forms;

namespace FormatterDevExpress.USER_CONTROL
{
    public partial class UserControlFolhaAprovacao : UserControl
    {
        public UserControlFolhaAprovacao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each step below can end the handler early, and the order is significant: the database
        /// write happens only after validation passes, and the reload and file generation happen
        /// only after the write.
        /// </summary>
        private void botaoGerarFolhaAprovacao_Click(object sender, EventArgs e)
        {
            // With no project selected the handler returns before touching the document or any
            // data.
            if (!SelecaoProjeto.ProjetoSelecionado()) return;

            // The else belongs to the inner if. When the approval sheet editor already has text,
            // answering Yes clears it and continues, and any other answer returns. When the editor
            // is empty, neither branch runs and the handler simply continues.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlFolhaAprovacao, ComponenteDissertacao.FOLHA_DE_APROVACAO))
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?") == DialogResult.Yes)
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.FOLHA_DE_APROVACAO);
                else
                    return;

            // Author and city are upper-cased as well as trimmed. The other shared fields are only
            // trimmed, and none of them is checked by the validation further down.
            var autor = InformacaoComum.Autor.ToUpper().Trim();
            var titulo = InformacaoComum.Titulo.Trim();
            var subtitulo = InformacaoComum.Subtitulo.Trim();
            var cidade = InformacaoComum.Cidade.ToUpper().Trim();
            var estado = InformacaoComum.Estado.Trim();
            var ano = InformacaoComum.Ano.Trim();

            var objetivo = InformacaoComum.Objetivo.Trim();

            var orientador = InformacaoComum.Orientador.Trim();
            var tituloOrientador = InformacaoComum.TituloOrientador.Trim();
            var universidadeOrientador = InformacaoComum.UniversidadeOrientador.Trim();

            var coorientador = InformacaoComum.Coorientador.Trim();
            var tituloCoorientador = InformacaoComum.TituloCoorientador.Trim();
            var universidadeCoorientador = InformacaoComum.UniversidadeCoorientador.Trim();

            var examinador1 = textBoxExaminador1.Text;
            // The combo uses DropDownList style, so the selection can only be one of its three
            // fixed items. The title text passed on is whatever ObterTituloAcademico returns for
            // that selection.
            var tituloExaminador1 = TituloAcademico.ObterTituloAcademico(comboBoxTituloExaminador1);
            var universidadeExaminador1 = textBoxUniversidadeExaminador1.Text;

            var examinador2 = textBoxExaminador2.Text.Trim();
            var tituloExaminador2 = TituloAcademico.ObterTituloAcademico(comboBoxTituloExaminador2).Trim();
            var universidadeExaminador2 = textBoxUniversidadeExaminador2.Text.Trim();

            var examinador3 = textBoxExaminador3.Text.Trim();
            var tituloExaminador3 = TituloAcademico.ObterTituloAcademico(comboBoxTituloExaminador3).Trim();
            var universidadeExaminador3 = textBoxUniversidadeExaminador3.Text.Trim();

            // Validation runs after the values are read. If the user chose to edit above, the
            // existing document has already been cleared when this check fails and the handler
            // returns.
            if (!CamposObrigatoriosFolhaAprovacaoPreenchidos())
            {
                CaixaMensagem.Atencao("Existem campos obrigatórios não preenchidos.", "Prencher campos obrigatórios.");
                return;
            }

            // IdProjeto ties the record to the session's current project. Every other field is a
            // copy of the values read above.
            var folhaAprovacao = new FolhaDeAprovacaoModel
            {
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                Autor = autor,
                Titulo = titulo,
                Subtitulo = subtitulo,
                Cidade = cidade,
                Estado = estado,
                Ano = ano,
                Objetivo = objetivo,
                Orientador = orientador,
                TituloOrientador = tituloOrientador,
                UniversidadeOrientador = universidadeOrientador,
                Coorientador = coorientador,
                TituloCoorientador = tituloCoorientador,
                UniversidadeCoorientador = universidadeCoorientador,
                Examinador1 = examinador1,
                TituloExaminador1 = tituloExaminador1,
                UnivExaminador1 = universidadeExaminador1,
                Examinador2 = examinador2,
                TituloExaminador2 = tituloExaminador2,
                UnivExaminador2 = universidadeExaminador2,
                Examinador3 = examinador3,
                TituloExaminador3 = tituloExaminador3,
                UnivExaminador3 = universidadeExaminador3
            };
            
            var folhaDeAprovacaoDal = new FolhaDeAprovacaoDal();

            // An IdFolhaAprovacao of 0 on the session project means no sheet has been stored for
            // it yet, so a new one is inserted. Any other value leads to an update.
            if (SessaoUsuario.Projeto.FolhaDeAprovacao.IdFolhaAprovacao == 0)
            {
                folhaDeAprovacaoDal.InserirFolhaDeAprovacao(folhaAprovacao);
                CaixaMensagem.Informacao("Informações da folha de aprovação salvas com sucesso.", "Folha de Aprovação");
            }
            else
            {
                folhaDeAprovacaoDal.AtualizarFolhaDeAprovacao(folhaAprovacao);
                CaixaMensagem.Informacao("Informações da folha de aprovação alterada com sucesso.", "Folha de Aprovação");
            }
            
            // These calls come after the write so the reloaded project data can include the sheet
            // just saved. The document is generated last, from the model built in this handler.
            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            SessaoUsuario.AtualizarProjeto();
            folhaAprovacao.GerarArquivoFolhaDeAprovacao();
        }
        /// <summary>
        /// Uses the non-short-circuit &amp; operator so that every validator runs. With &amp;&amp;,
        /// the checks would stop at the first empty control and later empty fields would get no
        /// ErrorProvider mark. For example, if only examiner 1's name and examiner 3's title are
        /// empty, both are flagged and the method returns false.
        /// </summary>
        private bool CamposObrigatoriosFolhaAprovacaoPreenchidos()
        {
            var textBoxExaminador1Preenchida = Validador.TextBoxPreenchida(textBoxExaminador1, errorProviderFolhaDeAprovacao);
            var textBoxUniversodadeExaminado1Preenchida = Validador.TextBoxPreenchida(textBoxUniversidadeExaminador1, errorProviderFolhaDeAprovacao);
            var comboBoxTituloExaminador1Preenchida = Validador.ComboBoxPreenchida(comboBoxTituloExaminador1, errorProviderFolhaDeAprovacao);

            var textBoxExaminador2Preenchida = Validador.TextBoxPreenchida(textBoxExaminador2, errorProviderFolhaDeAprovacao);
            var textBoxUniversodadeExaminado2Preenchida = Validador.TextBoxPreenchida(textBoxUniversidadeExaminador2, errorProviderFolhaDeAprovacao);
            var comboBoxTituloExaminador2Preenchida = Validador.ComboBoxPreenchida(comboBoxTituloExaminador2, errorProviderFolhaDeAprovacao);

            var textBoxExaminador3Preenchida = Validador.TextBoxPreenchida(textBoxExaminador3, errorProviderFolhaDeAprovacao);
            var textBoxUniversodadeExaminado3Preenchida = Validador.TextBoxPreenchida(textBoxUniversidadeExaminador3, errorProviderFolhaDeAprovacao);
            var comboBoxTituloExaminador3Preenchida = Validador.ComboBoxPreenchida(comboBoxTituloExaminador3, errorProviderFolhaDeAprovacao);

            var examinador1 = textBoxExaminador1Preenchida &
                              textBoxUniversodadeExaminado1Preenchida &
                              comboBoxTituloExaminador1Preenchida;

            var examinador2 = textBoxExaminador2Preenchida &
                              textBoxUniversodadeExaminado2Preenchida &
                              comboBoxTituloExaminador2Preenchida;

            var examinador3 = textBoxExaminador3Preenchida &
                              textBoxUniversodadeExaminado3Preenchida &
                              comboBoxTituloExaminador3Preenchida;

            return examinador1 & examinador2 & examinador3;
        }

        /// <summary>
        /// SelectedIndex = -1 leaves each title combo with no item selected, so after this call all
        /// nine examiner inputs are empty.
        /// </summary>
        public void LimparControles()
        {
            textBoxExaminador1.Clear();
            textBoxUniversidadeExaminador1.Clear();
            comboBoxTituloExaminador1.SelectedIndex = -1;

            textBoxExaminador2.Clear();
            textBoxUniversidadeExaminador2.Clear();
            comboBoxTituloExaminador2.SelectedIndex = -1;

            textBoxExaminador3.Clear();
            textBoxUniversidadeExaminador3.Clear();
            comboBoxTituloExaminador3.SelectedIndex = -1;
        }
    }
}
