/*
 * Stores one symbol and its meaning for a project and chapter, plus a list-creation method with an
 * empty body.
 */
namespace FormatterDevExpress.MODEL
{
    public class SimbolosModel
    {
        public long IdSimbolo { get; set; }
        public long IdProjeto { get; set; }
        public long IdCapitulo { get; set; }
        public string Simbolo { get; set; }
        public string Significado { get; set; }

        public void CriarArquivoListaSimbolos()
        {
            
        }
    }
}
