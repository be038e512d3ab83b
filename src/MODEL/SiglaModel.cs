/*
 * Stores one acronym and its meaning for a project and chapter.
 */
namespace FormatterDevExpress.MODEL
{
    public class SiglaModel
    {
        public long IdSigla { get; set; }
        public long IdProjeto { get; set; }
        public long IdCapitulo { get; set; }
        public string Sigla { get; set; } = string.Empty;
        public string Significado { get; set; } = string.Empty;
    }
}
