using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.ENUM;
using System.IO;

namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Builds the abstract page in the form's rich edit control and saves it as an A4 OpenXml
    /// document in the project folder.
    /// </summary>
    public class AbstractModel
    {
        #region ATRIBUTOS

        public long IdAbstract { get; set; }
        public long IdProjeto { get; set; }
        public string Title { get; set; } = string.Empty;
        public string Subtitle { get; set; } = string.Empty;
        public string TextAbstract { get; set; } = string.Empty;
        public string Keywords { get; set; } = string.Empty;
        public string NomeCompletoArquivoAbstract { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to the control on the session form, so every instance writes into the same
        /// shared document unless this is replaced.
        /// </summary>
        public RichEditControl RichEditControlAbstract { get; set; } = SessaoUsuario.FormFormatter.richEditControlAbstract;

        #endregion ATRIBUTOS

        #region CONSTRUTORES

        /// <summary>
        /// The paper size is set as soon as the model is created, before any text is inserted or
        /// saved.
        /// </summary>
        public AbstractModel() => TipoPapel.DefinirTipoPapelA4(RichEditControlAbstract);

        #endregion CONSTRUTORES

        #region METODOS

        /// <summary>
        /// Método para gerar o arquivo de Abstract
        /// </summary>
        public void GerarArquivoAbstract()
        {
            /*Obtendo os dados do Abstract para serem gravados no arquivo docx*/
            var d = RichEditControlAbstract.Document;
            // BeginUpdate and EndUpdate bracket all inserts and formatting so the control redraws
            // only once, and the calls must stay paired.
            d.BeginUpdate();
            // Positions 0 to 3 are taken before any text is inserted, so each insert lands at an
            // offset counted on the document as it was at the start.
            var dTitulo = d.CreatePosition(0);
            var dTituloEsubtitulo = d.CreatePosition(1);
            var dTextoAbstract = d.CreatePosition(2);
            var dKeywords = d.CreatePosition(3);
            // Each "\n" ends a paragraph, which makes the heading, title, text and keywords
            // paragraphs 0 to 3, the indexes used by the formatting calls below.
            d.InsertText(dTitulo, "ABSTRACT" + "\n");
            /*Se a string que representa o Subtítulo for nula ou vazia, não preenche o Subtítulo, caso contrário concatena
              a string que representa o Título do Abstract com a string que representa o Subtítulo separando por (:)
            */
            if (ManipulacaoString.StringNulaOuVazia(Subtitle))
            {
                d.InsertText(dTituloEsubtitulo, Title + "\n");
            }
            else
            {
                // For example, a title "Redes" with a subtitle "um estudo" becomes "Redes: um
                // estudo".
                d.InsertText(dTituloEsubtitulo, Title + ": " + Subtitle + "\n");
            }
            d.InsertText(dTextoAbstract, TextAbstract + "\n");
            // For example, keywords "a, b" become "KEYWORDS: a, b."; the period is always added,
            // so keywords that already end in one get a second.
            d.InsertText(dKeywords, "KEYWORDS: " + Keywords + ".\n");
            /*Fazendo as formatações do texto*/
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlAbstract, 0, Constantes.FonteArial, Constantes.TamanhoFonte12, true, false);
            // The indexes 0 to 3 must match the order of the inserts above; adding or moving a
            // paragraph shifts every one of them.
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlAbstract, 1, Constantes.FonteArial, Constantes.TamanhoFonte12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlAbstract, 2, Constantes.FonteArial, Constantes.TamanhoFonte12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(RichEditControlAbstract, 3, Constantes.FonteArial, Constantes.TamanhoFonte12, false, false);
            // Only the heading paragraph gets 147 as its first spacing value; the other paragraphs
            // use 20.
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlAbstract, 0, ParagraphAlignment.Center, 147, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlAbstract, 1, ParagraphAlignment.Center, 20, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlAbstract, 2, ParagraphAlignment.Justify, 20, 0, 0, 0, false, true);
            FormatacaoTexto.DefinirPropriedadesParagrafo(RichEditControlAbstract, 3, ParagraphAlignment.Justify, 20, 0, 0, 0, false, false);
            d.EndUpdate();

            // The file is written only after EndUpdate, so it contains the finished formatting.
            GerarArquivoOpenDocumentAbstract();
        }

        /// <summary>
        /// Gerando o arquivo OpenDocument do Abstract (Arquivo .doc e .docx na pasta de projetos,exemplo: 'Projeto1\Word\Abstract-Aluno2.docx')
        /// </summary>
        private void GerarArquivoOpenDocumentAbstract()
        {
            var nomeArquivoAbstract = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioAbstract, ComponenteDissertacao.ABSTRACT);

            if (File.Exists(nomeArquivoAbstract))
            {
                // Any file already at the path is removed first, so the save always writes a new
                // file in its place.
                File.Delete(nomeArquivoAbstract);
            }
            RichEditControlAbstract.SaveDocument(nomeArquivoAbstract, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }

        #endregion METODOS
    }
}
