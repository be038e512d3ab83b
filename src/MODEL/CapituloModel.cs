/*
 * Applies dissertation formatting to the chapter text already held in the main form's shared
 * chapters RichEditControl, then saves it as a .docx file. GerarArquivoCapitulos walks
 * ListaParagrafosCapitulo, whose entries carry a paragraph index, its Paragraph and flags for
 * title, topic, table and image. It formats each entry by those flags, then centres every table
 * and resizes every image in the document. All edits happen in one BeginUpdate/EndUpdate batch,
 * after which the private save step replaces any previous file. The list must be filled before the
 * call, and the constructor sets the control to A4.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.ENUM;
using System.Collections.Generic;

namespace FormatterDevExpress.MODEL
{
    public class CapituloModel
    {
        public long IdCapitulo   { get; set; }
        public long IdProjeto    { get; set; }

        public string TituloCapitulo { get; set; } = string.Empty;

        /// <summary>
        /// The loop uses each entry's index for the FormatacaoTexto calls and its Paragraph for
        /// direct property changes, so both must refer to the same paragraph of this control.
        /// </summary>
        public List<ParagrafoModel> ListaParagrafosCapitulo { get; set; } = new List<ParagrafoModel>();

        public List<string> ListaTextoParagrafoCapitulo { get; set; } = new List<string>(); 

        public string NomeCompletoArquivoCapitulos { get; set; } = string.Empty;

        /// <summary>
        /// Read from the session form before the constructor body runs; a null
        /// SessaoUsuario.FormFormatter makes construction throw.
        /// </summary>
        public RichEditControl RichEditControlCapitulos { get; set; } = SessaoUsuario.FormFormatter.richEditControlCapitulos; 

        public CapituloModel()
        {
            TipoPapel.DefinirTipoPapelA4(RichEditControlCapitulos);
        }

        #region Métodos

        public void GerarArquivoCapitulos()
        {
            Document documento = RichEditControlCapitulos.Document;
            documento.BeginUpdate();

            #region Formatação dos Parágrafos

            for (int i = 0; i < ListaParagrafosCapitulo.Count; i++)
            {
                int indiceParagrafo             = ListaParagrafosCapitulo[i].IndiceParagrafo;
                Paragraph paragrafoCapitulo     = ListaParagrafosCapitulo[i].Paragrafo;
                bool eTituloCapitulo            = ListaParagrafosCapitulo[i].ETituloCapitulo;
                bool eTopico                    = ListaParagrafosCapitulo[i].ETopicoCapitulo;
                bool eTabela                    = ListaParagrafosCapitulo[i].ETabelaCapitulo;
                bool eImagem                    = ListaParagrafosCapitulo[i].EImagemCapitulo;
                string stringTextoParagrafo     = ListaParagrafosCapitulo[i].TextoParagrafo;
                         
                if(eTituloCapitulo)
                {
                    // Splitting on [^\w+] and joining drops every character that is not a word
                    // character or '+', e.g. "1 INTRODUCAO" gives "1INTRODUCAO". Splitting on
                    // [^\d+] keeps only digits and '+', which gives "1".
                    string sl = ManipulacaoString.ObterStringSemCaracteresEspeciais(stringTextoParagrafo);
                    string semNumero = string.Join("", System.Text.RegularExpressions.Regex.Split(sl, @"[^\w+]"));
                    string num = string.Join("", System.Text.RegularExpressions.Regex.Split(sl, @"[^\d+]"));

                    // Removing the digits leaves the bare title, so "1INTRODUCAO" becomes
                    // "INTRODUCAO". The comparison is exact and case-sensitive. num must not be
                    // empty, because String.Replace throws ArgumentException for an empty search
                    // string, so a flagged title needs at least one digit.
                    if (semNumero.Replace(num, "").Trim() == "INTRODUCAO")
                    {
                        FormatacaoTexto.DefinirEspacamentoLinhasParagrafo(paragrafoCapitulo, spacingType: ParagraphLineSpacing.Single);
                        // The font is chosen from the entry's title level in
                        // DefinirFormatacaoTitulo.
                        DefinirFormatacaoTitulo(i, indiceParagrafo);
                        // The introduction title gets 150 space before, against 28 for other
                        // titles; both get justified alignment, a 28 first-line indent and single
                        // line spacing.
                        FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapitulos, indiceParagrafo, paragraphAlignment: ParagraphAlignment.Justify, spacingBefore: 150, spacingAfter: 0, firstLineIndent: 28, rightIdent: 0, eIndentFirstLe: false, eKeepLinesToget: false);
                    }
                    else
                    {
                        FormatacaoTexto.DefinirEspacamentoLinhasParagrafo(paragrafoCapitulo, spacingType: ParagraphLineSpacing.Single);
                        DefinirFormatacaoTitulo(i, indiceParagrafo);
                        FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapitulos, indiceParagrafo, paragraphAlignment: ParagraphAlignment.Justify, spacingBefore: 28, spacingAfter: 0, firstLineIndent: 28, rightIdent: 0, eIndentFirstLe: false, eKeepLinesToget: false);
                    }
                }
                else
                {
                    // Only plain body paragraphs get these settings: a 35.45 first-line indent,
                    // one-and-a-half line spacing and 30 after. Topics, tables and images skip
                    // this block.
                    if(!eTopico && !eTabela && !eImagem)
                    {
                        paragrafoCapitulo.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                        paragrafoCapitulo.FirstLineIndent = (float)35.45;
                        paragrafoCapitulo.LineSpacingType = ParagraphLineSpacing.Sesquialteral;
                        paragrafoCapitulo.KeepLinesTogether = false;
                        paragrafoCapitulo.SpacingAfter = 30;
                    }

                    // Runs for body text and topics alike. spacingAfter reads
                    // paragrafoCapitulo.SpacingAfter, which for body text is the 30 just set,
                    // while topics get 0. Tables and images are handled by the loops below.
                    if (!eTabela && !eImagem)
                    {
                        FormatacaoTexto.DefinirEspacamentoLinhasParagrafo(paragrafoCapitulo, spacingType: ParagraphLineSpacing.Sesquialteral);
                        FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapitulos, indiceParagrafo, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: false);
                        FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapitulos, indiceParagrafo, paragraphAlignment: ParagraphAlignment.Justify, spacingBefore: 0, spacingAfter: eTopico ? 0 : paragrafoCapitulo.SpacingAfter, firstLineIndent: 0, rightIdent: 0, eIndentFirstLe: false, eKeepLinesToget: false);
                    }
                }
            }

            #endregion

            #region Formatação das Tabelas

            // Every table in the document is centred and set to autofit, whether or not any list
            // entry flags it.
            foreach (Table tabela in documento.Tables)
            {
                tabela.BeginUpdate();
                tabela.TableAlignment   = TableRowAlignment.Center;
                tabela.TableLayout      = TableLayoutType.Autofit;
                tabela.EndUpdate();
            }

            #endregion

            #region Formatação das Imagens

            // Every image becomes 380 by 220 whatever its aspect ratio. The paragraph holding the
            // image's start is then centred, with single spacing and no space before or after.
            foreach (DocumentImage img in documento.Images)
            {
                img.Size                    = new System.Drawing.SizeF(380, 220);
                Paragraph p                 = documento.Paragraphs.Get(img.Range.Start);
                p.Alignment                 = ParagraphAlignment.Center;
                p.SpacingBefore             = 0;
                p.SpacingAfter              = 0;
                p.LineSpacingType           = ParagraphLineSpacing.Single;
            }

            #endregion

            documento.EndUpdate();
            GerarArquivoOpenDocumentCapitulos();
        }

        private void DefinirFormatacaoTitulo(int i, int indiceParagrafo)
        {
            // Primario is bold italic, Secundario italic, Terciario bold and Quaternario plain,
            // all Arial 12; any other value leaves the characters unchanged.
            switch (ListaParagrafosCapitulo[i].TipoTituloCapitulo)
            {
                case EnumTipoTitulo.Primario:
                    FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapitulos, indiceParagrafo, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: true, eItalico: true);
                    break;
                case EnumTipoTitulo.Secundario:
                    FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapitulos, indiceParagrafo, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: true);
                    break;
                case EnumTipoTitulo.Terciario:
                    FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapitulos, indiceParagrafo, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: true, eItalico: false);
                    break;
                case EnumTipoTitulo.Quaternario:
                    FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapitulos, indiceParagrafo, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: false);
                    break;
            }
        }

        //=================
        // Criar Arquivo
        //=================
        private void GerarArquivoOpenDocumentCapitulos()
        {
            // Built from DiretorioCapitulo and the session project, e.g.
            // <DiretorioCapitulo>\7_Tese_CAPITULO.docx, and logged before use.
            string nomeArquivoCapitulos = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioCapitulo, ComponenteDissertacao.CAPITULO);

            DebugSistema.ExibirMensagemConsole(string.Format("nomeArquivoCapitulos = {0}", nomeArquivoCapitulos));
            // An existing file is deleted first so the save replaces it; File.Delete throws
            // IOException if the file is in use.
            if (System.IO.File.Exists(nomeArquivoCapitulos))
            {
                System.IO.File.Delete(nomeArquivoCapitulos);
            }

            RichEditControlCapitulos.SaveDocument(nomeArquivoCapitulos, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }
        #endregion
    }
}
