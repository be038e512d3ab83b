/*
 * Two element kinds: Figura is 0 and Tabela is 1.
 */
namespace FormatterDevExpress.MODEL
{
    public enum TipoElementoLista
    {
        Figura,
        Tabela
    }
}
