/*
 * Holds two lists, both starting empty, of chapter paragraphs from the editor and of chapter
 * components.
 */
using DevExpress.XtraRichEdit.API.Native;
using System.Collections.Generic;

namespace FormatterDevExpress.MODEL
{
    public class FormatacaoCapitulos
    {
        public List<Paragraph> ListaParagrafosCapitulos { get; set; } = new List<Paragraph>();
        public List<ComponenteCapitulo> ListaComponenteCapitulos { get; set; } = new List<ComponenteCapitulo>();
    }
}
