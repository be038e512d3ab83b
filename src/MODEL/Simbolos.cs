namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Pontuação das referências e citações.
    /// </summary>
    public static class Simbolos
    {
        public const string Ponto = ".";
        public const string Virgula = ",";
        public const string PontoEVirgula = ";";
        public const string Dois_Pontos = ":";
    }
}

// Imported by FormGerarReferencias; the symbols stand in MODEL.
namespace FormatterDevExpress.MODEL.CARACTERE { }
