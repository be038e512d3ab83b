/*
 * Extension method that joins a directory with a .docx name built from the session's current
 * project and a component. For example, directory D, project 7 "Tese" and CAPA give
 * D\7_Tese_CAPA.docx. SessaoUsuario.Projeto must be set before the call.
 */
using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.MODEL
{
    public static class CaminhoCompletoArquivo
    {
        public static string ObterCaminhoCompletoArquivo(this string diretorioArquivo, ComponenteDissertacao componentesDissertacao)
        {
            DebugSistema.DebugFluxoMetodo();

            string nomeDiretorio = diretorioArquivo;
            string idProjeto     = SessaoUsuario.Projeto.IdProjeto.ToString();
            string nomeProjeto   = SessaoUsuario.Projeto.NomeProjeto;
            string extensao      = ".docx";
            string tipoArquivo   = componentesDissertacao.ToString();

            string arquivo = string.Format("{0}_{1}_{2}{3}", idProjeto, nomeProjeto, tipoArquivo, extensao);

            return string.Format("{0}\\{1}", nomeDiretorio, arquivo);
        }
    }
}
