/*
 * Shows the current project's bibliographic references in a read-only grid, inserts the focused
 * row's citation text at the caret of the main form's chapter editor, and exports the grid to an
 * Excel file. The reference list and the main form are both taken from the static session when the
 * form is constructed. The constructor reloads the list from the data layer, keeps only rows whose
 * project id matches the session project, and binds the list to the grid. On load, the insert
 * button is enabled only when the main form's selected tab is named "xtraTabPageTextual".
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FormatterDevExpress.DAL;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FormatterDevExpress.FORM.FORM_REFERENCIAS
{
    public partial class FormVisualizacaoReferencias : Form
    {
        #region :: PROPRIEDADES ::
        /// <summary>
        /// This is the session project's own list instance, so clearing and refilling it here also
        /// changes SessaoUsuario.Projeto.ListaReferencias.
        /// </summary>
        public List<ReferenciaModel> ListaReferencias { get; set; } = SessaoUsuario.Projeto.ListaReferencias;
        public FormFormatter FormPrincipal { get; set; } = SessaoUsuario.FormFormatter;
        public string TextoReferenciaSelecionada { get; set; } = string.Empty;
        #endregion

        public FormVisualizacaoReferencias()
        {
            InitializeComponent();
            RepopularListaReferencias();
            AtualizarDataSource();
        }

        private void RepopularListaReferencias()
        {
            var referenciaDal = new ReferenciaDal();
            var referencias = referenciaDal.BuscarListaReferencias();

            // A null or empty result leaves the list exactly as the session held it; a non-empty
            // result replaces it and can still leave it empty if no row belongs to the current
            // project.
            if (referencias?.Count > 0)
            {
                ListaReferencias.Clear();
                foreach (var referencia in referencias)
                {
                    if (referencia.IdProjeto == SessaoUsuario.Projeto.IdProjeto)
                    {
                        ListaReferencias.Add(referencia);
                    }
                }
            }
        }

        private void AtualizarDataSource()
        {
            gridControlReferencias.DataSource = ListaReferencias;
            gridControlReferencias?.RefreshDataSource();
        }

        private void FormVisualizacaoReferencias_Load(object sender, EventArgs e)
        {
            DefinirPreferenciasGridViewReferencias();
            // The name comparison is exact and case-sensitive; on any other tab the insert button
            // stays disabled.
            VerificarAtivacaoBotaoInserir(FormPrincipal.XtraTabPageSelecionada.Name == "xtraTabPageTextual");
        }

        private void DefinirPreferenciasGridViewReferencias()
        {
            ConfiguracaoGridControl.EfeitoZebra(gridViewReferencias);
            ConfiguracaoGridControl.MudarCorCelulaFocada(gridViewReferencias);
        }

        /// <summary>
        /// Habilita ou desabilita o botão [Inserir Referências]
        /// </summary>
        private void VerificarAtivacaoBotaoInserir(bool estadoBotaoInserir)
        {
            simpleButtonInserirReferencia.Enabled = estadoBotaoInserir;
        }

        private void simpleButtonInserirReferencia_Click(object sender, EventArgs e)
        {
            var document = FormPrincipal.richEditControlCapitulos.Document;

            var existeReferenciasSelecionadas = ExisteReferenciaSelecionada();
            if (!existeReferenciasSelecionadas) return;

            // Only the focused row is used, even if more rows are selected, and the value comes
            // from the field shown under the CITAÇÃO caption.
            TextoReferenciaSelecionada = gridViewReferencias.GetFocusedRowCellValue("TextoReferenciaParagrafoSemAutorIncluido").ToString();

            // The leading space separates the citation from the text before the caret; the form
            // closes right after a successful insert.
            document.BeginUpdate();
            document.InsertText(document.CaretPosition, $" {TextoReferenciaSelecionada}");
            document.EndUpdate();

            Close();
        }

        /// <summary>
        /// Checks the main editor's current selection; whitespace-only text counts as no selection,
        /// shows a warning and returns false.
        /// </summary>
        public bool ExisteTextoSelecionado()
        {
            bool existeTextoSelecionado = true;

            var seleçãoAtual = FormPrincipal.richEditControlCapitulos.Document.Selection;
            var texto = FormPrincipal.richEditControlCapitulos.Document.GetText(seleçãoAtual);
            if (string.IsNullOrEmpty(texto) || string.IsNullOrWhiteSpace(texto))
            {
                CaixaMensagem.Atencao("É necessário selecionar previamente o texto que deseja referenciar.", null);
                existeTextoSelecionado = false;
            }

            return existeTextoSelecionado;
        }

        private bool ExisteReferenciaSelecionada()
        {
            bool existeReferenciaSelecionada = true;

            // Zero selected rows, e.g. an empty grid, shows a warning and stops the insert before
            // the editor is touched.
            if (gridViewReferencias.SelectedRowsCount == 0)
            {
                CaixaMensagem.Atencao("É necessário escolher a Referência Bibliográfica que deseja inserir.", null);
                existeReferenciaSelecionada = false;
            }

            return existeReferenciaSelecionada;
        }

        private void simpleButtonExportarParaExcel_Click(object sender, EventArgs e)
        {
            if (saveFileDialogExportacao.ShowDialog() != DialogResult.OK) return;

            try
            {
                // Adds ".xls" unless the chosen name already ends with it in any letter case:
                // "refs" becomes "refs.xls", while "Refs.XLS" stays as it is.
                var caminhoArquivo = saveFileDialogExportacao.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? saveFileDialogExportacao.FileName : $"{saveFileDialogExportacao.FileName}.xls";
                gridControlReferencias.ExportToXls(caminhoArquivo);
            }
            catch (Exception ex)
            {
                // An export failure is shown to the user and also written to the debug console;
                // the form stays open so the export can be tried again.
                CaixaMensagem.Erro(ex.Message, null);
                DebugSistema.ExibirErroConsole(ex.Message);
            }
        }
    }
}
