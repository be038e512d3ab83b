/*
 * Keeps the project's list of acronyms (sigla with its meaning) and builds the list component from
 * it. Inserir checks both text boxes, rejects a sigla already stored for the project, inserts it
 * into the database and appends it to ListaSiglas. Delete on a focused grid row removes it from
 * the database and the list. The generate button reloads ListaSiglas from the database, saves each
 * entry, fills GerenciadorListas and builds the list file. Sorting or reloading replaces
 * ListaSiglas with a new list, so each change rebinds gridControlSiglas to the current instance.
 */
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FormatterDevExpress.USER_CONTROL
{
    public partial class UserControlListaSiglas : UserControl
    {
        /// <summary>
        /// Starts empty so the grid can be bound in the constructor before any project data is
        /// loaded.
        /// </summary>
        public List<SiglaModel> ListaSiglas { get; set; } = new List<SiglaModel>();

        public UserControlListaSiglas()
        {
            InitializeComponent();

            // Binds the initial list; code that later replaces ListaSiglas must rebind, because
            // the grid keeps the old instance.
            gridControlSiglas.DataSource = ListaSiglas;
        }

        private void botaoGerarListaSiglas_Click(object sender, EventArgs e)
        {
            // Later steps read SessaoUsuario.Projeto.IdProjeto, so nothing runs without a selected
            // project.
            if (!SelecaoProjeto.ProjetoSelecionado())
            {
                return;
            }

            // If the list component already has text, the user must confirm: Yes clears it for
            // regeneration, and No leaves the document unchanged.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlListaSiglas, ComponenteDissertacao.LISTA_DE_SIGLAS) == true)
            {
                var confirmaGerarComponente = CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?");
                if (confirmaGerarComponente == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.LISTA_DE_SIGLAS);
                }
                else
                {
                    return;
                }
            }

            //obtem a lista de siglas atualizada
            ListaSiglas = new SiglasDal().BuscarListaSiglasDoProjeto(SessaoUsuario.Projeto.IdProjeto);
            // Sorts and rebinds the freshly loaded list so the grid matches the database before
            // the empty check.
            AtualizarListaSiglas();

            if (ListaSiglas.Count == 0)
            {
                CaixaMensagem.Atencao("Não existem siglas cadastradas.");
                return;
            }

            foreach (var sigla in ListaSiglas)
            {
                // An IdSigla of 0 marks an entry not yet stored; any other value is updated in
                // place.
                if (sigla.IdSigla == 0)
                {
                    new SiglasDal().InserirSigla(sigla);
                }
                else
                {
                    new SiglasDal().AtualizarSigla(sigla);
                }
            }

            CaixaMensagem.Informacao("Siglas salvas com sucesso.", "Siglas");

            // The saved list is passed to GerenciadorListas before ListaSiglasModel builds the
            // file.
            GerenciadorListas.PopularLista(ListaSiglas);

            ListaSiglasModel listaSiglasModel = new ListaSiglasModel();
            listaSiglasModel.GerarArquivoListaSiglas();
        }

        public void AtualizarListaSiglas()
        {
            // Unbinding first drops the old list before the sorted copy, a new instance, is bound.
            gridControlSiglas.DataSource = null;
            // ListaSiglas is sorted and bound, so the grid shows "ABNT" before "USP".
            ListaSiglas = ListaSiglas.OrderBy(s => s.Sigla).ToList();
            gridControlSiglas.DataSource = ListaSiglas;
        }

        private void UserControlListaSiglas_Load(object sender, EventArgs e)
        {
            MODEL.GRID_CONTROL.ConfiguracaoGridControl.EfeitoZebra(gridViewSiglas);
        }

        /// <summary>
        /// Only unbinds the grid; ListaSiglas keeps its entries, so a later AtualizarListaSiglas
        /// shows them again.
        /// </summary>
        public void LimparControles()
        {
            gridControlSiglas.DataSource = null;
        }

        private void gridControlSiglas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Grid rows are SiglaModel objects; with no focused row the cast gives null and
                // Delete does nothing.
                SiglaModel sigla = gridViewSiglas.GetFocusedRow() as SiglaModel;

                if (sigla != null)
                {
                    var deletarSigla = CaixaMensagem.Pergunta("Tem certeza que deseja excluir a sigla selecionada?");
                    if (deletarSigla == DialogResult.Yes)
                    {
                        // Entries with IdSigla 0 exist only in memory and are simply removed;
                        // stored ones are deleted from the database first.
                        if (sigla.IdSigla == 0)
                        {
                            ListaSiglas.Remove(sigla);
                        }
                        else
                        {
                            try
                            {
                                new SiglasDal().DeletarSigla(sigla);
                            }
                            catch (Exception ex)
                            {
                                DebugSistema.GravarLogErro(ex, "gridControlSiglas_KeyDown - Exclusão - Banco de Dados");
                                DebugSistema.ExibirErroConsole(ex.Message);

                                CaixaMensagem.Erro(string.Format("Não foi possível excluir a sigla. Mensagem: {0}", ex.Message));
                                // On failure the entry stays in ListaSiglas, so the grid and the
                                // database still agree.
                                return;
                            }

                            ListaSiglas.Remove(sigla);
                        }
                        // The list was changed in place, so refreshing the bound source is enough.
                        gridControlSiglas.RefreshDataSource();

                        CaixaMensagem.Informacao("Sigla removida com sucesso.");

                    }
                }


            }
        }

        private void simpleButtonInserirSigla_Click(object sender, EventArgs e)
        {
            string siglaDigitada = this.textBoxSigla.Text.Trim();
            string significadoDigitado = this.textBoxSignificado.Text.Trim();

            // Text is trimmed first, so whitespace-only input counts as missing.
            if (ManipulacaoString.StringNulaOuVazia(siglaDigitada))
            {
                errorProviderListaSiglas.SetError(textBoxSigla, "É necessário informar a sigla.");
                return;
            }

            if (ManipulacaoString.StringNulaOuVazia(significadoDigitado))
            {
                errorProviderListaSiglas.SetError(textBoxSignificado, "É necessário informar o significado da sigla.");
                return;
            }

            errorProviderListaSiglas.SetError(textBoxSigla, "");
            errorProviderListaSiglas.SetError(textBoxSignificado, "");

            List<SiglaModel> listaSiglasDoBanco = new SiglasDal().BuscarListaSiglasDoProjeto(SessaoUsuario.Projeto.IdProjeto);

            // Uses exact string equality against stored siglas; textBoxSigla upper-cases typed
            // input, so typing "abnt" gives "ABNT", which matches a stored "ABNT".
            if (listaSiglasDoBanco.Any(s => s.Sigla == siglaDigitada))
            {
                CaixaMensagem.Informacao("A sigla já encontra-se cadastrada para este projeto.", "Sigla Repetida");
                return;
            }

            SiglaModel siglaModelNovaSigla = new SiglaModel()
            {
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                IdCapitulo = 0,
                Sigla = this.textBoxSigla.Text,
                Significado = this.textBoxSignificado.Text
            };

            // The insert returns the new id, so the entry added to the list already counts as
            // stored.
            siglaModelNovaSigla.IdSigla = new SiglasDal().InserirSigla(siglaModelNovaSigla);

            this.ListaSiglas.Add(siglaModelNovaSigla);

            AtualizarListaSiglas();

            this.textBoxSigla.Clear();
            this.textBoxSignificado.Clear();
            this.textBoxSigla.Focus();
        }
    }
}
