/*
 * Builds the epigraph page in the form's epigraph editor and saves it. Each non-blank line of
 * TextoEpigrafe becomes a justified, indented Arial 12 paragraph, then AutorEpigrafe is appended
 * as a right-aligned paragraph. The whole editor is written as an OpenXml file in the epigraph
 * directory, replacing any earlier one. The editor comes from SessaoUsuario.FormFormatter at
 * construction, so that form must exist first, and new text is added after whatever the editor
 * already holds.
 */
using System;
using System.Data.Common;
using System.IO;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.MODEL
{
    public class EpigrafeModel
    {
        public long IdEpigrafe { get; set; }
        public long IdProjeto { get; set; }
        public string TextoEpigrafe { get; set; } = string.Empty;
        public string AutorEpigrafe { get; set; } = string.Empty;
        public string NomeCompletoArquivoEpigrafe { get; set; } = string.Empty;
        public RichEditControl RichEditControlEpigrafe { get; set; } = SessaoUsuario.FormFormatter.richEditControlEpigrafe;

        public EpigrafeModel()
        {
            TipoPapel.DefinirTipoPapelA4(this.RichEditControlEpigrafe);
        }


        public void GerarArquivoEpigrafe()
        {
            Document dEpigrafe = this.RichEditControlEpigrafe.Document;
            dEpigrafe.BeginUpdate();

            // CRLF is reduced to LF before splitting, so each source line maps to one array slot.
            // Blank slots and a literal backslash followed by r are skipped below.
            string[] partesDoTextoEpigrafe = this.TextoEpigrafe.Replace("\r\n", "\n").Split('\n');

            for (int i = 0; i < partesDoTextoEpigrafe.Length; i++)
            {
                int posicaoLaco = i;

                string parteEpigrafe = partesDoTextoEpigrafe[i];

                if(!parteEpigrafe.StringNulaOuVazia() && parteEpigrafe != "\\r")
                {
                    DocumentRange drEpigrafe = dEpigrafe.AppendSingleLineText(parteEpigrafe);
                    dEpigrafe.Paragraphs.Append();

                    CharacterProperties prop = dEpigrafe.BeginUpdateCharacters(drEpigrafe);

                    prop.FontName = "Arial";
                    prop.FontSize = 12;

                    dEpigrafe.EndUpdateCharacters(prop);

                    string.Format("drEpigrafe = {0}", dEpigrafe.GetText(drEpigrafe)).ExibirMensagemConsole();

                    // The large SpacingBefore of 590 goes only to the line at index 0 of the
                    // split, moving the epigraph down the page. If that line is blank it is
                    // skipped, and no line gets the extra spacing. Example: "\r\nTexto" splits to
                    // "" and "Texto", and "Texto" gets zero spacing.
                    if (posicaoLaco == 0)
                    {
                        // Aplique os Alinhamentos
                        Paragraph pEpigrafe = dEpigrafe.Paragraphs.Get(drEpigrafe.Start);

                        pEpigrafe.Alignment = ParagraphAlignment.Justify;
                        pEpigrafe.SpacingBefore = 590;
                        pEpigrafe.SpacingAfter = 0f;
                        pEpigrafe.LeftIndent = 170;
                        pEpigrafe.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                        pEpigrafe.FirstLineIndent = 35.45f;
                        // KeepLinesTogether asks the layout not to split this paragraph across
                        // pages.
                        pEpigrafe.KeepLinesTogether = true;
                    }
                    else
                    {
                        // Aplique os Alinhamentos
                        Paragraph pEpigrafe = dEpigrafe.Paragraphs.Get(drEpigrafe.Start);

                        pEpigrafe.Alignment = ParagraphAlignment.Justify;
                        pEpigrafe.SpacingBefore = 0f;
                        pEpigrafe.SpacingAfter = 0f;
                        pEpigrafe.LeftIndent = 170;
                        pEpigrafe.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                        pEpigrafe.FirstLineIndent = 35.45f;
                        pEpigrafe.KeepLinesTogether = true;
                    }
                }
            }

            // The author line is appended unconditionally after the last text line, even when
            // AutorEpigrafe is empty.
            DocumentRange drAutorEpigrafe = dEpigrafe.AppendSingleLineText(this.AutorEpigrafe);
            dEpigrafe.Paragraphs.Append();

            CharacterProperties propAutorEpigrafe = dEpigrafe.BeginUpdateCharacters(drAutorEpigrafe);

            propAutorEpigrafe.FontName = "Arial";
            propAutorEpigrafe.FontSize = 12;

            dEpigrafe.EndUpdateCharacters(propAutorEpigrafe);

            $"drAutorEpigrafe = {dEpigrafe.GetText(drAutorEpigrafe)}".ExibirMensagemConsole();

            // Aplique os Alinhamentos do Autor Epígrafe
            Paragraph pAutorEpigrafe = dEpigrafe.Paragraphs.Get(drAutorEpigrafe.Start);

            // Right alignment sets the author line apart from the justified text, while it keeps
            // the same left and first-line indents.
            pAutorEpigrafe.Alignment = ParagraphAlignment.Right;
            pAutorEpigrafe.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
            pAutorEpigrafe.FirstLineIndent = 35.45f;
            pAutorEpigrafe.LeftIndent = 170;
            pAutorEpigrafe.KeepLinesTogether = true;

            dEpigrafe.EndUpdate();

            this.GerarArquivoOpenDocumentEpigrafe();

        }

        void GerarArquivoOpenDocumentEpigrafe()
        {
            // Any existing file at the target path is deleted first, then the editor content is
            // saved in OpenXml format, so each run replaces the previous output.
            string fullPath = ControleDiretorio.DiretorioEpigrafe.ObterCaminhoCompletoArquivo(ComponenteDissertacao.EPIGRAFE);

            if (File.Exists(fullPath)) { File.Delete(fullPath); }

            this.RichEditControlEpigrafe.SaveDocument(fullPath, DocumentFormat.OpenXml);
        }
    }
}
