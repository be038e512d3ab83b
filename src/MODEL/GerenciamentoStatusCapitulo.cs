/*
 * Saves the three chapter formatting flags for the session's project, inserting a row the first
 * time and updating it afterwards. It loads every status row and looks for the one whose IdProjeto
 * matches.
 */
using FormatterDevExpress.DAL;

namespace FormatterDevExpress.MODEL
{
    public static class GerenciamentoStatusCapitulo
    {
        public static void GerenciarStatusCapitulo(bool textoFormatado, bool figuraFormatado, bool tabelaFormatado)
        {
            StatusCapituloDal statusCapituloDal = new StatusCapituloDal();
            StatusCapituloModel statusCapitulo = statusCapituloDal.BuscarListaStatusCapitulo().Find(s => s.IdProjeto == SessaoUsuario.Projeto.IdProjeto);
            
            // Stays 0 when no row exists yet, and the model then goes to InserirStatusCapitulo;
            // otherwise the existing id lets AtualizarStatusCapitulo overwrite all three flags.
            long idStatusCapitulo = 0;
            if (statusCapitulo != null)
            {
                idStatusCapitulo = statusCapitulo.IdStatusCapitulo;
            }

            StatusCapituloModel statusCapituloModel = new StatusCapituloModel() { IdStatusCapitulo = idStatusCapitulo, IdProjeto = SessaoUsuario.Projeto.IdProjeto, TextoFormatado = textoFormatado, FiguraFormatado = figuraFormatado, TabelaFormatado = tabelaFormatado };
            StatusCapituloDal statusCapituloDalInsErt = new StatusCapituloDal();

            if (statusCapitulo == null)
            {
                statusCapituloDalInsErt.InserirStatusCapitulo(statusCapituloModel);
            }
            else
            {
                statusCapituloDalInsErt.AtualizarStatusCapitulo(statusCapituloModel);
            }
        }
    }
}
