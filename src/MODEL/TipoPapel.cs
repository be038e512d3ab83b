/*
 * Sets the paper size of the document's first section in the given editor to A4.
 */
using DevExpress.XtraRichEdit;
using System.Drawing.Printing;

namespace FormatterDevExpress.MODEL
{
    public static class TipoPapel
    {
        public static void DefinirTipoPapelA4(RichEditControl richEditControl)
        {
            richEditControl.Document.Sections[0].Page.PaperKind = PaperKind.A4; //Define tipo de papel
        }
    }
}
