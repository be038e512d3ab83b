/*
 * Abstract base that makes subclasses implement page sizing and margin setup.
 */
namespace FormatterDevExpress.MODEL
{
    public abstract class PaginaDissertacao
    {
        public abstract void DefinirTamanhoPagina();
        public abstract void DefinirMargens();
    }
}
