/*
 * Holds a project's cover-page fields and writes them as seven centred lines into the main form's
 * cover RichEditControl, then saves that control as a .docx file. The constructor sets the
 * control's paper to A4. GerarArquivoCapa inserts the lines and formats each paragraph by index
 * inside one update batch. It then calls the private save step, which deletes any existing file at
 * the session-derived path before writing. The control is read from SessaoUsuario.FormFormatter,
 * so that form must exist before an instance is created.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.MODEL
{
    public class CapaModel
    {
        public long   IdCapa       { get; set; }
        public long   IdProjeto    { get; set; }

        public string Universidade      { get; set; } = string.Empty;
        public string SiglaUniversidade { get; set; } = string.Empty;
        public string Programa          { get; set; } = string.Empty;
        public string Curso             { get; set; } = string.Empty;
        public string Autor             { get; set; } = string.Empty;
        public string Titulo            { get; set; } = string.Empty;
        public string Subtitulo         { get; set; } = string.Empty;
        public string Cidade            { get; set; } = string.Empty;
        public string Estado            { get; set; } = string.Empty;
        public string Mes               { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to the four-digit year at the moment the object is created.
        /// </summary>
        public string Ano               { get; set; } = System.DateTime.Now.ToString("yyyy");

        public string NomeCompletoArquivoCapa { get; set; } = string.Empty;

        /// <summary>
        /// Property initializers run before the constructor body, so the A4 call below already sees
        /// this control; a null SessaoUsuario.FormFormatter makes construction throw
        /// NullReferenceException.
        /// </summary>
        public RichEditControl RichEditControlCapa { get; set; } = SessaoUsuario.FormFormatter.richEditControlCapa;

        public CapaModel()
        {
            TipoPapel.DefinirTipoPapelA4(RichEditControlCapa);
        }

        public void GerarArquivoCapa()
        {
            DocumentPosition posicao01 = RichEditControlCapa.Document.CreatePosition(0);  // Universidade
            DocumentPosition posicao02 = RichEditControlCapa.Document.CreatePosition(1);  // Programa
            DocumentPosition posicao03 = RichEditControlCapa.Document.CreatePosition(2);  // Curso
            DocumentPosition posicao04 = RichEditControlCapa.Document.CreatePosition(3);  // Autor(a)
            DocumentPosition posicao05 = RichEditControlCapa.Document.CreatePosition(4);  // Título - Subtítulo
            DocumentPosition posicao06 = RichEditControlCapa.Document.CreatePosition(5);  // Cidade - Estado
            DocumentPosition posicao07 = RichEditControlCapa.Document.CreatePosition(6);  // Mes - Ano

            // BeginUpdate batches the inserts and formatting until the EndUpdate below, and the
            // two calls must stay paired.
            RichEditControlCapa.Document.BeginUpdate();
            Document documentoCapa = RichEditControlCapa.Document;
            // Each string ends in \n, which starts a new paragraph, and the formatting calls below
            // address paragraphs 0 to 6 by index. For example, "Universidade Federal" with sigla
            // "UF" gives "Universidade Federal - UF".
            documentoCapa.InsertText(posicao01, string.Format("{0} - {1}\n", Universidade, SiglaUniversidade));
            documentoCapa.InsertText(posicao02, string.Format("{0}\n", Programa));
            documentoCapa.InsertText(posicao03, string.Format("{0}\n", Curso));
            documentoCapa.InsertText(posicao04, string.Format("{0}\n", Autor));

            // When StringNulaOuVazia reports no subtitle, the colon is dropped: Titulo "Estudo"
            // gives "Estudo", while subtitle "Caso" gives "Estudo: Caso".
            if(ManipulacaoString.StringNulaOuVazia(Subtitulo))
            {
                documentoCapa.InsertText(posicao05, string.Format("{0}\n", Titulo));
            }
            else
            {
                documentoCapa.InsertText(posicao05, string.Format("{0}: {1}\n", Titulo, Subtitulo));
            }

            // The separator is always written, so an empty Cidade and Estado still leave ", " on
            // the line.
            documentoCapa.InsertText(posicao06, string.Format("{0}, {1}\n", Cidade, Estado));
            documentoCapa.InsertText(posicao07, string.Format("{0} de {1}\n", Mes, Ano));

            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapa, paragraphAtual: 0, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapa, paragraphAtual: 1, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapa, paragraphAtual: 2, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapa, paragraphAtual: 3, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: false);
            // Paragraph 4, the title line, is the only one at 14 pt; the others are 12 pt Arial,
            // and none of them is bold or italic.
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapa, paragraphAtual: 4, nomeFonte: "Arial", tamanhoFonte: 14, eNegrito: false, eItalico: false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapa, paragraphAtual: 5, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlCapa, paragraphAtual: 6, nomeFonte: "Arial", tamanhoFonte: 12, eNegrito: false, eItalico: false);

            // All seven lines are centred with no indent and no space after. Only paragraphs 3, 4
            // and 5 get space before (140, 80 and 320), which sets the gaps above the author,
            // title and place lines.
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapa, paragraphAtual: 0, paragraphAlignment: ParagraphAlignment.Center, spacingBefore: 000, spacingAfter: 000, firstLineIndent: 000, rightIdent: 000, eIndentFirstLe: false, eKeepLinesToget: false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapa, paragraphAtual: 1, paragraphAlignment: ParagraphAlignment.Center, spacingBefore: 000, spacingAfter: 000, firstLineIndent: 000, rightIdent: 000, eIndentFirstLe: false, eKeepLinesToget: false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapa, paragraphAtual: 2, paragraphAlignment: ParagraphAlignment.Center, spacingBefore: 000, spacingAfter: 000, firstLineIndent: 000, rightIdent: 000, eIndentFirstLe: false, eKeepLinesToget: false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapa, paragraphAtual: 3, paragraphAlignment: ParagraphAlignment.Center, spacingBefore: 140, spacingAfter: 000, firstLineIndent: 000, rightIdent: 000, eIndentFirstLe: false, eKeepLinesToget: false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapa, paragraphAtual: 4, paragraphAlignment: ParagraphAlignment.Center, spacingBefore: 080, spacingAfter: 000, firstLineIndent: 000, rightIdent: 000, eIndentFirstLe: false, eKeepLinesToget: false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapa, paragraphAtual: 5, paragraphAlignment: ParagraphAlignment.Center, spacingBefore: 320, spacingAfter: 000, firstLineIndent: 000, rightIdent: 000, eIndentFirstLe: false, eKeepLinesToget: false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlCapa, paragraphAtual: 6, paragraphAlignment: ParagraphAlignment.Center, spacingBefore: 000, spacingAfter: 000, firstLineIndent: 000, rightIdent: 000, eIndentFirstLe: false, eKeepLinesToget: false);

            // Closes the batch opened above, so the save below writes the fully edited content.
            RichEditControlCapa.Document.EndUpdate();
            GerarArquivoOpenDocumentCapa();
        }

        //=================
        // Criar Arquivo
        //=================
        private void GerarArquivoOpenDocumentCapa()
        {
            // The path comes from ControleDiretorio.DiretorioCapa and the session project, e.g.
            // <DiretorioCapa>\7_Tese_CAPA.docx.
            string nomeArquivoCapa = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioCapa, ComponenteDissertacao.CAPA);

            // Any earlier file of that name is removed first, so each run replaces the previous
            // cover; File.Delete throws IOException if the file is in use.
            if (System.IO.File.Exists(nomeArquivoCapa))
            {
                System.IO.File.Delete(nomeArquivoCapa);
            }

            // Writes the whole control as Office Open XML, matching the .docx extension in the
            // path.
            RichEditControlCapa.SaveDocument(nomeArquivoCapa, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }
    }
}
