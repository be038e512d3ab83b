/*
 * Stores a reference row for a project and chapter: the full text, the two citation texts, and a
 * bold-text string. All of them start empty.
 */
namespace FormatterDevExpress.MODEL
{
    public class ReferenciaModel
    {
        public long IdReferencia { get; set; }
        public long IdProjeto { get; set; }
        public long IdCapitulo { get; set; }
        public string TextoReferenciaCompleta { get; set; } = string.Empty;
        public string TextoReferenciaParagrafoComAutorIncluido { get; set; } = string.Empty;
        public string TextoReferenciaParagrafoSemAutorIncluido { get; set; } = string.Empty;
        public string TextoNegrito { get; set; } = string.Empty;
    }
}
