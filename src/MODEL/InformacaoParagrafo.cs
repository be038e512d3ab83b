/*
 * Pairs a document paragraph with its text and with flags, all false by default, that mark it as a
 * heading, table, image, or figure or table caption or source.
 */
using DevExpress.XtraRichEdit.API.Native;

namespace FormatterDevExpress.MODEL
{
    public class InformacaoParagrafo
    {
        public Paragraph Paragrafo { get; set; }
        public string TextoParagrafo { get; set; } = string.Empty;
        public bool ETitulo { get; set; } = false;
        public bool ETabela { get; set; } = false;
        public bool EImagem { get; set; } = false;
        public bool ETituloFiguraTabela { get; set; } = false;
        public bool EFonteFiguraTabela { get; set; } = false;
    }
}
