/*
 * Holds the cover and title-page fields that other pages repeat, as static strings shared across
 * the application. The initial values are read from SessaoUsuario.Projeto.Capa and
 * SessaoUsuario.Projeto.FolhaDeRosto when the class is first used. Both of those must already be
 * set by then, and that includes the first call to either loader. The two loaders later overwrite
 * the fields from the models they are given: one loads the cover part and the other the title-page
 * part.
 */
namespace FormatterDevExpress.MODEL
{
    public static class InformacaoComum
    {
        /// <summary>
        /// Static initializers run no later than the first access to any member of this class; if
        /// Projeto, Capa or FolhaDeRosto is null then, the type fails to initialize and every later
        /// access throws.
        /// </summary>
        public static string Universidade { get; set; } = SessaoUsuario.Projeto.Capa.Universidade;
        public static string SiglaUniversidade { get; set; } = SessaoUsuario.Projeto.Capa.SiglaUniversidade;
        public static string Programa { get; set; } = SessaoUsuario.Projeto.Capa.Programa;
        public static string Curso { get; set; } = SessaoUsuario.Projeto.Capa.Curso;
        public static string Autor { get; set; } = SessaoUsuario.Projeto.Capa.Autor;
        public static string Titulo { get; set; } = SessaoUsuario.Projeto.Capa.Titulo;
        public static string Subtitulo { get; set; } = SessaoUsuario.Projeto.Capa.Subtitulo;
        public static string Cidade { get; set; } = SessaoUsuario.Projeto.Capa.Cidade;
        public static string Estado { get; set; } = SessaoUsuario.Projeto.Capa.Estado;
        public static string Mes { get; set; } = SessaoUsuario.Projeto.Capa.Mes;
        public static string Ano { get; set; } = SessaoUsuario.Projeto.Capa.Ano;
        public static string Objetivo { get; set; } = SessaoUsuario.Projeto.FolhaDeRosto.Objetivo;
        public static string Orientador { get; set; } = SessaoUsuario.Projeto.FolhaDeRosto.Orientador;
        public static string TituloOrientador { get; set; } = SessaoUsuario.Projeto.FolhaDeRosto.TituloOrientador;
        public static string UniversidadeOrientador { get; set; } = SessaoUsuario.Projeto.FolhaDeRosto.UniversidadeOrientador;
        public static string Coorientador { get; set; } = SessaoUsuario.Projeto.FolhaDeRosto.Coorientador;
        public static string TituloCoorientador { get; set; } = SessaoUsuario.Projeto.FolhaDeRosto.TituloCoorientador;
        public static string UniversidadeCoorientador { get; set; } = SessaoUsuario.Projeto.FolhaDeRosto.UniversidadeCoorientador;

        /// <summary>
        /// Copies the eleven cover fields and leaves the title-page fields as they are.
        /// </summary>
        public static void CarregarInformacoesComunsDaCapa(CapaModel capa)
        {
            InformacaoComum.Universidade = capa.Universidade;
            InformacaoComum.SiglaUniversidade = capa.SiglaUniversidade;
            InformacaoComum.Programa = capa.Programa;
            InformacaoComum.Curso = capa.Curso;
            InformacaoComum.Autor = capa.Autor;
            InformacaoComum.Titulo = capa.Titulo;
            InformacaoComum.Subtitulo = capa.Subtitulo;
            InformacaoComum.Cidade = capa.Cidade;
            InformacaoComum.Estado = capa.Estado;
            InformacaoComum.Mes = capa.Mes;
            InformacaoComum.Ano = capa.Ano;
        }

        /// <summary>
        /// Copies the seven advisor and objective fields only, so the cover fields keep their
        /// earlier values.
        /// </summary>
        public static void CarregarInformacoesComunsDaFolhaDeRosto(FolhaDeRostoModel folhaDeRosto)
        {
            InformacaoComum.Objetivo = folhaDeRosto.Objetivo;
            InformacaoComum.Orientador = folhaDeRosto.Orientador;
            InformacaoComum.TituloOrientador = folhaDeRosto.TituloOrientador;
            InformacaoComum.UniversidadeOrientador = folhaDeRosto.UniversidadeOrientador;
            InformacaoComum.Coorientador = folhaDeRosto.Coorientador;
            InformacaoComum.TituloCoorientador = folhaDeRosto.TituloCoorientador;
            InformacaoComum.UniversidadeCoorientador = folhaDeRosto.UniversidadeCoorientador;
        }
    }
}
