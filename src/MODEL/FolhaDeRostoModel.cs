/*
 * Builds the title page of the work in a shared rich-edit control and saves it to disk. An
 * instance carries the page's fields as strings set by the caller. On construction it takes its
 * control from SessaoUsuario.FormFormatter and sets that control's paper to A4.
 * CerarArquivoFolhaDeRosto writes ten lines, one per paragraph, and formats each paragraph by
 * index for font and layout. It then calls GerarArquivoOpenDocumentFolhaDeRosto, which replaces
 * any earlier file at this component's path with the control's content.
 */
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.IO;

namespace FormatterDevExpress.MODEL
{
    public class FolhaDeRostoModel
    {
        public long IdFolhaRosto { get; set; }
        public long IdProjeto { get; set; }
        public string Universidade { get; set; } = string.Empty;
        public string SiglaUniversidade { get; set; } = string.Empty;
        public string Programa { get; set; } = string.Empty;
        public string Curso { get; set; } = string.Empty;
        public string Autor { get; set; } = string.Empty;
        public string Titulo { get; set; } = string.Empty;
        public string Subtitulo { get; set; } = string.Empty;
        public string Cidade { get; set; } = string.Empty;
        public string Estado { get; set; } = string.Empty;
        public string Mes { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to the current year as four digits, read when the instance is created.
        /// </summary>
        public string Ano { get; set; } = DateTime.Now.ToString("yyyy");
        public string Objetivo { get; set; } = string.Empty;
        public string Orientador { get; set; } = string.Empty;
        public string TituloOrientador { get; set; } = string.Empty;
        public string UniversidadeOrientador { get; set; } = string.Empty;
        public string Coorientador { get; set; } = string.Empty;
        public string TituloCoorientador { get; set; } = string.Empty;
        public string UniversidadeCoorientador { get; set; } = string.Empty;
        public string NomeCompletoArquivoFolhaDeRosto { get; set; } = string.Empty;
        /// <summary>
        /// Every instance defaults to the same control on the session's main form, so text and
        /// layout written by one instance land in that shared control, not in a private document.
        /// </summary>
        public DevExpress.XtraRichEdit.RichEditControl RichEditControlFolhaRosto { get; set; } = SessaoUsuario.FormFormatter.richEditControlFolhaRosto;

        public FolhaDeRostoModel()
        {
            // Runs after the field initializers, so the control above is already assigned when the
            // A4 paper size is applied to it.
            TipoPapel.DefinirTipoPapelA4(RichEditControlFolhaRosto);
        }

        /// <summary>
        /// Each line is written with a trailing newline so every field becomes its own paragraph;
        /// the formatting below addresses paragraphs 0 to 9 by index and relies on the ten lines
        /// landing in this order.
        /// </summary>
        public void CerarArquivoFolhaDeRosto()
        {
            // The ten positions are taken before any text is inserted, at character offsets 0 to 9
            // of the control's current content.
            DocumentPosition positionParagrafo1 = RichEditControlFolhaRosto.Document.CreatePosition(0);
            DocumentPosition positionParagrafo2 = RichEditControlFolhaRosto.Document.CreatePosition(1);
            DocumentPosition positionParagrafo3 = RichEditControlFolhaRosto.Document.CreatePosition(2);
            DocumentPosition positionParagrafo4 = RichEditControlFolhaRosto.Document.CreatePosition(3);
            DocumentPosition positionParagrafo5 = RichEditControlFolhaRosto.Document.CreatePosition(4);
            DocumentPosition positionParagrafo6 = RichEditControlFolhaRosto.Document.CreatePosition(5);
            DocumentPosition positionParagrafo7 = RichEditControlFolhaRosto.Document.CreatePosition(6);
            DocumentPosition positionParagrafo8 = RichEditControlFolhaRosto.Document.CreatePosition(7);
            DocumentPosition positionParagrafo9 = RichEditControlFolhaRosto.Document.CreatePosition(8);
            DocumentPosition positionParagrafo10 = RichEditControlFolhaRosto.Document.CreatePosition(9);

            // Groups the inserts and all the formatting below into one update of the document,
            // closed by EndUpdate.
            RichEditControlFolhaRosto.Document.BeginUpdate();
            // For example, Universidade "Universidade Federal" and SiglaUniversidade "UF" give the
            // line "Universidade Federal - UF".
            RichEditControlFolhaRosto.Document.InsertText(positionParagrafo1, string.Format("{0} - {1}\n", Universidade, SiglaUniversidade));
            RichEditControlFolhaRosto.Document.InsertText(positionParagrafo2, string.Format("{0}\n", Programa));
            RichEditControlFolhaRosto.Document.InsertText(positionParagrafo3, string.Format("{0}\n", Curso));
            RichEditControlFolhaRosto.Document.InsertText(positionParagrafo4, string.Format("{0}\n", Autor));

            // If StringNulaOuVazia is true for Subtitulo, only the title is written; otherwise the
            // two are joined by a colon, so "Redes" and "Um estudo" give "Redes: Um estudo".
            if (ManipulacaoString.StringNulaOuVazia(Subtitulo))
            {
                RichEditControlFolhaRosto.Document.InsertText(positionParagrafo5, string.Format("{0}\n", Titulo));
            }
            else
            {
                RichEditControlFolhaRosto.Document.InsertText(positionParagrafo5, string.Format("{0}: {1}\n", Titulo, Subtitulo));
            }

            RichEditControlFolhaRosto.Document.InsertText(positionParagrafo6, string.Format("{0}\n", Objetivo));
            RichEditControlFolhaRosto.Document.InsertText(positionParagrafo7, string.Format("Orientador: Prof. {0}, {1}\n", Orientador, TituloOrientador));

            // Without a co-advisor an empty line is still inserted, which keeps the paragraph
            // count at ten so indices 8 and 9 still reach the city and the date.
            if (ManipulacaoString.StringNulaOuVazia(Coorientador))
            {
                RichEditControlFolhaRosto.Document.InsertText(positionParagrafo8, "\n");
            }
            else
            {
                RichEditControlFolhaRosto.Document.InsertText(positionParagrafo8, string.Format("Coorientador: Prof. {0}, {1}\n", Coorientador, TituloCoorientador));
            }

            RichEditControlFolhaRosto.Document.InsertText(positionParagrafo9, string.Format("{0}, {1}\n", Cidade, Estado));
            RichEditControlFolhaRosto.Document.InsertText(positionParagrafo10, string.Format("{0} de {1}\n", Mes, Ano));
            
            // Every paragraph is set to Arial, not bold; the title (index 4) is 14, the objective
            // (index 5) is 10 and all the others are 12.
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 0, "Arial", 12, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 1, "Arial", 12, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 2, "Arial", 12, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 3, "Arial", 12, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 4, "Arial", 14, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 5, "Arial", 10, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 6, "Arial", 12, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 7, "Arial", 12, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 8, "Arial", 12, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlFolhaRosto, 9, "Arial", 12, false);
            
            // The arguments after the alignment are spacing before, line spacing, spacing after
            // and left indent, in the editor's units; the larger spacing before indices 3, 4 and 8
            // sets the gaps above the author, the title and the city.
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 0, ParagraphAlignment.Center, 0, 0, 0, 0);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 1, ParagraphAlignment.Center, 0, 0, 0, 0);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 2, ParagraphAlignment.Center, 0, 0, 0, 0);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 3, ParagraphAlignment.Center, 140, 0, 0, 0);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 4, ParagraphAlignment.Center, 80, 0, 0, 0);
            // The objective is justified and indented 170 on the left, so it sits in a narrower
            // column toward the right.
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 5, ParagraphAlignment.Justify, 50, 0, 0, 170);
            // The trailing true sets the advisor paragraph's line spacing type to one and a half
            // lines.
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 6, ParagraphAlignment.Justify, 50, 0, 0, 0, true);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 7, ParagraphAlignment.Justify, 0, 0, 0, 0);
            // Repeats the co-advisor test: the city line gets 150 before it when it follows the
            // empty line and 140 when it follows a co-advisor line.
            if (ManipulacaoString.StringNulaOuVazia(Coorientador))
            {
                FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 8, ParagraphAlignment.Center, 150, 0, 0, 0);
            }
            else
            {
                FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 8, ParagraphAlignment.Center, 140, 0, 0, 0);
            }
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlFolhaRosto, 9, ParagraphAlignment.Center, 0, 0, 0, 0);

            RichEditControlFolhaRosto.Document.EndUpdate();

            GerarArquivoOpenDocumentFolhaDeRosto();
        }

        /// <summary>
        /// Resolves the title-page path through CaminhoCompletoArquivo and writes the whole control
        /// to it in OpenXml (.docx) format.
        /// </summary>
        private void GerarArquivoOpenDocumentFolhaDeRosto()
        {
            var fileName = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioFolhaRosto, ENUM.ComponenteDissertacao.FOLHA_DE_ROSTO);

            // Any file already at the path is deleted first, so each run replaces the previous
            // title page.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            RichEditControlFolhaRosto.SaveDocument(fileName, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }
    }
}
