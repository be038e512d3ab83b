/*
 * Extension methods that find the page on which a figure or table sits in a RichEditControl. The
 * element-type overload picks the element's start position and layout type, then hands them to the
 * position overload, which looks up the layout element.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.API.Native;
using System;

namespace FormatterDevExpress.MODEL
{
    public static class PaginaDocumentRange
    {
        /// <summary>
        /// Casts objetoDoTexto to DocumentImage for Figura or to Table for Tabela, so a mismatched
        /// object throws InvalidCastException. Any other element type passes a null position with
        /// the InlinePictureBox layout type.
        /// </summary>
        public static int ObterNumeroPagina(this RichEditControl rec, TipoElementoLista tipoElemento, object objetoDoTexto)
        {
            DocumentPosition pos = null;
            LayoutType layoutType = LayoutType.InlinePictureBox;

            switch (tipoElemento)
            {
                case TipoElementoLista.Figura:
                    pos = ((DocumentImage)objetoDoTexto).Range.Start;
                    layoutType = LayoutType.InlinePictureBox;
                    break;
                case TipoElementoLista.Tabela:
                    pos = ((Table)objetoDoTexto).Range.Start;
                    layoutType = LayoutType.Table;
                    break;
                default:
                    break;
            }

            return rec.ObterNumeroPagina(pos, layoutType);
        }

        /// <summary>
        /// 1-based page of the layout element of the given type at a position.
        /// </summary>
        public static int ObterNumeroPagina(this RichEditControl rec, DocumentPosition pos, LayoutType layoutType)
        {
            var layout = rec.DocumentLayout.GetElement(pos, layoutType);
            // GetPageIndex counts from zero, so 1 is added.
            return rec.DocumentLayout.GetPageIndex(layout) + 1;
        }
    }
}
