/*
 * Data holder for one table in a document: its stored ids, caption and source texts, the document
 * objects linked to it, and its index and page.
 */
using DevExpress.XtraRichEdit.API.Native;

namespace FormatterDevExpress.MODEL
{
    public class TabelaModel
    {
        public long IdTabela { get; set; }
        public long IdProjeto { get; set; }
        public string DescricaoTabela { get; set; } = string.Empty;
        public string FonteTabela { get; set; } = string.Empty;
        public Paragraph ParagrafoTabela { get; set; }
        public Table Tabela { get; set; }
        public DocumentPosition PosicaoTabela { get; set; }
        public int IndiceTabela { get; set; }
        public int PaginaTabela { get; set; }
    }
}
