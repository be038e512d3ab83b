/*
 * Builds the abstract page inside the shared rich-text editor taken from the session's main form
 * and saves it as an OpenXml document. GerarArquivoResumo writes four lines, formats them by
 * paragraph index, and then saves through GerarArquivoOpenDocumentResumo. Every ResumoModel
 * instance works on the same editor control, so each call writes into whatever document that
 * control already holds.
 */
using FormatterDevExpress.ENUM;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using System.IO;
using DevExpress.XtraRichEdit.API.Native;

namespace FormatterDevExpress.MODEL
{
    public class ResumoModel
    {
        public long IdResumo { get; set; }
        public long IdProjeto { get; set; }
        public string Titulo { get; set; } = string.Empty;
        public string Subtitulo { get; set; } = string.Empty;
        public string TextoResumo { get; set; } = string.Empty;
        public string PalavrasChave { get; set; } = string.Empty;
        public string NomeCompletoArquivoResumo { get; set; } = string.Empty;
        /// <summary>
        /// The initializer runs before the constructor body. By the time A4 is set, the control is
        /// already taken from SessaoUsuario.FormFormatter, which must be non-null.
        /// </summary>
        public RichEditControl RichEditControlResumo { get; set; } = SessaoUsuario.FormFormatter.richEditControlResumo;

        public ResumoModel()
        {
            TipoPapel.DefinirTipoPapelA4(RichEditControlResumo);
        }

        public void GerarArquivoResumo()
        {
            var document = RichEditControlResumo.Document;
            // BeginUpdate and EndUpdate bracket all the inserts and formatting, so the control
            // refreshes once, and the save happens only after EndUpdate.
            document.BeginUpdate();

            var posicao0 = document.CreatePosition(0);
            var posicao1 = document.CreatePosition(1);
            var posicao2 = document.CreatePosition(2);
            var posicao3 = document.CreatePosition(3);

            // Each insert ends with "\n", so the heading, the title, the abstract text and the
            // keywords become paragraphs 0 to 3. The formatting calls below address paragraphs by
            // those indices.
            document.InsertText(posicao0, $"RESUMO\n");

            // With no subtitle, the title line is "Titulo". Otherwise it is "Titulo: Subtitulo".
            if (ManipulacaoString.StringNulaOuVazia(Subtitulo))
            {
                document.InsertText(posicao1, $"{Titulo}\n");
            }
            else
            {
                document.InsertText(posicao1, $"{Titulo}: {Subtitulo}\n");
            }

            document.InsertText(posicao2, $"{TextoResumo}\n");
            // A period is added after the keywords, so "redes; dados" becomes "PALAVRAS-CHAVE:
            // redes; dados.".
            document.InsertText(posicao3, $"PALAVRAS-CHAVE: {PalavrasChave}.\n");

            // All four paragraphs use Arial 12. Only paragraph 0 passes true as the first flag.
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlResumo, 0, "Arial", 12, true, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlResumo, 1, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlResumo, 2, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlResumo, 3, "Arial", 12, false, false);

            // The heading and the title are centered and the abstract and keywords are justified.
            // The fourth argument differs only for the heading, at 147 against 20.
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlResumo, 0, ParagraphAlignment.Center, 147, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlResumo, 1, ParagraphAlignment.Center, 20, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlResumo, 2, ParagraphAlignment.Justify, 20f, 0f, 0f, 0f, false, true);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlResumo, 3, ParagraphAlignment.Justify, (float)20, 0f, 0, 0, false, false);

            document.EndUpdate();

            GerarArquivoOpenDocumentResumo();
        }

        private void GerarArquivoOpenDocumentResumo()
        {
            string completeFilePath = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioResumo, ComponenteDissertacao.RESUMO);

            // Any existing file at the path is deleted before SaveDocument writes the new one in
            // OpenXml format.
            if (File.Exists(completeFilePath))
            {
                File.Delete(completeFilePath);
            }

            RichEditControlResumo.SaveDocument(completeFilePath, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }
    }
}
