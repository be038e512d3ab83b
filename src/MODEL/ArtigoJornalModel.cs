/*
 * Builds a journal-article reference string and a short in-text citation from the ArtigoModel
 * properties plus three supplement properties. Each author name is split on spaces. The last
 * token, upper-cased, is the surname, and in the reference the remaining tokens become the given
 * names. The reference is appended to one StringBuilder in a fixed order: authors, article title,
 * periodical, place, publication date, supplement, pages, then the online address and access date
 * when Online is set. ObterSiglaMes turns both month numbers into lower-case abbreviations, and
 * both public methods only read properties.
 */
using FormatterDevExpress.ENUM;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    public class ArtigoJornalModel : ArtigoModel
    {
        /// <summary>
        /// Read only by the reference builder; the citation leaves out all three supplement
        /// properties.
        /// </summary>
        public EnumTipoComplemento TipoComplemento { get; set; }
        /// <summary>
        /// Appended as a plain integer after the supplement type name, with no check, so an unset
        /// value is written as 0.
        /// </summary>
        public int NumeroComplemento { get; set; }
        /// <summary>
        /// When not null or empty, this is appended right after the year and its period, with no
        /// separator of its own in front.
        /// </summary>
        public string NomeCompelemnto { get; set; }

        #region METODOS

        /// <summary>
        ///Método para gerar Referência de Artigo de Jornal de acordo com a norma NBR-6023/2002
        /// </summary>
        /// <returns>Retorna a string que representa a Referência o Artigo de Jornal </returns>
        public string GerarReferenciaArtigoJornal()
        {
            DebugProjetoReferencia.DebugObjetoPropriedadesValores(this);
            // Starts as string.Empty, seeds the StringBuilder below and at the end receives the
            // built text.
            var referenciaArtigo = string.Empty;
            var autor = Autor.Trim();
            var segundoAutor = SegundoAutor.Trim();
            var terceiroAutor = TerceiroAutor.Trim();
            // Names are trimmed, then split on single spaces, so a double space gives an empty
            // token. The second and third authors must not be null even when unused, because
            // Trim is called on them.
            var listaAutor = autor.Split(' ').ToList();
            var listaSegundoAutor = segundoAutor.Split(' ').ToList();
            var listaTerceiroAutor = terceiroAutor.Split(' ').ToList();
            // Split always returns at least one element, so Last cannot throw: an empty second
            // author splits into one empty token and gives an empty surname.
            var sobreNomeAutor = listaAutor.Last();
            var sobreNomeSegundoAutor = listaSegundoAutor.Last();
            var sobreNomeTerceiroAutor = listaTerceiroAutor.Last();
            var sobreNomePrimeiroAutorCaixaAlta = sobreNomeAutor.ToUpper();
            var sobreNomeSegundoAutorCaixaAlta = sobreNomeSegundoAutor.ToUpper();
            var sobreNomeTerceiroAutorCaixaAlta = sobreNomeTerceiroAutor.ToUpper();
            // Remove drops the first token equal to the surname, and the tokens left are the given
            // names. For 'Ana Maria Souza' the surname is 'Souza', upper-cased 'SOUZA', and the
            // given names are 'Ana Maria'. For a one-word name the list becomes empty and the
            // given names are an empty string.
            listaAutor.Remove(sobreNomeAutor);
            listaSegundoAutor.Remove(sobreNomeSegundoAutor);
            listaTerceiroAutor.Remove(sobreNomeTerceiroAutor);
            var nomeAutor = string.Join(Constantes.CaractereEmBranco, listaAutor);
            var nomeSegundoAutor = string.Join(Constantes.CaractereEmBranco, listaSegundoAutor);
            var nomeTerceiroAutor = string.Join(Constantes.CaractereEmBranco, listaTerceiroAutor);
            /*==================================================================*/
            StringBuilder sb = new StringBuilder(referenciaArtigo);
            // The first author is written with no condition, surname first: SOUZA, then
            // Simbolos.Virgula and a blank, then Ana Maria.
            sb.Append(sobreNomePrimeiroAutorCaixaAlta);
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            sb.Append(nomeAutor);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            // Tests the raw property, not the trimmed copy, but the text written still comes from
            // the trimmed, split name. Each added author is preceded by Simbolos.PontoEVirgula and
            // a blank and uses the same surname, comma, given-names layout.
            if (!ManipulacaoString.StringNulaOuVazia(SegundoAutor))
            {
                sb.Append(Simbolos.PontoEVirgula);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(sobreNomeSegundoAutorCaixaAlta);
                sb.Append(Simbolos.Virgula);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(nomeSegundoAutor);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            if (!ManipulacaoString.StringNulaOuVazia(TerceiroAutor))
            {
                sb.Append(Simbolos.PontoEVirgula);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(sobreNomeTerceiroAutorCaixaAlta);
                sb.Append(Simbolos.Virgula);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(nomeTerceiroAutor);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // Appends a blank and Constantes.EtAl after the last written author, whether or not
            // the second and third authors were filled in.
            if (MaisDe3Autores)
            {
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(Constantes.EtAl);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // Closes the author block; this period and blank come before the article title in
            // every case, and TituloArtigo is then appended without a check.
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            /*================================================================*/
            sb.Append(TituloArtigo);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*=============================================================*/
            if (!ManipulacaoString.StringNulaOuVazia(SubtituloArtigo))
            {
                // When present, the subtitle follows the title after Simbolos.Dois_Pontos and a
                // blank, inside the same sentence.
                sb.Append(Simbolos.Dois_Pontos);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(SubtituloArtigo);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // This period closes the title sentence whether or not a subtitle was added.
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            /*================================================================*/
            if (!ManipulacaoString.StringNulaOuVazia(TituloPeriodico))
            {
                // The periodical title is optional; when it is empty, the comma, place and comma
                // below still follow the period after the article title.
                sb.Append(TituloPeriodico);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            if (!ManipulacaoString.StringNulaOuVazia(SubtituloPeriodico))
            {
                // A periodical subtitle is added even when the periodical title is empty, so it
                // can start directly with Simbolos.Dois_Pontos.
                sb.Append(Simbolos.Dois_Pontos);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(SubtituloPeriodico);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            // Local is written with no condition between two Simbolos.Virgula, each followed by a
            // blank, so the date part begins right after the second blank.
            sb.Append(Local);
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*===============================================================*/
            if (Dia != 0)
            {
                // A Dia of 0 means no day. Dia 5 writes 5 and a blank before the month, while Dia
                // 0 starts directly with the month abbreviation.
                sb.Append(Dia);
                sb.Append(Constantes.CaractereEmBranco);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // The month is always written. A Mes that matches no month constant yields an empty
            // abbreviation, leaving only the period and blank.
            sb.Append(ObterSiglaMes(Mes));
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            // The year is written as its integer value and closed with a period and blank; an
            // unset Ano appears as 0.
            sb.Append(Ano);
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*===============================================================*/
            if (!ManipulacaoString.StringNulaOuVazia(NomeCompelemnto))
            {
                sb.Append(NomeCompelemnto);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // The EscolhaUmTipoComplemento value suppresses the supplement part. The enum name is written as it
            // stands, followed by its number.
            if (!ManipulacaoString.StringNulaOuVazia(TipoComplemento.ToString()) && TipoComplemento !=  EnumTipoComplemento.EscolhaUmTipoComplemento)
            {
                // After the comma and blank, the enum name is followed by a blank and
                // NumeroComplemento, and the part closes with a comma and blank so the pages
                // follow directly.
                sb.Append(Simbolos.Virgula);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(TipoComplemento);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(NumeroComplemento);
                sb.Append(Simbolos.Virgula);
                sb.Append(Constantes.CaractereEmBranco);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            /*===============================================================*/
            sb.Append(string.Format("{0}.{1}-{2}", Constantes.p, PaginaInicial, PaginaFinal));
            // Without Online the reference ends here, with this period and no trailing blank.
            sb.Append(Simbolos.Ponto);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*===============================================================*/
            if (Online)
            {
                // EnderecoUrl is wrapped in angle brackets by string.Format, so x becomes <x> and
                // a null address gives <>. The access date follows the day, month, year layout of
                // the publication date, but DiaAcesso is written even when 0.
                sb.Append("Disponível em:");
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(string.Format("<{0}>", EnderecoUrl));
                sb.Append(Simbolos.Ponto);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append("Acesso em:");
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(DiaAcesso);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(ObterSiglaMes(MesAcesso));
                sb.Append(Simbolos.Ponto);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(AnoAcesso);
                sb.Append(Simbolos.Ponto);
                sb.Append(Constantes.CaractereEmBranco);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // With Online set, the text ends in a period followed by a trailing blank.
            referenciaArtigo = sb.ToString();
            return referenciaArtigo;
        }

        /// <summary>
        /// Maps a month number to the matching EnumSiglaMes member name in lower case by comparing
        /// it with the twelve Constantes month values; any other number returns string.Empty. It
        /// serves both Mes and MesAcesso, and ArtigoRevistaModel has its own private method with
        /// the same cases.
        /// </summary>
        private string ObterSiglaMes(int mesAcesso)
        {
            var siglaMes = string.Empty;
            switch (mesAcesso)
            {
                case Constantes.Janeiro:
                    // ToString yields the member name and ToLower lowers it, so Jan becomes jan.
                    siglaMes = EnumSiglaMes.Jan.ToString().ToLower();
                    break;

                case Constantes.Fevereiro:
                    siglaMes = EnumSiglaMes.Fev.ToString().ToLower();
                    break;

                case Constantes.Marco:
                    siglaMes = EnumSiglaMes.Mar.ToString().ToLower();
                    break;

                case Constantes.Abril:
                    siglaMes = EnumSiglaMes.Abr.ToString().ToLower();
                    break;

                case Constantes.Maio:
                    siglaMes = EnumSiglaMes.Mai.ToString().ToLower();
                    break;

                case Constantes.Junho:
                    siglaMes = EnumSiglaMes.Jun.ToString().ToLower();
                    break;

                case Constantes.Julho:
                    siglaMes = EnumSiglaMes.Jul.ToString().ToLower();
                    break;

                case Constantes.Agosto:
                    siglaMes = EnumSiglaMes.Ago.ToString().ToLower();
                    break;

                case Constantes.Setembro:
                    siglaMes = EnumSiglaMes.Set.ToString().ToLower();
                    break;

                case Constantes.Outubro:
                    siglaMes = EnumSiglaMes.Out.ToString().ToLower();
                    break;

                case Constantes.Novembro:
                    siglaMes = EnumSiglaMes.Nov.ToString().ToLower();
                    break;

                case Constantes.Dezembro:
                    siglaMes = EnumSiglaMes.Dez.ToString().ToLower();
                    break;
            }
            return siglaMes;
        }

        /// <summary>
        /// Método os que cadastram citações de Artigos de Jornal
        /// </summary>
        /// <returns>Retorna a string que representa a citação</returns>
        public string GerarCitacaoArtigoJornal()
        {
            // The citation uses surnames only; given names are never computed in this method.
            var citacaoArtigo = string.Empty;
            // Trim here, as in the reference method, keeps trailing spaces from turning the
            // surname into an empty token. Null author fields still throw.
            var autor = Autor.Trim();
            var segundoAutor = SegundoAutor.Trim();
            var terceiroAutor = TerceiroAutor.Trim();
            // Split always returns at least one token, so Last does not throw for an empty second
            // or third author.
            var listaAutor = autor.Split(' ').ToList();
            var listaSegundoAutor = segundoAutor.Split(' ').ToList();
            var listaTerceiroAutor = terceiroAutor.Split(' ').ToList();
            var sobreNomeAutor = listaAutor.Last();
            var sobreNomeSegundoAutor = listaSegundoAutor.Last();
            var sobreNomeTerceiroAutor = listaTerceiroAutor.Last();
            var sobreNomePrimeiroAutorCaixaAlta = sobreNomeAutor.ToUpper();
            var sobreNomeSegundoAutorCaixaAlta = sobreNomeSegundoAutor.ToUpper();
            var sobreNomeTerceiroAutorCaixaAlta = sobreNomeTerceiroAutor.ToUpper();

            StringBuilder sb = new StringBuilder(citacaoArtigo);
            // Shape: Constantes.Parentesis, surnames separated by Simbolos.PontoEVirgula and a
            // blank, optional et al., then Simbolos.Virgula, a blank, Ano and
            // Constantes.FecharParentesis. For authors 'Ana Souza' and 'Rui Lima' with Ano 2010,
            // this writes SOUZA, the separator, LIMA, the comma and 2010, in that order.
            sb.Append(Constantes.Parentesis);
            sb.Append(sobreNomePrimeiroAutorCaixaAlta);
            // Tests the trimmed copy, while the reference builder tests the raw property.
            if (!ManipulacaoString.StringNulaOuVazia(segundoAutor))
            {
                sb.Append(Simbolos.PontoEVirgula);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(sobreNomeSegundoAutorCaixaAlta);
            }
            if (!ManipulacaoString.StringNulaOuVazia(terceiroAutor))
            {
                sb.Append(Simbolos.PontoEVirgula);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(sobreNomeTerceiroAutorCaixaAlta);
            }
            // Et al. goes after the last surname and before the comma and year.
            if (MaisDe3Autores)
            {
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(Constantes.EtAl);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            // Only the year is cited; pages and the day and month are not part of the citation.
            sb.Append(Ano);
            sb.Append(Constantes.FecharParentesis);
            citacaoArtigo = sb.ToString();
            return citacaoArtigo;
        }

        #endregion METODOS
    }
}
