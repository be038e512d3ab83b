/*
 * Compile-time constants: text pieces (a space, "et al", the two parentheses, "p"), the Arial font
 * at size 12, line spacings of 0 and 30, two widths in the editor's units, and the month numbers 1
 * to 12. Being const, each value is copied into every assembly that reads it when that assembly
 * compiles, so changing one needs those assemblies rebuilt.
 */
namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Valores fixos de texto e de formatação (tamanhos nas unidades do editor).
    /// </summary>
    public static class Constantes
    {
        public const string CaractereEmBranco = " ";
        public const string FonteArial = "Arial";
        public const int TamanhoFonte12 = 12;
        public const float EspacamentoLinha00 = 0f;
        public const float EspacamentoLinha30 = 30f;
        public const float RecuoEsquerdo = 170f;
        public const float Extendida = 35.45f;
        public const string EtAl = "et al";
        public const string Parentesis = "(";
        public const string FecharParentesis = ")";
        public const string p = "p";

        public const int Janeiro = 1;
        public const int Fevereiro = 2;
        public const int Marco = 3;
        public const int Abril = 4;
        public const int Maio = 5;
        public const int Junho = 6;
        public const int Julho = 7;
        public const int Agosto = 8;
        public const int Setembro = 9;
        public const int Outubro = 10;
        public const int Novembro = 11;
        public const int Dezembro = 12;
    }
}
