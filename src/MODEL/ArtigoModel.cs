/*
 * Holds the data shared by journal-article and magazine-article references: up to three author
 * names plus a flag for more than three, article and periodical titles, place, numbering,
 * publication date, page range, and an online address with access date. It has no behavior of its
 * own. ArtigoJornalModel and ArtigoRevistaModel read these properties to build their reference and
 * citation text.
 */
using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.MODEL
{
    public class ArtigoModel
    {
        public EnumTipoAutor TipoAutor { get; set; }
        public EnumResponsabilidadeIntelectual ResponsabilidadeIntelectual { get; set; }
        public bool MaisDe3Autores { get; set; }
        public string Autor { get; set; }
        public string SegundoAutor { get; set; }
        public string TerceiroAutor { get; set; }
        public string TituloArtigo { get; set; }
        public string SubtituloArtigo { get; set; }
        public string TituloPeriodico { get; set; }
        public string SubtituloPeriodico { get; set; }
        public string Local { get; set; }
        public int NumeroDoFasciculo { get; set; }
        public int NumeroDoVolume { get; set; }
        public int Dia { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }
        public int PaginaInicial { get; set; }
        public int PaginaFinal { get; set; }
        public bool Online { get; set; }
        public string EnderecoUrl { get; set; }
        public int DiaAcesso { get; set; }
        public int MesAcesso { get; set; }
        public int AnoAcesso { get; set; }
    }
}
