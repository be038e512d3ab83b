/*
 * Builds a magazine-article reference string and a short in-text citation from the ArtigoModel
 * properties plus a periodicity and notes. Each author name is split on spaces into an upper-cased
 * last token as the surname and, for the reference, the remaining tokens as given names. The
 * reference is appended to one StringBuilder in a fixed order: authors, article title, periodical,
 * place, volume, issue, pages, publication date, periodicity, notes, then the online address and
 * access date when Online is set. ObterSiglaMes turns both month numbers into lower-case
 * abbreviations, and the public methods only read properties.
 */
using FormatterDevExpress.ENUM;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    public class ArtigoRevistaModel : ArtigoModel
    {
        /// <summary>
        /// Optional; when not null or empty, this is written after the date and closed with a
        /// period and blank.
        /// </summary>
        public string Periodicidade { get; set; }
        /// <summary>
        /// Optional free text written after the periodicity, also closed with a period and blank.
        /// </summary>
        public string Notas { get; set; }

        #region METODOS

        /// <summary>
        ///Método para gerar Referência de Artigo de Revista de acordo com a norma NBR-6023/2002
        /// </summary>
        /// <returns>Retorna a string que representa a Referência o Artigo de Revista </returns>
        public string GerarReferenciaArtigoRevista()
        {
            DebugProjetoReferencia.DebugObjetoPropriedadesValores(this);
            // Starts empty, seeds the StringBuilder and at the end holds the built text.
            var referenciaArtigo = string.Empty;
            var autor = Autor.Trim();
            var segundoAutor = SegundoAutor.Trim();
            var terceiroAutor = TerceiroAutor.Trim();
            // Names are trimmed, then split on ' ', so only double spaces produce empty tokens.
            // Null second or third authors throw here.
            var listaAutor = autor.Split(' ').ToList();
            var listaSegundoAutor = segundoAutor.Split(' ').ToList();
            var listaTerceiroAutor = terceiroAutor.Split(' ').ToList();
            // Each list has at least one token because Split always returns one, so Last does not
            // throw on an empty name; it gives an empty surname.
            var sobreNomeAutor = listaAutor.Last();
            var sobreNomeSegundoAutor = listaSegundoAutor.Last();
            var sobreNomeTerceiroAutor = listaTerceiroAutor.Last();
            var sobreNomePrimeiroAutorCaixaAlta = sobreNomeAutor.ToUpper();
            var sobreNomeSegundoAutorCaixaAlta = sobreNomeSegundoAutor.ToUpper();
            var sobreNomeTerceiroAutorCaixaAlta = sobreNomeTerceiroAutor.ToUpper();
            // Remove drops the first token equal to the surname, and the tokens left are the given
            // names. 'João Pedro Lima' gives LIMA and 'João Pedro'. 'Lima' alone gives LIMA and an
            // empty given-name string.
            listaAutor.Remove(sobreNomeAutor);
            listaSegundoAutor.Remove(sobreNomeSegundoAutor);
            listaTerceiroAutor.Remove(sobreNomeTerceiroAutor);
            var nomeAutor = string.Join(Constantes.CaractereEmBranco, listaAutor);
            var nomeSegundoAutor = string.Join(Constantes.CaractereEmBranco, listaSegundoAutor);
            var nomeTerceiroAutor = string.Join(Constantes.CaractereEmBranco, listaTerceiroAutor);
            /*==================================================================*/
            StringBuilder sb = new StringBuilder(referenciaArtigo);
            // The first author is written with no condition: surname in capitals,
            // Simbolos.Virgula, a blank, then the given names, for example LIMA, the comma, a
            // blank and João Pedro.
            sb.Append(sobreNomePrimeiroAutorCaixaAlta);
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            sb.Append(nomeAutor);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            // Checks the untrimmed property, but the text written still comes from the trimmed,
            // split copy. Simbolos.PontoEVirgula and a blank come before each extra author.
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
            // Appends a blank and Constantes.EtAl after the last written author, independent of
            // which other authors were filled in.
            if (MaisDe3Autores)
            {
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(Constantes.EtAl);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // Closes the author block before the article title, which is appended without a check.
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            /*================================================================*/
            sb.Append(TituloArtigo);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*=============================================================*/
            if (!ManipulacaoString.StringNulaOuVazia(SubtituloArtigo))
            {
                // When present, the subtitle follows the title after Simbolos.Dois_Pontos and a
                // blank.
                sb.Append(Simbolos.Dois_Pontos);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(SubtituloArtigo);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // This period closes the title sentence with or without a subtitle.
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            /*================================================================*/
            if (!ManipulacaoString.StringNulaOuVazia(TituloPeriodico))
            {
                // The periodical title is optional; the place part below follows whether or not it
                // was written.
                sb.Append(TituloPeriodico);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            if (!ManipulacaoString.StringNulaOuVazia(SubtituloPeriodico))
            {
                sb.Append(Simbolos.Dois_Pontos);
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(SubtituloPeriodico);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            // Local is written with no condition between two Simbolos.Virgula, each followed by a
            // blank.
            sb.Append(Local);
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*================================================================*/
            sb.Append('v');
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            sb.Append(NumeroDoVolume);
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*===============================================================*/
            sb.Append('n');
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            sb.Append(NumeroDoFasciculo);
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*================================================================*/
            sb.Append(string.Format("{0}.{1}-{2}", Constantes.p, PaginaInicial, PaginaFinal));
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*===============================================================*/
            if (Dia != 0)
            {
                // A Dia of 0 leaves out the day, and the date starts with the month abbreviation;
                // Dia 5 writes 5 and a blank first.
                sb.Append(Dia);
                sb.Append(Constantes.CaractereEmBranco);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            // The month is always written, and a Mes matching no month constant leaves an empty
            // abbreviation before the period.
            sb.Append(ObterSiglaMes(Mes));
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            // Ano is written as its integer value, 0 when unset, and is closed with a period and
            // blank.
            sb.Append(Ano);
            sb.Append(Simbolos.Ponto);
            sb.Append(Constantes.CaractereEmBranco);
            DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            /*===============================================================*/
            if (!ManipulacaoString.StringNulaOuVazia(Periodicidade))
            {
                // Periodicity sits between the date and the notes, each closed with its own period
                // and blank.
                sb.Append(Periodicidade);
                sb.Append(Simbolos.Ponto);
                sb.Append(Constantes.CaractereEmBranco);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            if (!ManipulacaoString.StringNulaOuVazia(Notas))
            {
                // Notes are appended as given, followed by a period and blank.
                sb.Append(Notas);
                sb.Append(Simbolos.Ponto);
                sb.Append(Constantes.CaractereEmBranco);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            /*===============================================================*/
            if (Online)
            {
                // EnderecoUrl is wrapped in angle brackets by string.Format, so x becomes <x> and
                // null gives <>. The access date uses the day, month, year layout, with DiaAcesso
                // written even when 0.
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

            // The text ends in a period and blank whenever Online, notes or periodicity was
            // written, and otherwise after the year's period and blank.
            referenciaArtigo = sb.ToString();
            return referenciaArtigo;
        }

        /// <summary>
        /// Maps a month number to the matching EnumSiglaMes member name in lower case by comparing
        /// it with the twelve Constantes month values; any other number returns string.Empty. It is
        /// used for both Mes and MesAcesso.
        /// </summary>
        private string ObterSiglaMes(int mesAcesso)
        {
            var siglaMes = string.Empty;
            switch (mesAcesso)
            {
                case Constantes.Janeiro:
                    // ToString gives the member name and ToLower lowers it, so Jan becomes jan.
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
        /// Método os que cadastram citações de Artigos de Revista
        /// </summary>
        /// <returns>Retorna a string que representa a citação</returns>
        public string GerarCitacaoArtigoRevista()
        {
            // The citation is built from surnames only; given names are not computed here.
            var citacaoArtigo = string.Empty;
            var autor = Autor.Trim();
            var segundoAutor = SegundoAutor.Trim();
            var terceiroAutor = TerceiroAutor.Trim();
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
            // Shape: Constantes.Parentesis, surnames joined by Simbolos.PontoEVirgula and a blank,
            // optional et al., then Simbolos.Virgula, a blank, Ano and
            // Constantes.FecharParentesis. Authors 'João Pedro Lima' and 'Ana Souza' with Ano 2015
            // give LIMA, the separator, SOUZA, the comma and 2015.
            sb.Append(Constantes.Parentesis);
            sb.Append(sobreNomePrimeiroAutorCaixaAlta);
            // Tests the trimmed copy, while the reference builder tests the raw SegundoAutor and
            // TerceiroAutor properties.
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
            // Et al. sits between the last surname and the comma before the year.
            if (MaisDe3Autores)
            {
                sb.Append(Constantes.CaractereEmBranco);
                sb.Append(Constantes.EtAl);
                DebugProjetoReferencia.DebugStringBuilderReferencia(sb);
            }
            sb.Append(Simbolos.Virgula);
            sb.Append(Constantes.CaractereEmBranco);
            // Only the year is cited; volume, issue, pages and the day and month are left out.
            sb.Append(Ano);
            sb.Append(Constantes.FecharParentesis);
            citacaoArtigo = sb.ToString();
            return citacaoArtigo;
        }

        #endregion METODOS
    }
}
