/*
 * Holds output directories for dissertation parts under SessaoUsuario.DiretorioFormatter, in
 * pre-textual, textual and post-textual folders, and builds per-project .docx names inside them.
 * The static fields are computed once, in declaration order, at type initialization, which happens
 * no later than their first use. SessaoUsuario.DiretorioFormatter must therefore be set before
 * then, and later changes to it do not reach fields already built. The fields are public and
 * writable: other code reads them directly and can repoint them. DebugControleDiretorio renders
 * them all as text.
 */
using FormatterDevExpress.ENUM;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    public static class ControleDiretorio
    {
        /// <summary>
        /// Added to every name built below; CaminhoCompletoArquivo keeps its own literal with the
        /// same value.
        /// </summary>
        private static readonly string ExtensaoArquivo = ".docx";

        ///***************************
        /// Pré-Textual
        ///***************************
        public static string DiretorioCapa                      = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioCapa);
        /// <summary>
        /// Every pre-textual field uses the same DISSERTACAO_PARTES\PRE_TEXTUAL segment under the
        /// formatter directory. The file names built below add the component name, so files of
        /// different parts differ by name.
        /// </summary>
        public static string DiretorioFolhaRosto                = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioFolhaRosto);
        public static string DiretorioFichaCatalografica        = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioFichaCatalografica);
        public static string DiretorioFolhaAprovacao            = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioFolhaAprovacao);
        public static string DiretorioDedicatoria               = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioDedicatoria);
        public static string DiretorioAgradecimentos            = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioAgradecimentos);
        public static string DiretorioEpigrafe                  = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioEpigrafe);
        public static string DiretorioResumo                    = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioResumo);
        public static string DiretorioAbstract                  = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioAbstract);
        public static string DiretorioListaSiglas               = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioListaSiglas);
        public static string DiretorioListaSimbolos             = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\PRE_TEXTUAL", DiretorioListaSimbolos);

        ///***************************
        /// Textual
        ///***************************
        public static string DiretorioCapitulo                  = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\TEXTUAL", DiretorioCapitulo);

        ///***************************
        /// Pós-Textual
        ///***************************
        public static string DiretorioReferencia                = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\POS_TEXTUAL", DiretorioReferencia);
        /// <summary>
        /// Post-textual fields use the DISSERTACAO_PARTES\POS_TEXTUAL segment in the same way.
        /// </summary>
        public static string DiretorioGlossario                 = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\POS_TEXTUAL", DiretorioGlossario);
        public static string DiretorioApendice                  = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\POS_TEXTUAL", DiretorioApendice);
        public static string DiretorioAnexo                     = string.Format("{0}\\{1}\\{2}", SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES\\POS_TEXTUAL", DiretorioAnexo);      

        /// <summary>
        /// Builds "&lt;directory&gt;\&lt;IdProjeto&gt;_&lt;NomeProjeto&gt;_&lt;component&gt;.docx"
        /// for the given project, the same pattern that CaminhoCompletoArquivo uses with the
        /// session project. The enum is formatted by its member name, e.g. project 7 "Tese" with
        /// FOLHA_DE_ROSTO gives &lt;DiretorioFolhaRosto&gt;\7_Tese_FOLHA_DE_ROSTO.docx.
        /// </summary>
        public static string ObterNomeArquivoComponenteDissertacao(ProjetoModel projetoModel, ComponenteDissertacao componenteDissertacao)
        {
            // Returned unchanged for any component without a case below, so the caller gets
            // string.Empty rather than an exception.
            string nomeArquivoComponente = string.Empty;
            // Each case pairs one component with its directory field; a new component needs its
            // own case here, or it yields an empty name.
            switch (componenteDissertacao)
            {
                case ComponenteDissertacao.CAPA:
                    // NomeProjeto goes into the name as is, so a backslash or a character invalid
                    // in file names changes or breaks the path; a null projetoModel throws
                    // NullReferenceException.
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioCapa,                    projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.CAPA,                    ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.FOLHA_DE_ROSTO:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioFolhaRosto,              projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.FOLHA_DE_ROSTO,              ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.FICHA_CATALOGRAFICA:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioFichaCatalografica,      projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.FICHA_CATALOGRAFICA,      ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.FOLHA_DE_APROVACAO:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioFolhaAprovacao,          projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.FOLHA_DE_APROVACAO,          ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.DEDICATORIA:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioDedicatoria,             projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.DEDICATORIA,             ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.AGRADECIMENTOS:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioAgradecimentos,          projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.AGRADECIMENTOS,          ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.EPIGRAFE:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioEpigrafe,                projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.EPIGRAFE,                ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.RESUMO:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioResumo,                  projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.RESUMO,                  ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.ABSTRACT:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioAbstract,                projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.ABSTRACT,                ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.LISTA_DE_SIGLAS:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioListaSiglas,             projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.LISTA_DE_SIGLAS,             ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.CAPITULO:
                    // The chapter name carries no chapter number, so a project maps to a single
                    // chapter file.
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioCapitulo,                projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.CAPITULO,                ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.REFERENCIA:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioReferencia,              projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.REFERENCIA,              ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.APENDICE:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioApendice,                projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.APENDICE,                ExtensaoArquivo);
                    break;
                case ComponenteDissertacao.ANEXO:
                    nomeArquivoComponente = string.Format("{0}\\{1}_{2}_{3}{4}", DiretorioAnexo,                   projetoModel.IdProjeto, projetoModel.NomeProjeto, ComponenteDissertacao.ANEXO,                   ExtensaoArquivo);
                    break;
            }
            return nomeArquivoComponente;
        }

        //*************
        // DEBUG
        //*************
        public static string DebugControleDiretorio()
        {
            // Builds a plain-text report with one line for every directory field. Labels are
            // padded so the values align, and the section headers are separated by blank lines.
            // The text is returned, not printed.
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("ControleDiretorio");
            stringBuilder.AppendLine(string.Empty);

            stringBuilder.AppendLine("**** Pré-Textual ****");
            stringBuilder.AppendLine(string.Format("Diretorio - Capa           = {0}", DiretorioCapa));
            stringBuilder.AppendLine(string.Format("Diretorio - FolhaRosto     = {0}", DiretorioFolhaRosto));
            stringBuilder.AppendLine(string.Format("Diretorio - F. Catalog     = {0}", DiretorioFichaCatalografica));
            stringBuilder.AppendLine(string.Format("Diretorio - FolhaAprovacao = {0}", DiretorioFolhaAprovacao));
            stringBuilder.AppendLine(string.Format("Diretorio - Dedicatoria    = {0}", DiretorioDedicatoria));
            stringBuilder.AppendLine(string.Format("Diretorio - Agradecimentos = {0}", DiretorioAgradecimentos));
            stringBuilder.AppendLine(string.Format("Diretorio - Epigrafe       = {0}", DiretorioEpigrafe));
            stringBuilder.AppendLine(string.Format("Diretorio - Resumo         = {0}", DiretorioResumo));
            stringBuilder.AppendLine(string.Format("Diretorio - Abstract       = {0}", DiretorioAbstract));
            stringBuilder.AppendLine(string.Format("Diretorio - ListaSiglas    = {0}", DiretorioListaSiglas));
            stringBuilder.AppendLine(string.Format("Diretorio - ListaSimbolos  = {0}", DiretorioListaSimbolos));

            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("**** Textual ****");
            stringBuilder.AppendLine(string.Format("Diretorio - Capitulo       = {0}", DiretorioCapitulo));

            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("**** Pós-Textual ****");
            stringBuilder.AppendLine(string.Format("Diretorio - Referencia     = {0}", DiretorioReferencia));
            stringBuilder.AppendLine(string.Format("Diretorio - Glossario      = {0}", DiretorioGlossario));
            stringBuilder.AppendLine(string.Format("Diretorio - Apêndice       = {0}", DiretorioApendice));
            stringBuilder.AppendLine(string.Format("Diretorio - Anexo          = {0}", DiretorioAnexo));

            // Each line ends with Environment.NewLine, which AppendLine uses.
            return stringBuilder.ToString();
        }
    }
}
