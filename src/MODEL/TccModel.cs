/*
 * Holds the bibliographic data of an academic work and builds two strings from it: a full
 * reference and a short in-text citation. Both split each author's trimmed name on single spaces
 * and treat the last word as the surname, written in capitals. GerarReferenciaTcc appends the
 * fields in a fixed order with set punctuation and calls the debug logger after each step.
 * Optional parts appear only when their field is non-empty or non-zero. ObterSiglaMes supplies the
 * month abbreviation for the access date.
 */
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL.UTIL;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    internal class TccModel
    {
        public string Autor { get; set; }
        public string SegundoAutor { get; set; }
        public string TerceiroAutor { get; set; }
        public string Titulo { get; set; }
        public string Subtitulo { get; set; }
        public string Local { get; set; }
        public int Ano { get; set; }
        public int Capitulo { get; set; }
        public EnumTipoTrabalho Tipo { get; set; }
        public int NumeroFolhas { get; set; }
        public int NumeroVolumes { get; set; }
        public EnumGrau Grau { get; set; }
        public string Instituicao { get; set; }
        public int AnoEntrega { get; set; }
        public string Curso { get; set; }
        public string Departamento { get; set; }
        public bool Online { get; set; }
        public string EnderecoUrl { get; set; }
        public int DiaAcesso { get; set; }
        public int MesAcesso { get; set; }
        public int AnoAcesso { get; set; }

        /// <summary>
        /// Example: Autor "First Middle Last", no second or third author, Titulo "T", no subtitle,
        /// NumeroFolhas 80, Tipo Tese, Grau Doutorado, Curso "C", no Departamento, Instituicao "I",
        /// Local "L", Capitulo 0, Online false. The result is "LAST, First Middle. T. &lt;Ano&gt;.
        /// 80 f. Tese (Doutorado) - Curso de C, I, L, &lt;AnoEntrega&gt;.  " with two trailing
        /// spaces.
        /// </summary>
        public string GerarReferenciaTcc()
        {
            DebugProjetoReferencia.DebugObjetoPropriedadesValores(this);

            var strReferencia = string.Empty;

            // Trim drops outer spaces, so the last word is the surname. An empty name splits into
            // one empty word, and its surname is then "".
            var enderecoAutor = Autor.Trim();
            var enderecoSegundoAutor = SegundoAutor.Trim();
            var enderecoTerceiroAutor = TerceiroAutor.Trim();

            var arrayEnderecoAutor = enderecoAutor.Split(' ').ToList();
            var arrayEnderecoSegundoAutor = enderecoSegundoAutor.Split(' ').ToList();
            var arrayEnderecoTerceiroAutor = enderecoTerceiroAutor.Split(' ').ToList();

            string sobreNomeAutor = arrayEnderecoAutor.Last();
            string sobreNomeSegundoAutor = arrayEnderecoSegundoAutor.Last();
            string sobreNomeTerceiroAutor = arrayEnderecoTerceiroAutor.Last();

            string maiusculoSobreNomeAutor = sobreNomeAutor.ToUpper();
            string maiusculoSobreNomeSegundoAutor = sobreNomeSegundoAutor.ToUpper();
            string maiusculoSobreNomeTerceiroAutor = sobreNomeTerceiroAutor.ToUpper();            

            // Takes the surname word out of the list; the remaining words, joined with spaces,
            // form the given-name part after the comma.
            arrayEnderecoAutor.Remove(sobreNomeAutor);
            arrayEnderecoSegundoAutor.Remove(sobreNomeSegundoAutor);
            arrayEnderecoTerceiroAutor.Remove(sobreNomeTerceiroAutor);

            var stringPrimeiroNomeSobrenomeComposto = string.Join(" ", arrayEnderecoAutor);
            var stringSegundoNomeSobrenomeComposto = string.Join(" ", arrayEnderecoSegundoAutor);
            var stringTerceiroNomeSobrenomeComposto = string.Join(" ", arrayEnderecoTerceiroAutor);

            var sbReferencia = new StringBuilder(strReferencia);

            sbReferencia.Append(maiusculoSobreNomeAutor);
            sbReferencia.Append(",");
            sbReferencia.Append(" ");
            sbReferencia.Append(stringPrimeiroNomeSobrenomeComposto);

            DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);

            // The second and third authors are added only when their field is non-empty, each
            // after "; " in the form "SURNAME, Given names".
            if (!ManipulacaoString.StringNulaOuVazia(SegundoAutor))
            {
                sbReferencia.Append(";");
                sbReferencia.Append(" ");
                sbReferencia.Append(maiusculoSobreNomeSegundoAutor);
                sbReferencia.Append(",");
                sbReferencia.Append(" ");
                sbReferencia.Append(stringSegundoNomeSobrenomeComposto);

                DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);
            }

            if (!ManipulacaoString.StringNulaOuVazia(TerceiroAutor))
            {
                sbReferencia.Append(";");
                sbReferencia.Append(" ");
                sbReferencia.Append(maiusculoSobreNomeTerceiroAutor);
                sbReferencia.Append(",");
                sbReferencia.Append(" ");
                sbReferencia.Append(stringTerceiroNomeSobrenomeComposto);

                DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);
            }

            sbReferencia.Append(".");
            sbReferencia.Append(" ");
            sbReferencia.Append(Titulo);

            // The subtitle follows the title after a colon; the title itself is always written.
            if (!ManipulacaoString.StringNulaOuVazia(Subtitulo))
            {
                sbReferencia.Append(":");
                sbReferencia.Append(" ");
                sbReferencia.Append(Subtitulo);

                DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);
            }

            sbReferencia.Append(".");
            sbReferencia.Append(" ");
            sbReferencia.Append(Ano);
            sbReferencia.Append(".");
            sbReferencia.Append(" ");

            DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);

            // A non-zero sheet count gives "N f. "; otherwise the volume count gives "N v. ", even
            // when that count is 0.
            if (NumeroFolhas != 0)
            {
                sbReferencia.Append(NumeroFolhas);
                sbReferencia.Append(" ");
                sbReferencia.Append("f");
                sbReferencia.Append(".");
                sbReferencia.Append(" ");

                DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);
            }

            else
            {
                sbReferencia.Append(NumeroVolumes);
                sbReferencia.Append(" ");
                sbReferencia.Append("v");
                sbReferencia.Append(".");
                sbReferencia.Append(" ");

                DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);
            }


            // Enum values without a case leave the text empty, so only the following space and the
            // bracketed degree appear.
            string tipoTrabalho = string.Empty;
            switch (Tipo)
            {
                case EnumTipoTrabalho.Tese:
                    tipoTrabalho = "Tese";
                    break;
                case EnumTipoTrabalho.Dissertacao:
                    tipoTrabalho = "Dissertação";
                    break;
                case EnumTipoTrabalho.Monografia:
                    tipoTrabalho = "Monografía";
                    break;
                case EnumTipoTrabalho.Tcc:
                    tipoTrabalho = "Tcc";
                    break;
                default:
                    break;
            }

            var grauTrabalho = string.Empty;
            switch (Grau)
            {
                case EnumGrau.Doutorado:
                    grauTrabalho = "Doutorado";
                    break;
                case EnumGrau.Mestrado:
                    grauTrabalho = "Mestrado";
                    break;
                case EnumGrau.Especializacao:
                    grauTrabalho = "Especialização";
                    break;
                case EnumGrau.Graduacao:
                    grauTrabalho = "Graduação";
                    break;
                default:
                    break;
            }

            sbReferencia.Append(tipoTrabalho);
            sbReferencia.Append(" ");
            // Writes the degree in brackets and the course, e.g. "Tese (Mestrado) - Curso de C".
            sbReferencia.Append(string.Format("({0}) - Curso de {1}", grauTrabalho, Curso));

            DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);

            if (!ManipulacaoString.StringNulaOuVazia(Departamento))
            {
                sbReferencia.Append(",");
                sbReferencia.Append(" ");
                sbReferencia.Append(Departamento);

                DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);
            }

            sbReferencia.Append(",");
            sbReferencia.Append(" ");
            sbReferencia.Append(Instituicao);

            DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);

            sbReferencia.Append(",");
            sbReferencia.Append(" ");
            sbReferencia.Append(Local);

            DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);

            sbReferencia.Append(",");
            sbReferencia.Append(" ");
            sbReferencia.Append(AnoEntrega);
            sbReferencia.Append(".");
            sbReferencia.Append(" ");

            DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);

            // A chapter is written only when it is non-zero, as "Cap. N." directly after
            // "<AnoEntrega>. ".
            if (Capitulo != 0)
            {

                sbReferencia.Append(string.Format("Cap. {0}.", Capitulo));

                DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);
            }

            sbReferencia.Append(" ");

            DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);

            // For online works, adds the URL in angle brackets and the access date, e.g. day 5 and
            // month 3 give "Acesso em: 5 mar. <AnoAcesso>. ".
            if (Online)
            {
                sbReferencia.Append("Disponível em:");
                sbReferencia.Append(" ");

                sbReferencia.Append(string.Format("<{0}>", EnderecoUrl));
                sbReferencia.Append(".");
                sbReferencia.Append(" ");
                sbReferencia.Append("Acesso em:");
                sbReferencia.Append(" ");
                sbReferencia.Append(DiaAcesso);
                sbReferencia.Append(" ");
                sbReferencia.Append(ObterSiglaMes(MesAcesso));
                sbReferencia.Append(".");
                sbReferencia.Append(" ");
                sbReferencia.Append(AnoAcesso);
                sbReferencia.Append(".");
                sbReferencia.Append(" ");

                DebugProjetoReferencia.DebugStringBuilderReferencia(sbReferencia);
            }

            strReferencia = sbReferencia.ToString();

            return strReferencia;

        }

        /// <summary>
        /// Months 1 to 12 map to the lowercased EnumSiglaMes name, e.g. 9 gives "set". Any other
        /// number gives an empty string, which leaves ". " right after the day.
        /// </summary>
        private string ObterSiglaMes(int mesAcesso)
        {
            var strMes = string.Empty;

            switch (mesAcesso)
            {
                case 1:
                    strMes = EnumSiglaMes.Jan.ToString().ToLower();
                    break;
                case 2:
                    strMes = EnumSiglaMes.Fev.ToString().ToLower();
                    break;
                case 3:
                    strMes = EnumSiglaMes.Mar.ToString().ToLower();
                    break;
                case 4:
                    strMes = EnumSiglaMes.Abr.ToString().ToLower();
                    break;
                case 5:
                    strMes = EnumSiglaMes.Mai.ToString().ToLower();
                    break;
                case 6:
                    strMes = EnumSiglaMes.Jun.ToString().ToLower();
                    break;
                case 7:
                    strMes = EnumSiglaMes.Jul.ToString().ToLower();
                    break;
                case 8:
                    strMes = EnumSiglaMes.Ago.ToString().ToLower();
                    break;
                case 9:
                    strMes = EnumSiglaMes.Set.ToString().ToLower();
                    break;
                case 10:
                    strMes = EnumSiglaMes.Out.ToString().ToLower();
                    break;
                case 11:
                    strMes = EnumSiglaMes.Nov.ToString().ToLower();
                    break;
                case 12:
                    strMes = EnumSiglaMes.Dez.ToString().ToLower();
                    break;
                default:
                    break;
            }

            return strMes;
        }

        /// <summary>
        /// Builds "(SURNAME; SURNAME2; SURNAME3, &lt;Ano&gt;)", adding an author only when their
        /// trimmed name is non-empty. Example: a single author "First Last" gives "(LAST,
        /// &lt;Ano&gt;)".
        /// </summary>
        public string GerarCitacaoTcc()
        {
            var citacao = string.Empty;

            var enderecoAutor = Autor.Trim();
            var enderecoSegundoAutor = SegundoAutor.Trim();
            var enderecoTerceiroAutor = TerceiroAutor.Trim();

            var arrayEnderecoAutor = enderecoAutor.Split(' ').ToList();
            var arrayEnderecoSegundoAutor = enderecoSegundoAutor.Split(' ').ToList();
            var arrayEnderecoTerceiroAutor = enderecoTerceiroAutor.Split(' ').ToList();

            string sobreNomeAutor = arrayEnderecoAutor.Last();
            string sobreNomeSegundoAutor = arrayEnderecoSegundoAutor.Last();
            string sobreNomeTerceiroAutor = arrayEnderecoTerceiroAutor.Last();

            string maiusculoSobreNomeAutor = sobreNomeAutor.ToUpper();
            string maiusculosobreNomeSegundoAutor = sobreNomeSegundoAutor.ToUpper();
            string maiusculoSobreNomeTerceiroAutor = sobreNomeTerceiroAutor.ToUpper();

            var sbCitacao = new StringBuilder(citacao);
            sbCitacao.Append("(");
            sbCitacao.Append(maiusculoSobreNomeAutor);

            if (!ManipulacaoString.StringNulaOuVazia(enderecoSegundoAutor))
            {
                sbCitacao.Append(";");
                sbCitacao.Append(" ");
                sbCitacao.Append(maiusculosobreNomeSegundoAutor);
            }

            if (!ManipulacaoString.StringNulaOuVazia(enderecoTerceiroAutor))
            {
                sbCitacao.Append(";");
                sbCitacao.Append(" ");
                sbCitacao.Append(maiusculoSobreNomeTerceiroAutor);
            }

            sbCitacao.Append(",");
            sbCitacao.Append(" ");
            sbCitacao.Append(Ano);
            sbCitacao.Append(")");

            citacao = sbCitacao.ToString();

            return citacao;
        }
    }
}
