/*
 * Turns the book data held in the properties into two strings: a full bibliographic reference and
 * a short parenthetical citation. Both methods split each of the three author names on spaces and
 * take the last word as the surname, in upper case. Each then appends fixed pieces to a
 * StringBuilder in a set order. Optional pieces are written only when their text passes
 * ManipulacaoString.StringNulaOuVazia or their number is nonzero. Neither method changes any
 * property, so they can be called in any order and repeated.
 */
using FormatterDevExpress.ENUM;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    public class LivroModel
    {
        public EnumTipoAutor TipoAutor { get; set; }
        public EnumResponsabilidadeIntelectual ResponsabilidadeIntelectual { get; set; }
        /// <summary>
        /// Adds " et al" straight after the last author written, in both the reference and the
        /// citation, whether or not the second and third authors are filled.
        /// </summary>
        public bool MaisDe3Autores { get; set; }
        public string Autor { get; set; }
        public string SegundoAutor { get; set; }
        public string TerceiroAutor { get; set; }
        public string Titulo { get; set; }
        public string Subtitulo { get; set; }
        /// <summary>
        /// Zero means no edition segment. The page, volume and leaf counts below are skipped on
        /// zero in the same way.
        /// </summary>
        public int NumeroEdicao { get; set; }
        public string Local { get; set; }
        public string Editora { get; set; }
        public int Ano { get; set; }
        public int NumeroPaginas { get; set; }
        public int NumeroVolumes { get; set; }
        public int NumeroFolhas { get; set; }
        public string Serie { get; set; }
        public string Notas { get; set; }
        public bool Online { get; set; }
        public string EnderecoUrl { get; set; }
        /// <summary>
        /// The access date is read only when Online is true. MesAcesso is expected in 1 to 12 so
        /// that ObterSiglaMes can turn it into an abbreviation.
        /// </summary>
        public int DiaAcesso { get; set; }
        public int MesAcesso { get; set; }
        public int AnoAcesso { get; set; }

        public string GerarReferenciaLivro()
        {
            DebugProjetoReferencia.DebugObjetoPropriedadesValores(this);

            var resultado = string.Empty;

            // All three author properties must be non-null, because Trim is called on each one
            // before any emptiness check. A missing co-author has to be an empty string, which
            // splits into a single empty word and gives an empty surname.
            var autor = Autor.Trim();
            var segundoAutor = SegundoAutor.Trim();
            var terceiroAutor = TerceiroAutor.Trim();

            // Names are trimmed and then split on single spaces, so a trailing space does not
            // blank the surname.
            var autorDividido = autor.Split(' ').ToList();
            var segundoAutorDividido = segundoAutor.Split(' ').ToList();
            var terceiroAutorDividido = terceiroAutor.Split(' ').ToList();

            // The surname is the last word, so "Ana Maria Souza" gives the surname "Souza" and the
            // given names "Ana Maria".
            var sobrenomeAutor = autorDividido.Last();
            var sobrenomeSegundoAutor = segundoAutorDividido.Last();
            var sobrenomeTerceiroAutor = terceiroAutorDividido.Last();

            var sobrenomeAutorCaixaAlta = sobrenomeAutor.ToUpper();
            var sobrenomeSegundoAutorCaixaAlta = sobrenomeSegundoAutor.ToUpper();
            var sobrenomeTerceiroAutorCaixaAlta = sobrenomeTerceiroAutor.ToUpper();

            // List.Remove drops the first element equal to the surname. For a one-word name the
            // list becomes empty, so the given-names part is blank and the reference reads "SOUZA,
            // ".
            autorDividido.Remove(sobrenomeAutor);
            segundoAutorDividido.Remove(sobrenomeSegundoAutor);
            terceiroAutorDividido.Remove(sobrenomeTerceiroAutor);

            var listaNomesAutor = string.Join(" ", autorDividido);
            var listaNomesSegundoAutor = string.Join(" ", segundoAutorDividido);
            var listaNomesTerceiroAutor = string.Join(" ", terceiroAutorDividido);

            var result = new StringBuilder(resultado);
            result.Append(sobrenomeAutorCaixaAlta);
            result.Append(", ");
            result.Append(listaNomesAutor);
            DebugProjetoReferencia.DebugStringBuilderReferencia(result);

            // Each co-author adds "; SURNAME, given names", so two authors give "SILVA, João;
            // SOUZA, Ana".
            if (!ManipulacaoString.StringNulaOuVazia(SegundoAutor))
            {
                result.Append("; ");
                result.Append(sobrenomeSegundoAutorCaixaAlta);
                result.Append(", ");
                result.Append(listaNomesSegundoAutor);
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }
			
            if (!ManipulacaoString.StringNulaOuVazia(TerceiroAutor))
            {
                result.Append("; ");
                result.Append(sobrenomeTerceiroAutorCaixaAlta);
                result.Append(", ");
                result.Append(listaNomesTerceiroAutor);
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }
			
            if (MaisDe3Autores)
            {
                result.Append(" et al");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            // The title comes after ". " and the subtitle is joined with ": ". For example, Titulo
            // "Redes" and Subtitulo "Teoria" give ". Redes: Teoria".
            result.Append(". ");
            result.Append(Titulo);
            DebugProjetoReferencia.DebugStringBuilderReferencia(result);

            if (!ManipulacaoString.StringNulaOuVazia(Subtitulo))
            {
                result.Append(": ");
                result.Append(Subtitulo);
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            // With NumeroEdicao 2, this block writes ". 2. ed". The ". " at the start of the
            // imprint block below then closes the abbreviation as "ed.".
            if (NumeroEdicao != 0)
            {
                result.Append(". ");
                result.Append(NumeroEdicao);
                result.Append(". ");
                result.Append("ed");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            // The imprint "Local: Editora, Ano. " is always written. It ends with ". " so that
            // each optional segment after it can also close with ". ".
            result.Append(". ");
            result.Append(Local);
            result.Append(": ");
            result.Append(Editora);
            result.Append(", ");
            result.Append(Ano);
            result.Append(". ");
            DebugProjetoReferencia.DebugStringBuilderReferencia(result);

            // The counts are written as "120 p. ", "2 v. " and "80 f. ".
            if (NumeroPaginas != 0)
            {
                result.Append(NumeroPaginas);
                result.Append(" p");
                result.Append(". ");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            if (NumeroVolumes != 0)
            {
                result.Append(NumeroVolumes);
                result.Append(" v");
                result.Append(". ");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            if (NumeroFolhas != 0)
            {
                result.Append(NumeroFolhas);
                result.Append(" f");
                result.Append(". ");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            if (!ManipulacaoString.StringNulaOuVazia(Serie))
            {
				// The series goes in parentheses, for example "(Coleção Base). ".
				result.Append($"({Serie})");
                result.Append(". ");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            if (!ManipulacaoString.StringNulaOuVazia(Notas))
            {
                result.Append(Notas);
                result.Append(". ");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            // Adds "Disponível em: <url>. Acesso em: 5 mar. " followed by the year and ". ". A
            // month outside 1 to 12 leaves the abbreviation empty, which gives "5 . ".
            if (Online)
            {
                result.Append("Disponível em: ");
				result.Append($"<{EnderecoUrl}>");
                result.Append(". ");

                result.Append("Acesso em: ");
                result.Append(DiaAcesso);
                result.Append(" ");
                result.Append(ObterSiglaMes(MesAcesso));
                result.Append(". ");
                result.Append(AnoAcesso);
                result.Append(". ");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            // The returned text keeps the trailing space from the last ". " that was appended.
            resultado = result.ToString();
            return resultado;
        }

        /// <summary>
        /// Maps a month number to the matching EnumSiglaMes member name in lower case, so 3 goes to
        /// Mar and becomes "mar".
        /// </summary>
        private string ObterSiglaMes(int mesAcesso)
        {
            string resultado = string.Empty;

            switch (mesAcesso)
            {
                case 1:
                    resultado = EnumSiglaMes.Jan.ToString().ToLower();
                    break;
                case 2:
                    resultado = EnumSiglaMes.Fev.ToString().ToLower();
                    break;
                case 3:
                    resultado = EnumSiglaMes.Mar.ToString().ToLower();
                    break;
                case 4:
                    resultado = EnumSiglaMes.Abr.ToString().ToLower();
                    break;
                case 5:
                    resultado = EnumSiglaMes.Mai.ToString().ToLower();
                    break;
                case 6:
                    resultado = EnumSiglaMes.Jun.ToString().ToLower();
                    break;
                case 7:
                    resultado = EnumSiglaMes.Jul.ToString().ToLower();
                    break;
                case 8:
                    resultado = EnumSiglaMes.Ago.ToString().ToLower();
                    break;
                case 9:
                    resultado = EnumSiglaMes.Set.ToString().ToLower();
                    break;
                case 10:
                    resultado = EnumSiglaMes.Out.ToString().ToLower();
                    break;
                case 11:
                    resultado = EnumSiglaMes.Nov.ToString().ToLower();
                    break;
                case 12:
                    resultado = EnumSiglaMes.Dez.ToString().ToLower();
                    break;
                // Any other value, including 0 and 13, returns the empty string.
                default:
                    break;
            }

            return resultado;
        }

        /// <summary>
        /// Builds "(SURNAME; SURNAME, year)", e.g. "(SILVA; SOUZA, 2010)". Names are trimmed here,
        /// as in the reference, so trailing spaces do not blank the surname.
        /// </summary>
        public string GerarCitacaoLivro()
        {
            string resultado = string.Empty;

            // Here the emptiness checks for co-authors use the trimmed values, and Trim still
            // requires non-null properties.
            var autor = Autor.Trim();
            var segundoAutor = SegundoAutor.Trim();
            var terceiroAutor = TerceiroAutor.Trim();

            var autorDividido = autor.Split(' ').ToList();
            var segundoAutorDividido = segundoAutor.Split(' ').ToList();
            var terceiroAutorDividido = terceiroAutor.Split(' ').ToList();

            var sobrenomeAutor = autorDividido.Last();
            var sobrenomeSegundoAutor = segundoAutorDividido.Last();
            var sobrenomeTerceiroAutor = terceiroAutorDividido.Last();

            var sobrenomeAutorCaixaAlta = sobrenomeAutor.ToUpper();
            var sobrenomeSegundoAutorCaixaAlta = sobrenomeSegundoAutor.ToUpper();
            var sobrenomeTerceiroAutorCaixaAlta = sobrenomeTerceiroAutor.ToUpper();

            var result = new StringBuilder(resultado);
            result.Append("(");
            result.Append(sobrenomeAutorCaixaAlta);

            if (!ManipulacaoString.StringNulaOuVazia(segundoAutor))
            {
                result.Append(";");
                result.Append(" ");
                result.Append(sobrenomeSegundoAutorCaixaAlta);
            }
			
            if (!ManipulacaoString.StringNulaOuVazia(terceiroAutor))
            {
                result.Append(";");
                result.Append(" ");
                result.Append(sobrenomeTerceiroAutorCaixaAlta);
            }

            // " et al" goes after the last surname and before the year, giving "(SILVA et al, "
            // followed by Ano and ")".
            if (MaisDe3Autores)
            {
                result.Append(" et al");
                DebugProjetoReferencia.DebugStringBuilderReferencia(result);
            }

            result.Append(",");
            result.Append(" ");
            result.Append(Ano);
            result.Append(")");

            resultado = result.ToString();
            return resultado;
        }
    }
}
