/*
 * Holds the data of a paper presented at an event and turns it into two strings: a full reference
 * through GerarReferenciaEvento and a short parenthetical citation through GerarCitacaoEvento.
 * Both methods split each of the three author names on spaces and take the last token,
 * upper-cased, as the surname. Because Trim is called on all three name properties, each must be
 * non-null before either call, even when that author is absent. The reference also reads the
 * title, event, publication, volume, page and online-access fields, using ObterSiglaMes to turn
 * the access month into a lower-case abbreviation. Neither method changes any property.
 */
using FormatterDevExpress.ENUM;
using System.Linq;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Contém as características de um evento para criação das referências e citações.
    /// </summary>
    public class EventoModel
    {
        /// <summary>
        /// Indica se um trabalho de eventos possui mais de três autoria.
        /// </summary>
        public bool MaisDe3Autores { get; set; }

        /// <summary>
        /// Full name of the first author, with given names first and the surname as the last
        /// space-separated word; it is always printed.
        /// </summary>
        public string Autor { get; set; }

        /// <summary>
        /// Optional second author in the same form; it must still be non-null because both
        /// generators call Trim on it, and an empty value leaves it out.
        /// </summary>
        public string SegundoAutor { get; set; }

        /// <summary>
        /// Optional third author, with the same rules as SegundoAutor.
        /// </summary>
        public string TerceiroAutor { get; set; }

        public string TituloTrabalho { get; set; }

        public string SubtituloTrabalho { get; set; }

        public string NomeEvento { get; set; }

        /// <summary>
        /// Printed as an ordinal followed by a period, so 5 gives "5.,".
        /// </summary>
        public int NumeroEvento { get; set; }

        public int Ano { get; set; }

        public string Cidade { get; set; }

        public string TituloDocumento { get; set; }

        public string PublicadoCidade { get; set; }

        public string Editora { get; set; }

        public int AnoPublicacao { get; set; }

        /// <summary>
        /// Zero leaves the volume part out of the reference.
        /// </summary>
        public int NumeroVolumes { get; set; }

        public int PaginaInicial { get; set; }

        public int PaginaFinal { get; set; }

        /// <summary>
        /// When true, the URL and the access date are appended after the pages.
        /// </summary>
        public bool Online { get; set; }

        public string EnderecoUrl { get; set; }

        public int DiaAcesso { get; set; }

        /// <summary>
        /// Expected to be 1 to 12; any other value prints an empty month abbreviation.
        /// </summary>
        public int MesAcesso { get; set; }

        public int AnoAcesso { get; set; }

        /// <summary>
        /// Gera uma referência de um evento
        /// </summary>
        public string GerarReferenciaEvento()
        {
            string retorno = string.Empty;
            string autor1 = Autor.Trim();
            string autor2 = SegundoAutor.Trim();
            string autor3 = TerceiroAutor.Trim();
            // Each name is split on single spaces and the last token becomes the surname, so
            // "Maria da Silva" gives SILVA followed by "Maria da".
            var autor = autor1.Split(' ').ToList();
            var autorBib = autor2.Split(' ').ToList();
            var autorSegundo = autor3.Split(' ').ToList();
            var sobrenome = autor.Last();
            var sobrenomeAutorSegundo = autorBib.Last();
            var sobrenomeAutorTerceiro = autorSegundo.Last();
            //Deixa em maiuscula para a refereência
            var sobrenomeMaiusculo = sobrenome.ToUpper();
            var sobrenomeAutor2Maiusculo = sobrenomeAutorSegundo.ToUpper();
            var sobrenomeAutor3Maiusculo = sobrenomeAutorTerceiro.ToUpper();
            // List.Remove deletes the first token equal to the surname, and the remaining tokens,
            // in their order, form the given-name part printed after the comma.
            autor.Remove(sobrenome);
            autorBib.Remove(sobrenomeAutorSegundo);
            autorSegundo.Remove(sobrenomeAutorTerceiro);
            var resto = string.Join(" ", autor);
            var restoAutorBib = string.Join(" ", autorBib);
            var restoAutorSegundo = string.Join(" ", autorSegundo);
            // The builder starts from the empty retorno and receives the pieces in reference
            // order; for the single author "Ana Souza" it begins "SOUZA, Ana".
            StringBuilder auxiliar = new StringBuilder(retorno);
            auxiliar.Append(sobrenomeMaiusculo);
            auxiliar.Append(", ");
            auxiliar.Append(resto);
            //Verifica se existe o segundo autor
            if (!ManipulacaoString.StringNulaOuVazia(SegundoAutor))
            {
                // Authors are separated by "; ", each written as SURNAME, given names.
                auxiliar.Append("; ");
                auxiliar.Append(sobrenomeAutor2Maiusculo);
                auxiliar.Append(", ");
                auxiliar.Append(restoAutorBib);
            }

            //Verifica se existe o terceiro autor
            if (!ManipulacaoString.StringNulaOuVazia(TerceiroAutor))
            {
                auxiliar.Append("; ");
                auxiliar.Append(sobrenomeAutor3Maiusculo);
                auxiliar.Append(", ");
                auxiliar.Append(restoAutorSegundo);
            }

            // The flag only adds " et al" after the listed authors; none of them is dropped.
            if (MaisDe3Autores)
            {
                auxiliar.Append(" et al");
            }

            auxiliar.Append(". ");
            auxiliar.Append(TituloTrabalho);
            //Verifica se existe o subtítulo no trabalho
            if (!ManipulacaoString.StringNulaOuVazia(SubtituloTrabalho))
            {
                auxiliar.Append(": ");
                auxiliar.Append(SubtituloTrabalho);
            }
            // The event name is upper-cased; with NomeEvento "Congresso", NumeroEvento 5, Ano 2019
            // and Cidade "Recife" this part reads " In: CONGRESSO, 5., 2019, Recife. ".
            auxiliar.Append(".");
            auxiliar.Append(" ");
            auxiliar.Append("In");
            auxiliar.Append(":");
            auxiliar.Append(" ");
            auxiliar.Append(NomeEvento.ToUpper());
            auxiliar.Append(",");
            auxiliar.Append(" ");
            auxiliar.Append(NumeroEvento);
            auxiliar.Append(".");
            auxiliar.Append(",");
            auxiliar.Append(" ");
            auxiliar.Append(Ano);
            auxiliar.Append(",");
            auxiliar.Append(" ");
            auxiliar.Append(Cidade);
            auxiliar.Append(".");
            auxiliar.Append(" ");
            // TituloDocumento is followed by "... ." and the publisher block, so "Anais",
            // "Recife", "Editora" and 2020 give "Anais... . Recife: Editora, 2020. ".
            auxiliar.Append(TituloDocumento);
            auxiliar.Append("... .");
            auxiliar.Append(" ");
            auxiliar.Append(PublicadoCidade);
            auxiliar.Append(":");
            auxiliar.Append(" ");
            auxiliar.Append(Editora);
            auxiliar.Append(",");
            auxiliar.Append(" ");
            auxiliar.Append(AnoPublicacao);
            auxiliar.Append(".");
            auxiliar.Append(" ");

            // With NumeroVolumes 3 this inserts "v. 3, " before the pages.
            if (NumeroVolumes != 0)
            {
                //Caso nao seja volume unico, preenche o número dos volumes
                auxiliar.Append("v");
                auxiliar.Append(".");
                auxiliar.Append(" ");
                auxiliar.Append(NumeroVolumes);
                auxiliar.Append(",");
                auxiliar.Append(" ");
            }
            auxiliar.Append("p");
            auxiliar.Append(".");
            auxiliar.Append(" ");
            // The pages are printed as a range, so 10 and 20 give "p. 10 - 20.".
            auxiliar.Append($"{PaginaInicial} - {PaginaFinal}.");

            //Se as informações do evento forem da internet será preenchido os campos a seguir
            if (Online)
            {
                auxiliar.Append("Disponível em: ");
                auxiliar.Append($"<{EnderecoUrl}>");
                auxiliar.Append(". ");
                auxiliar.Append("Acesso em: ");
                auxiliar.Append(DiaAcesso);
                auxiliar.Append(" ");
                // DiaAcesso 5, MesAcesso 3 and AnoAcesso 2021 give "Acesso em: 5 mar. 2021. ".
                auxiliar.Append(this.ObterSiglaMes(MesAcesso));
                auxiliar.Append(". ");
                auxiliar.Append(AnoAcesso);
                auxiliar.Append(". ");
            }

            retorno = auxiliar.ToString();
            return retorno;
        }

        /// <summary>
        /// Faz a transformação do ENUM de mês em uma sigla a partir de um valor inteiro
        /// </summary>
        private string ObterSiglaMes(int mesAcesso)
        {
            string retorno = string.Empty;
            // Each month number maps to the matching EnumSiglaMes member, whose name is
            // lower-cased, so 3 gives "mar"; values outside 1 to 12 fall to default and return the
            // empty string.
            switch (mesAcesso)
            {
                case 1:
                    retorno = EnumSiglaMes.Jan.ToString().ToLower();
                    break;
                case 2:
                    retorno = EnumSiglaMes.Fev.ToString().ToLower();
                    break;
                case 3:
                    retorno = EnumSiglaMes.Mar.ToString().ToLower();
                    break;
                case 4:
                    retorno = EnumSiglaMes.Abr.ToString().ToLower();
                    break;
                case 5:
                    retorno = EnumSiglaMes.Mai.ToString().ToLower();
                    break;
                case 6:
                    retorno = EnumSiglaMes.Jun.ToString().ToLower();
                    break;
                case 7:
                    retorno = EnumSiglaMes.Jul.ToString().ToLower();
                    break;
                case 8:
                    retorno = EnumSiglaMes.Ago.ToString().ToLower();
                    break;
                case 9:
                    retorno = EnumSiglaMes.Set.ToString().ToLower();
                    break;
                case 10:
                    retorno = EnumSiglaMes.Out.ToString().ToLower();
                    break;
                case 11:
                    retorno = EnumSiglaMes.Nov.ToString().ToLower();
                    break;
                case 12:
                    retorno = EnumSiglaMes.Dez.ToString().ToLower();
                    break;
                default:
                    break;
            }
            return retorno;
        }

        /// <summary>
        /// Gera um texto de citação de um artigo em em evento.
        /// </summary>
        public string GerarCitacaoEvento()
        {
            string retorno = string.Empty;
            // As in the reference, the names are trimmed first, so surrounding spaces neither
            // produce an empty surname token nor count as a present author.
            string autor1 = Autor.Trim();
            string autor2 = SegundoAutor.Trim();
            string autor3 = TerceiroAutor.Trim();
            // Only the last token of each name is used here, so the given names are never joined.
            var autor = autor1.Split(' ').ToList();
            var autorBib = autor2.Split(' ').ToList();
            var autorSegundo = autor3.Split(' ').ToList();
            var sobrenome = autor.Last();
            var sobrenomeAutorSegundo = autorBib.Last();
            var sobrenomeAutorTerceiro = autorSegundo.Last();
            //Deixa em maiuscula para a refereência
            var sobrenomeMaiusculo = sobrenome.ToUpper();
            var sobrenomeAutor2Maiusculo = sobrenomeAutorSegundo.ToUpper();
            var sobrenomeAutor3Maiusculo = sobrenomeAutorTerceiro.ToUpper();

            StringBuilder auxiliar = new StringBuilder(retorno);
            // The citation is wrapped in parentheses with the surnames separated by "; ", for
            // example "(SOUZA; LIMA, 2019)".
            auxiliar.Append("(");
            auxiliar.Append(sobrenomeMaiusculo);

            //Verifica se existe o segundo autor
            if (!ManipulacaoString.StringNulaOuVazia(autor2))
            {
                auxiliar.Append(";");
                auxiliar.Append(" ");
                auxiliar.Append(sobrenomeAutor2Maiusculo);
            }

            //Verifica se existe o terceiro autor
            if (!ManipulacaoString.StringNulaOuVazia(autor3))
            {
                auxiliar.Append(";");
                auxiliar.Append(" ");
                auxiliar.Append(sobrenomeAutor3Maiusculo);
            }

            if (MaisDe3Autores)
            {
                auxiliar.Append(" et al");
            }
            // Ano, the event year, closes the citation after a comma; with MaisDe3Autores set it
            // reads "(SOUZA et al, 2019)".
            auxiliar.Append(",");
            auxiliar.Append(" ");
            auxiliar.Append(Ano);
            auxiliar.Append(")");

            retorno = auxiliar.ToString();
            return retorno;
        }
    }
}
