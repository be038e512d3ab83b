/*
 * Holds one glossary entry of a project: a word, its meaning, and ids for the entry and the
 * project.
 */
namespace FormatterDevExpress.MODEL
{
    public class GlossarioModel
    {
        public long IdGlossario { get; set; }
        public long IdProjeto { get; set; }
        public string Palavra{ get; set; }
        public string Significado { get; set; }

        public void CriarArquivoGlossario()
        {

        }
    }
}
