/*
 * Holds one document paragraph together with its index, its text and flags for chapter title,
 * topic, table or image.
 */
using FormatterDevExpress.ENUM;
using DevExpress.XtraRichEdit.API.Native;

namespace FormatterDevExpress.MODEL
{
    public class ParagrafoModel
    {
        public int IndiceParagrafo { get; set; }
        public Paragraph Paragrafo { get; set; }
        public string TextoParagrafo { get; set; } = string.Empty;
        public bool ETituloCapitulo { get; set; }
        public EnumTipoTitulo TipoTituloCapitulo { get; set; }
        public bool ETopicoCapitulo { get; set; }
        public bool ETabelaCapitulo { get; set; }
        public bool EImagemCapitulo { get; set; }
    }
}
