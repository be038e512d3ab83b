using Xunit;

namespace Formatter.Tests
{
    /// <summary>Os testes dividem a janela principal e o banco: rodam um de cada vez.</summary>
    [CollectionDefinition("Programa", DisableParallelization = true)]
    public class ColecaoPrograma { }
}
