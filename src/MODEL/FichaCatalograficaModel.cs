/*
 * Builds a catalog card for a dissertation inside a rich-edit control taken from the user
 * session's formatter form, and then writes that control out as a file.
 * ObterStringFichaCatalografica first assembles the card text from the author, title, advisor,
 * page-range and subject properties. GerarFichaCatalografica places a title line above a one-cell
 * table, puts that text in the cell and sizes the table. It then sets the font and alignment of
 * each paragraph and hands the control to GerarArquivo.GerarArquivoDissertacao. The control is
 * captured when the object is created, so the form must exist first, and Autor must hold at least
 * one word before generation.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using NLog;
using System;
using System.Collections.Generic;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Define propriedades para trabalhar com ficha catalográfica.
    /// </summary>
    public class FichaCatalograficaModel
    {
        /// <summary>
        /// Largura da tabela.
        /// </summary>
        private const float LarguraTabela = 354.3f;

        /// <summary>
        /// Altura da tabela.
        /// </summary>
        private const float AlturaTabela = 212.55f;

        /// <summary>
        /// Define o ano da formatura.
        /// </summary>
        public int AnoFormatura { get; set; }

        /// <summary>
        /// Full name, with the last space-separated word taken as the surname; the whole string is
        /// also repeated after the title.
        /// </summary>
        public string Autor { get; set; } = string.Empty;

        public string Titulo { get; set; } = string.Empty;

        public string Subtitulo { get; set; } = string.Empty;

        /// <summary>
        /// Number of sheets, printed as "120f.; il." for 120.
        /// </summary>
        public int NumeroFolhas;

        /// <summary>
        /// Defaults to the current year, obtained by formatting DateTime.Now as four digits and
        /// parsing the result back; it is printed after the title line.
        /// </summary>
        public int AnoCriacaoFicha { get; set; } = int.Parse(DateTime.Now.ToString("yyyy"));

        public string Orientador { get; set; } = string.Empty;

        public string Coorientador { get; set; } = string.Empty;

        public string Objetivo { get; set; } = string.Empty;

        /// <summary>
        /// Sheet range of the bibliography, printed as "Bibliografia: f. 30 - 35." for 30 and 35.
        /// </summary>
        public int PaginaInicialReferencia { get; set; }

        public int PaginaFinalReferencia { get; set; }

        public string Cidade { get; set; } = string.Empty;

        public string Estado { get; set; } = string.Empty;

        /// <summary>
        /// Subjects separated by periods; each non-empty piece is numbered in order.
        /// </summary>
        public string Assunto { get; set; } = string.Empty;

        /// <summary>
        /// Armazena a referência para o objeto de texto da ficha catalográfica.
        /// </summary>
        private RichEditControl _richEditControlFichaCatalografica = SessaoUsuario.FormFormatter.richEditControlFichaCatalografica;

        /// <summary>
        /// The field initializer runs before this body, so the control has already been taken from
        /// SessaoUsuario.FormFormatter when TipoPapel.DefinirTipoPapelA4 is applied to it; every
        /// later step edits this same control.
        /// </summary>
        public FichaCatalograficaModel()
        {
            TipoPapel.DefinirTipoPapelA4(this._richEditControlFichaCatalografica);
        }

        /// <summary>
        /// Gera a ficha catalográfica.
        /// </summary>
        public void GerarFichaCatalografica()
        {
            // The text is built before the update begins, so an Autor without any word throws here
            // and nothing is inserted into the document.
            StringBuilder texto = this.ObterStringFichaCatalografica();
            Document documentoFichaCatalografica = this._richEditControlFichaCatalografica.Document;
            // BeginUpdate here and EndUpdate after the formatting loop batch every edit into one
            // update of the control.
            documentoFichaCatalografica.BeginUpdate();
            DocumentPosition posicao = documentoFichaCatalografica.CreatePosition(0);
            // The title goes at the very start of the document, followed by two line breaks.
            documentoFichaCatalografica.InsertText(posicao, "FICHA CATALOGRÁFICA");
            documentoFichaCatalografica.AppendText("\n");
            documentoFichaCatalografica.AppendText("\n");
            DocumentPosition posicaoTabela = documentoFichaCatalografica.CreatePosition(posicao.ToInt() + 10);
            documentoFichaCatalografica.Tables.Create(posicaoTabela, 1, 1);
            // Tables[0] is taken to be the table just created, which holds only when the document
            // had no earlier table.
            Table tabelaFichaCatalografica = documentoFichaCatalografica.Tables[0];
            tabelaFichaCatalografica.TableAlignment = TableRowAlignment.Center;
            // The whole card text goes at the start of the single cell; the loop below formats
            // every paragraph of the document, including those inside the cell.
            documentoFichaCatalografica.InsertText(tabelaFichaCatalografica.Cell(0, 0).Range.Start, texto.ToString());
            DefinirLarguraAlturaTabelaFichaCatalografica(tabelaFichaCatalografica);

            Document documentoFormatado = this._richEditControlFichaCatalografica.Document;
            foreach (Paragraph paragrafo in documentoFormatado.Paragraphs)
            {
                // Only a paragraph whose whole text equals the title gets Arial 12, centered, with
                // 400 spacing before it; every other paragraph gets Arial 10 and left alignment.
                if (documentoFormatado.GetText(paragrafo.Range) == "FICHA CATALOGRÁFICA")
                {
                    FormatacaoTexto.DefinirPropriedadesCaracteres(this._richEditControlFichaCatalografica,
                        paragrafo.Index, "Arial", 12, true, false);
                    paragrafo.Alignment = ParagraphAlignment.Center;
                    paragrafo.SpacingBefore = 400;
                }
                else
                {
                    FormatacaoTexto.DefinirPropriedadesCaracteres(this._richEditControlFichaCatalografica,
                        paragrafo.Index, "Arial", 10, false, false);
                    paragrafo.Alignment = ParagraphAlignment.Left;
                }
            }
            documentoFichaCatalografica.EndUpdate();

            // The file is produced after EndUpdate, from the finished document, into
            // ControleDiretorio.DiretorioFichaCatalografica as the FICHA_CATALOGRAFICA component.
            GERAR_ARQUIVO.GerarArquivo.GerarArquivoDissertacao(this._richEditControlFichaCatalografica, ControleDiretorio.DiretorioFichaCatalografica, ENUM.ComponenteDissertacao.FICHA_CATALOGRAFICA);
        }

        /// <summary>
        /// Defini as propriedades da tabela de ficha catalográfica.
        /// </summary>
        private static void DefinirLarguraAlturaTabelaFichaCatalografica(Table tabelaFichaCatalografica)
        {
            // The cell gets a fixed preferred width from LarguraTabela and the row an exact height
            // from AlturaTabela, so the card size does not follow the length of the text.
            tabelaFichaCatalografica.Rows[0].Cells[0].PreferredWidthType = WidthType.Fixed;
            tabelaFichaCatalografica.Rows[0].Cells[0].PreferredWidth = LarguraTabela;
            tabelaFichaCatalografica.Rows[0].HeightType = HeightType.Exact;
            tabelaFichaCatalografica.Rows[0].Height = AlturaTabela;
        }

        /// <summary>
        /// Monta toda a estrutura de ficha catalográfica a partir dos atributos da classe.
        /// </summary>
        /// <returns>Estrutura da classe preenchida de ficha catalográfica.</returns>
        private StringBuilder ObterStringFichaCatalografica()
        {
            StringBuilder texto = new StringBuilder();
            // Splitting on single spaces leaves empty entries where spaces repeat; those are
            // skipped and the rest are trimmed, so "João  Carlos Pereira" gives three words.
            string[] ArrayAutor = this.Autor.Split(' ');
            List<string> ListaAutor = new List<string>();
            for (int i = 0; i < ArrayAutor.Length; i++)
            {
                if (!ManipulacaoString.StringNulaOuVazia(ArrayAutor[i]))
                {
                    ListaAutor.Add(ArrayAutor[i].Trim());
                }
            }

            // The last word is the surname; if Autor has no word, the list is empty and this index
            // throws.
            string sobrenome = ListaAutor[ListaAutor.Count - 1];
            List<string> restoNome = new List<string>();
            // Every word equal to the surname is left out, not only the last one.
            foreach (string nome in ListaAutor)
            {
                if (nome != sobrenome)
                {
                    restoNome.Add(nome);
                }
            }

            string resto = string.Join(" ", restoNome);
            // The two fixed runs of spaces indent the author line less than all the lines below
            // it.
            string espaco1 = "       ";
            string espaco2 = "             ";
            // "João Carlos Pereira" gives "Pereira, João Carlos.", with the surname keeping its
            // original case.
            string nomeCompleto = $"{sobrenome}, {resto}.";
            texto.AppendLine($"{espaco1}{nomeCompleto}");
            texto.AppendLine();
            texto.Append($"{espaco2}{Titulo}");
            if (!ManipulacaoString.StringNulaOuVazia(Subtitulo))
            {
                texto.Append(":");
                texto.Append(" ");
                texto.Append($"{Subtitulo}");
            }

            // The title line ends with Autor exactly as typed, then " - " and AnoCriacaoFicha, so
            // it reads "Redes / João Carlos Pereira. - " followed by the year.
            texto.Append($" / {Autor}.");
            texto.Append(" - ");
            texto.Append($"{AnoCriacaoFicha}.");
            texto.AppendLine();
            texto.Append($"{espaco2}{NumeroFolhas}f.; il.");
            texto.AppendLine();
            texto.AppendLine();
            texto.AppendLine($"{espaco2}Orientador: {Orientador}.");
            // The co-advisor line is written only when Coorientador is filled, while the advisor
            // line is always written.
            if (!ManipulacaoString.StringNulaOuVazia(Coorientador))
            {
                texto.AppendLine($"{espaco2}Coorientador: {Coorientador}.");
            }

            texto.AppendLine();
            texto.Append($"{espaco2}{Objetivo}");
            texto.AppendLine();
            texto.Append($"{espaco2}Bibliografia: f. {PaginaInicialReferencia} - {PaginaFinalReferencia}.");
            texto.AppendLine("\n");
            StringBuilder formatacaoAssunto = new StringBuilder();
            // Subjects are split on periods and each non-empty piece gets the next number, so
            // "Redes.Segurança" yields "1. Redes. 2. Segurança. ".
            string[] arrayAssunto = Assunto.Split('.');
            int numero = 0;
            for (int i = 0; i < arrayAssunto.Length; i++)
            {
                string assunto = arrayAssunto[i];
                if (!ManipulacaoString.StringNulaOuVazia(assunto))
                {
                    numero++;
                    formatacaoAssunto.Append($"{numero}. {assunto}. ");
                }
            }

            // The trailing space of the numbered subjects is trimmed, and the fixed entries are
            // then appended directly, giving "2. Segurança.I. ...".
            texto.Append($"{espaco2}{formatacaoAssunto.ToString().Trim()}I. Instituto Exemplo de Ensino. II. Título.");
            DebugSistema.ExibirMensagemConsole(texto.ToString());
            return texto;
        }
    }
}
