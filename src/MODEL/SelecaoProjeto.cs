/*
 * Guard checks that callers run before an operation. Each check shows a warning box when its
 * condition fails.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace FormatterDevExpress.MODEL
{
    public static class SelecaoProjeto
    {
        /// <summary>
        /// Returns false, after a warning, when the project editor in the toolbar has a null value.
        /// Otherwise it returns true.
        /// </summary>
        public static bool ProjetoSelecionado()
        {
            DebugSistema.DebugFluxoMetodo();

            var barEditItemProjeto = SessaoUsuario.FormFormatter.barEditItemProjeto;

            DebugSelecaoProjeto(barEditItemProjeto);

            if (barEditItemProjeto.EditValue == null)
            {
                CaixaMensagem.Atencao("É necessário que um projeto esteja selecioando para efetuar essa operação.", "Selecione um Projeto.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Note that the sense is inverted: this returns true, after a warning, when the current
        /// project has no references. SessaoUsuario.Projeto must be non-null.
        /// </summary>
        public static bool ListaReferenciasBibliograficasVazia()
        {
            bool retorno = false;

            if (SessaoUsuario.Projeto.ListaReferencias.Count == 0)
            {
                CaixaMensagem.Atencao("Não há nenhuma Referência Bibliográfica cadastrada para o projeto selecionado.", null);
                retorno = true;
            }

            return retorno;
        }

        private static void DebugSelecaoProjeto(BarEditItem barEditItem)
        {
            var valor = barEditItem.EditValue;
        }
    }
}
