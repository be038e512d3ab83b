/*
 * Groups a full reference with its two citation forms.
 */
namespace FormatterDevExpress.MODEL
{
    public class Referencia
    {
        public string ReferenciaCompleta { get; set; }
        public string CitacaoComAutorIncluidoNoTexto { get; set; }
        public string CitacaoComAutorNaoIncluidoNoTexto { get; set; }
    }
}
