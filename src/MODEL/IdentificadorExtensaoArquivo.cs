/*
 * Checks a file's extension and, when it is one of five supported text formats, loads the file
 * into the given editor. The result tells the caller whether anything was loaded; for any other
 * extension the user sees a warning listing the accepted types.
 */
using DevExpress.XtraRichEdit;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    public static class IdentificadorExtensaoArquivo
    {
        public static bool ExtensaoArquivoValida(string nomeCompletoArquivo, RichEditControl richEditControl)
        {
            string[] arrayNomeArquivoExtensao = nomeCompletoArquivo.Split('.');
            // The extension is the text after the last dot, upper-cased, so "Tese.final.docx"
            // gives "DOCX"; a name with no dot yields the whole name, which falls to the default
            // case.
            string extensaoArquivo = arrayNomeArquivoExtensao[arrayNomeArquivoExtensao.Length - 1].ToUpper();
            // Loading is a side effect of the check: true is returned only after LoadDocument has
            // run with the format that matches the extension.
            switch (extensaoArquivo)
            {
                case "RTF":
                    richEditControl.LoadDocument(nomeCompletoArquivo, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
                    return true;
                case "DOC":
                    richEditControl.LoadDocument(nomeCompletoArquivo, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                    return true;
                case "DOCX":
                    richEditControl.LoadDocument(nomeCompletoArquivo, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                    return true;
                case "ODT":
                    richEditControl.LoadDocument(nomeCompletoArquivo, DevExpress.XtraRichEdit.DocumentFormat.OpenDocument);
                    return true;
                case "TXT":
                    richEditControl.LoadDocument(nomeCompletoArquivo, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
                    return true;
                // Unknown extensions leave the control untouched, show the list of accepted
                // extensions through CaixaMensagem.Atencao and return false.
                default:
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("Formato de arquivo não reconhecido.");
                    stringBuilder.AppendLine("");
                    stringBuilder.AppendLine("O sistema Formatter é capaz de importar arquivos com as seguintes extensões:");
                    stringBuilder.AppendLine("");
                    stringBuilder.AppendLine("- .rtf");
                    stringBuilder.AppendLine("- .doc");
                    stringBuilder.AppendLine("- .docx");
                    stringBuilder.AppendLine("- .odt");
                    stringBuilder.AppendLine("- .txt");

                    CaixaMensagem.Atencao(stringBuilder.ToString());
                    return false;
            }
        }
    }
}
