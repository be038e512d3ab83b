/*
 * Holds a summary entry: the paragraph object, the title number and text, the page, and flags for
 * the title level, the special sections and the text style. The string properties start empty
 * rather than null.
 */
using DevExpress.XtraRichEdit.API.Native;

namespace FormatterDevExpress.MODEL
{
    public class ParagrafoSumario
    {
        public Paragraph ObjetoParagrafo { get; set; }
        public string NumeroTitulo { get; set; } = string.Empty;
        public string TextoTitulo { get; set; } = string.Empty;
        public string TextoParagrafo { get; set; } = string.Empty;
        public int PaginaTitulo { get; set; }
        public bool TituloPrimario { get; set; }
        public bool TituloSecundario { get; set; }
        public bool TituloTerciario { get; set; }
        public bool TituloQuaternario { get; set; }
        public bool Referencias { get; set; }
        public bool Apendice { get; set; }
        public bool Anexo { get; set; }
        public bool TextoCaixaAlta { get; set; }
        public bool TextoNegrito { get; set; }
    }
}
