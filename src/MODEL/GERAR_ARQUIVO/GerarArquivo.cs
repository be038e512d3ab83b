/*
 * Saves the content of a DevExpress rich edit control to disk in OpenXml format, either at a path
 * built from a directory and a dissertation component or at a path the caller supplies. The two
 * component-based methods run the same steps: build the path, delete any existing file there, then
 * save. They differ only in whether a success message is shown. Every method catches exceptions
 * and shows their message in an error box, so failures do not reach callers.
 */
using DevExpress.XtraRichEdit;

namespace FormatterDevExpress.MODEL.GERAR_ARQUIVO
{
    public static class GerarArquivo
    {
        public static void GerarArquivoDissertacao(RichEditControl richEditControl,
                                                   string diretorio,
                                                   ENUM.ComponenteDissertacao componenteDissertacao)
        {
            try
            {
                string CaminhoCompletoArquivo = MODEL.CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(diretorio,
                                                                                                         componenteDissertacao);

                // If deleting the existing file throws, for example because it is open elsewhere,
                // the catch reports it and nothing is saved.
                if (System.IO.File.Exists(CaminhoCompletoArquivo))
                {
                    System.IO.File.Delete(CaminhoCompletoArquivo);
                }

                richEditControl.SaveDocument(CaminhoCompletoArquivo,
                                             DocumentFormat.OpenXml);

                CaixaMensagem.Informacao("Arquivo Gerado com Sucesso.");
            }
            catch (System.Exception exception)
            {
                CaixaMensagem.Erro(exception.Message);
            }
        }

        /// <summary>
        /// Runs the same steps as GerarArquivoDissertacao without the success message, so the user
        /// sees a message only on error.
        /// </summary>
        public static void SalvarAlteracaoArquivoDissertacao(RichEditControl richEditControl,
                                                             string diretorio,
                                                             ENUM.ComponenteDissertacao componenteDissertacao)
        {
            try
            {
                string CaminhoCompletoArquivo = MODEL.CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(diretorio,
                                                                                                         componenteDissertacao);

                if (System.IO.File.Exists(CaminhoCompletoArquivo))
                {
                    System.IO.File.Delete(CaminhoCompletoArquivo);
                }

                richEditControl.SaveDocument(CaminhoCompletoArquivo,
                                             DocumentFormat.OpenXml);
            }
            catch (System.Exception exception)
            {
                CaixaMensagem.Erro(exception.Message);
            }
        }

        /// <summary>
        /// caminhoDiretorio goes straight to SaveDocument as the target file, so it must name a
        /// file and not a folder. No path is built and no earlier file is deleted first.
        /// </summary>
        public static void GerarArquivoFinal(RichEditControl richEditControl,
                                             string caminhoDiretorio)
        {
            try
            {
                richEditControl.SaveDocument(caminhoDiretorio,
                                             DocumentFormat.OpenXml);

                CaixaMensagem.Informacao("Arquivo Salvo com Sucesso.");
            }
            catch (System.Exception exception)
            {
                CaixaMensagem.Erro(exception.Message);
            }
        }
    }
}
