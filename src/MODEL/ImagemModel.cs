/*
 * Holds one figure of a project: its caption and source text, the image both as a System.Drawing
 * image and as a document image, its paragraph and position in the document, and its index and
 * page.
 */
using DevExpress.XtraRichEdit.API.Native;
using System.Drawing;

namespace FormatterDevExpress.MODEL
{
    public class ImagemModel
    {
        public long IdFigura { get; set; }
        public long IdProjeto { get; set; }
        public string DescricaoFigura { get; set; } = string.Empty;
        public string FonteFigura { get; set; } = string.Empty;
        public Paragraph ParagrafoImagem { get; set; }
        public Image Imagem { get; set; }
        public DocumentImage ImagemDevExpress { get; set; }
        public DocumentPosition PosicaoImagem { get; set; }
        public int IndiceFigura { get; set; }
        public int PaginaFigura { get; set; }
    }
}
