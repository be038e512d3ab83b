/*
 * Lets the user type manual bibliographic references for the session's current project and shows
 * them in a grid bound to ListaReferenciasBibliograficas. On load the list is filled with the
 * project's stored references and then bound. New entries are added to the list with IdReferencia
 * 0 and are only written to the database when the save button is pressed. Pressing Delete on a
 * grid row removes an unsaved row from the list only, or deletes a stored row from the database
 * first and then from the list.
 */
using FormatterDevExpress.DAL;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    public partial class UserControlManual : UserControl
    {
        /// <summary>
        /// The grid's DataSource is this same list instance, so every method changes it in place
        /// and then calls RefreshDataSource instead of rebinding.
        /// </summary>
        public List<ReferenciaModel> ListaReferenciasBibliograficas { get; set; } = new List<ReferenciaModel>();

        /// <summary>
        /// Used only by the cancel button to close the hosting form.
        /// </summary>
        private FormReferenciaManual FormReferencia { get; set; }

        public UserControlManual(FormReferenciaManual formReferencia)
        {
            InitializeComponent();
            FormReferencia = formReferencia;
        }

        private void simpleButtonInserir_Click(object sender, EventArgs e)
        {
            string textoReferenciaCompleta = textBoxReferencia.Text;
            string textoCitcacaoParagrafoSemAutor = textBoxCitacao.Text;


            // Both the full reference and the citation text are required; if either is missing,
            // nothing is added.
            if (
                 ManipulacaoString.StringNulaOuVazia(textoReferenciaCompleta) ||
                 ManipulacaoString.StringNulaOuVazia(textoCitcacaoParagrafoSemAutor)
               )
            {
                CaixaMensagem.Atencao("É necessário informar o texto da referência bibliográfica completo assim como o formato da citação.");
                return;
            }

            // IdReferencia 0 marks the row as not yet saved, which is what the save and delete
            // handlers test for.
            ReferenciaModel referencia = new ReferenciaModel()
            {

                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                IdCapitulo = 0,
                IdReferencia = 0,
                TextoReferenciaCompleta = textoReferenciaCompleta,
                TextoReferenciaParagrafoSemAutorIncluido = textoCitcacaoParagrafoSemAutor,
                TextoReferenciaParagrafoComAutorIncluido = string.Empty
            };

            this.ListaReferenciasBibliograficas.Add(referencia);
            gridControlReferencias.RefreshDataSource();

            LimparControlesReferencias();
        }

        private void LimparControlesReferencias()
        {
            textBoxReferencia.Clear();
            textBoxCitacao.Clear();
        }

        private void UserControlManual_Load(object sender, EventArgs e)
        {
            // The list is filled before it is bound, so the grid shows the loaded rows on first
            // display.
            this.PopularListaReferenciasBibliograficasComReferenciasDoProjetoSelecionado();
            InicializarDataSourceGridControlReferencias();
            ConfigurarColunasGridViewReferencias();
        }

        private void InicializarDataSourceGridControlReferencias()
        {
            gridControlReferencias.DataSource = ListaReferenciasBibliograficas;
        }

        private void PopularListaReferenciasBibliograficasComReferenciasDoProjetoSelecionado()
        {
            // Clearing and refilling, rather than assigning a new list, keeps the grid bound to
            // the same instance.
            this.ListaReferenciasBibliograficas.Clear();

            // Every reference is fetched and then filtered in memory by the session project's
            // IdProjeto.
            List<ReferenciaModel> Listareferencias =
                new ReferenciaDal().BuscarListaReferencias().Where(r => r.IdProjeto == SessaoUsuario.Projeto.IdProjeto).ToList();

            this.ListaReferenciasBibliograficas.AddRange(Listareferencias);
        }

        private void ConfigurarColunasGridViewReferencias()
        {
            ConfiguracaoGridControl.EfeitoZebra(gridViewReferencias);
        }

        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            FormReferencia.Close();
        }

        private void simpleButtonSalvarReferencias_Click(object sender, EventArgs e)
        {
            // This local hides the property, but it is the list the grid is bound to.
            List<ReferenciaModel> ListaReferenciasBibliograficas = (List<ReferenciaModel>)gridControlReferencias.DataSource;

            bool inseriu = false;

            foreach (ReferenciaModel referencia in ListaReferenciasBibliograficas)
            {
                // Only unsaved rows are inserted. For example, with three loaded rows and two new
                // ones, there are two inserts.
                if (referencia.IdReferencia == 0)
                {
                    new ReferenciaDal().InserirReferencia(referencia);
                    inseriu = true;
                }
            }

            if (inseriu)
            {
                CaixaMensagem.Informacao("Referências salvas com sucesso.");
                // Reloading from the database replaces the unsaved entries with the stored rows,
                // so a second save does not insert them again.
                PopularListaReferenciasBibliograficasComReferenciasDoProjetoSelecionado();
                SessaoUsuario.AtualizarProjeto();
            }
        }

        private void gridViewReferencias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Confirmation is asked before the focused row is read, so answering No leaves
                // everything untouched.
                if (CaixaMensagem.Pergunta("Tem certeza que deseja excluir a Referência Bibliográfica selecioanda?") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                else
                {
                    ReferenciaModel referenciaModelDaLinha = (ReferenciaModel)gridViewReferencias.GetFocusedRow();

                    if (referenciaModelDaLinha == null)
                    {
                        return;
                    }

                    // A row that was never saved has nothing in the database, so it is only
                    // removed from the list.
                    if (referenciaModelDaLinha.IdReferencia == 0)
                    {
                        ExcluirReferenciaDaListaReferenciasBibliograficas(referenciaModelDaLinha);
                    }
                    else
                    {
                        ReplicarExclusaoParaBancoDeDados(referenciaModelDaLinha);
                    }

                    gridControlReferencias.RefreshDataSource();
                }
            }
        }

        private void ReplicarExclusaoParaBancoDeDados(ReferenciaModel referenciaModelExluida)
        {
            // The row leaves the list only after the database delete and project refresh succeed.
            // On an exception it stays, and the error is logged and shown.
            try
            {
                new ReferenciaDal().ExcluirReferencia(referenciaModelExluida);
                SessaoUsuario.AtualizarProjeto();
                ExcluirReferenciaDaListaReferenciasBibliograficas(referenciaModelExluida);

                CaixaMensagem.Informacao("Referênica excluída com sucesso.");
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "ReplicarExclusaoParaBancoDeDados");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }
        }

        private void ExcluirReferenciaDaListaReferenciasBibliograficas(ReferenciaModel referenciaModelExluida)
        {
            this.ListaReferenciasBibliograficas.Remove(referenciaModelExluida);
        }
    }
}
