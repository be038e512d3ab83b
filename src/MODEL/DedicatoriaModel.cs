/*
 * Builds the dedication page in the form's dedication editor and writes it to disk.
 * GerarArquivoDedicatoria appends a bold heading, then one justified, indented paragraph for each
 * non-blank line of TextoDedicatoria. It then saves the editor as an OpenXml file in the
 * dedication directory, replacing any earlier file. The editor is taken from
 * SessaoUsuario.FormFormatter when the object is created, so that form must exist first, and new
 * text is appended after whatever the editor already holds.
 */
using System;
using System.IO;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.MODEL
{
    public class DedicatoriaModel
    {
        public long IdDedicatorio { get; set; }
        public long IdProjeto { get; set; }
        public string TextoDedicatoria { get; set; } = string.Empty;
        public string NomeCompletoArquivoDedicatoria { get; set; } = string.Empty;
        public RichEditControl RichEditControlDedicatoria { get; set; } = SessaoUsuario.FormFormatter.richEditControlDedicatoria;

        public DedicatoriaModel()
        {
            TipoPapel.DefinirTipoPapelA4(this.RichEditControlDedicatoria);
        }

        public void GerarArquivoDedicatoria()
        {
            Document dDedicatoria = this.RichEditControlDedicatoria.Document;
            // Edits between BeginUpdate and EndUpdate are batched, and EndUpdate is reached before
            // the save, so the file is written from the finished layout.
            dDedicatoria.BeginUpdate();

            DocumentRange drDedicatoria = dDedicatoria.AppendSingleLineText("DEDICATÓRIA");
            dDedicatoria.Paragraphs.Append();

            // Character formatting applies only to the heading's own range, not to the paragraph
            // appended after it.
            CharacterProperties prop = dDedicatoria.BeginUpdateCharacters(drDedicatoria);
            prop.FontName = "Arial";
            prop.FontSize = 12;
            prop.Bold = true;
           
            dDedicatoria.EndUpdateCharacters(prop);

            string.Format("drDedicatoria = {0}", dDedicatoria.GetText(drDedicatoria)).ExibirMensagemConsole();

            // Aplique os Alinhamentos
            Paragraph pDedicatoria = dDedicatoria.Paragraphs.Get(drDedicatoria.Start);

            pDedicatoria.Alignment = ParagraphAlignment.Justify;
            pDedicatoria.SpacingBefore = 400f;
            pDedicatoria.SpacingAfter = 30f;
            pDedicatoria.LeftIndent = 170;
            pDedicatoria.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
            pDedicatoria.FirstLineIndent = 35.45f;

            dDedicatoria.AppendSingleLineText("\n");

            // CRLF is reduced to LF before splitting, so each source line becomes one paragraph.
            // Blank lines and a literal backslash followed by r are dropped. Example: "A\r\n\r\nB"
            // splits to "A", "" and "B", which yields two paragraphs.
            foreach (var item in this.TextoDedicatoria.Replace("\r\n", "\n").Split('\n'))
            {
                if (!item.StringNulaOuVazia() && item != "\\r")
                {
                    DocumentRange drTextoDedicatoria = dDedicatoria.AppendSingleLineText(item);
                    dDedicatoria.Paragraphs.Append();

                    CharacterProperties prop1 = dDedicatoria.BeginUpdateCharacters(drTextoDedicatoria);
                    prop1.FontName = "Arial";
                    prop1.FontSize = 12;
                    dDedicatoria.EndUpdateCharacters(prop1);

                    string.Format("drTextoDedicatoria = {0}", dDedicatoria.GetText(drTextoDedicatoria)).ExibirMensagemConsole();

                    // Aplique os Alinhamentos
                    Paragraph pTextoDedicatoria = dDedicatoria.Paragraphs.Get(drTextoDedicatoria.Start);

                    pTextoDedicatoria.Alignment = ParagraphAlignment.Justify;
                    pTextoDedicatoria.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                    pTextoDedicatoria.SpacingAfter = 0f;
                    pTextoDedicatoria.SpacingBefore = 0f;
                    pTextoDedicatoria.FirstLineIndent = 35.45f;
                    pTextoDedicatoria.LeftIndent = 170;
                }
            }

            dDedicatoria.EndUpdate();

            this.GerarArquivoOpenDocumentDedicatoria();
        }

        void GerarArquivoOpenDocumentDedicatoria()
        {
            // Any existing file at the target path is deleted first, then the whole editor content
            // is saved in OpenXml format, so each generation fully replaces the previous output.
            string fullPath = ControleDiretorio.DiretorioDedicatoria.ObterCaminhoCompletoArquivo(ComponenteDissertacao.DEDICATORIA);

            if (File.Exists(fullPath)) { File.Delete(fullPath); }

            this.RichEditControlDedicatoria.SaveDocument(fullPath, DocumentFormat.OpenXml);
        }

    }
}
