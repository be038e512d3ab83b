using System;
using System.Linq;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Tratamento de textos usado pelos modelos, controles e validações.
    /// </summary>
    public static class ManipulacaoString
    {
        private static readonly string[] PalavrasMinusculas = { "a", "as", "o", "os", "e", "de", "da", "das", "do", "dos", "em", "na", "nas", "no", "nos" };

        /// <summary>
        /// True for null, empty or only white space.
        /// </summary>
        public static bool StringNulaOuVazia(this string texto)
        {
            return string.IsNullOrWhiteSpace(texto);
        }

        public static int ContarPalavras(string texto)
        {
            return texto.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// Upper-case text in normal case: each word capitalised, joining words (de, da, e...) in
        /// lower case after the first. "UNIVERSIDADE FEDERAL DE GOIÁS" gives "Universidade Federal
        /// de Goiás".
        /// </summary>
        public static string ObterStringTextoNormal(string texto)
        {
            var palavras = texto.Trim().ToLower().Split(' ');
            for (int i = 0; i < palavras.Length; i++)
            {
                if (palavras[i].Length > 0 && (i == 0 || !PalavrasMinusculas.Contains(palavras[i])))
                    palavras[i] = char.ToUpper(palavras[i][0]) + palavras[i].Substring(1);
            }
            return string.Join(Constantes.CaractereEmBranco, palavras);
        }

        /// <summary>
        /// Drops accents and every character that is not a letter, digit or white space:
        /// "1 INTRODUÇÃO." gives "1 INTRODUCAO".
        /// </summary>
        public static string ObterStringSemCaracteresEspeciais(string texto)
        {
            var sb = new StringBuilder();
            foreach (char c in texto.Normalize(NormalizationForm.FormD))
            {
                if (char.IsLetterOrDigit(c) || char.IsWhiteSpace(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}

// Imported by Validador, TccModel and SumarioModel; what they use stands in MODEL.
namespace FormatterDevExpress.MODEL.UTIL { }
