using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.ENUM;
using System.IO;

namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Builds the acknowledgements page in the form's rich edit control and saves it as an A4
    /// OpenXml document.
    /// </summary>
    public class AgradecimentoModel
    {
        #region ATRIBUTOS

        public long IdAgradecimento { get; set; }
        public long IdProjeto { get; set; }
        public string TextoAgradecimento { get; set; } = string.Empty;
        public string NomeCompletoArquivoAgradecimentos { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to the control on the session form, which is shared with any other instance
        /// that uses the default.
        /// </summary>
        public RichEditControl RichEditControlAgradecimentos { get; set; } = SessaoUsuario.FormFormatter.richEditControlAgradecimentos;

        #endregion ATRIBUTOS

        #region CONSTRUTORES

        /// <summary>
        /// A4 is applied when the model is created, before any content is appended.
        /// </summary>
        public AgradecimentoModel() => TipoPapel.DefinirTipoPapelA4(RichEditControlAgradecimentos);

        #endregion CONSTRUTORES

        #region METODOS

        /// <summary>
        /// Método para gerar o arquivo de Dados de Agradecimentos do Aluno
        /// O documento é gerado no RichEditControl e posteriormente é gravado no arquivo OpenDocument.
        /// </summary>
        public void GerarArquivoAgradecimentos()
        {
            /*Obtendo os dados de Agradecimentos para serem gravados no arquivo docx*/
            var d = RichEditControlAgradecimentos.Document;
            // Everything is appended to whatever the control already holds, so running this twice
            // on the same control repeats the page.
            d.BeginUpdate();
            /*Salvando o título do parágrafo atual*/

            var drTituloTitulo = d.AppendSingleLineText("AGRADECIMENTOS");
            // Appending a paragraph after each single line of text keeps the next append on a line
            // of its own.
            d.Paragraphs.Append();
            /*Formatando o Título de Agradecimentos*/
            CharacterProperties cp = d.BeginUpdateCharacters(drTituloTitulo);
            cp.FontName = Constantes.FonteArial;
            cp.FontSize = Constantes.TamanhoFonte12;
            cp.Bold = true;
            d.EndUpdateCharacters(cp);

            // Console trace of the appended heading text only; it has no effect on the document.
            DebugSistema.ExibirMensagemConsole("dAgradecimentos = " + d.GetText(drTituloTitulo));

            /*Formatando o Texto do parágrafo atual*/
            Paragraph paragraphDissertacao = d.Paragraphs.Get(drTituloTitulo.Start);
            // This paragraph gets 200 before it and the line spacing constant after it, which sets
            // it apart from the body paragraphs that get zero.
            paragraphDissertacao.Alignment = ParagraphAlignment.Justify;
            paragraphDissertacao.SpacingBefore = 200;
            paragraphDissertacao.SpacingAfter = Constantes.EspacamentoLinha30;
            paragraphDissertacao.LeftIndent = Constantes.RecuoEsquerdo;//Left ident deve ser 170 ou 3 cm
            paragraphDissertacao.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
            paragraphDissertacao.FirstLineIndent = Constantes.Extendida;//FirstLineIndent deve ser 35,45 0,45 cm
            /*Verifica se existe uma quebra de linha \n no Texto,se existir cria uma nova linha e aplica todas as formatações necessárias
              para o texto.
            */
            foreach (var linha in TextoAgradecimento.Replace("\r\n", "\n").Split('\n'))
            {
                // Empty lines are skipped, as are lines holding the two-character literal
                // backslash-r. Windows "\r\n" line endings are treated as plain line breaks.
                if (!ManipulacaoString.StringNulaOuVazia(linha) && linha != "\\r")
                {
                    DocumentRange drTextoAgradecimento = d.AppendSingleLineText(linha);
                    d.Paragraphs.Append();
                    CharacterProperties cpTextoAgradecimentos = d.BeginUpdateCharacters(drTextoAgradecimento);
                    cpTextoAgradecimentos.FontName = Constantes.FonteArial;
                    cpTextoAgradecimentos.FontSize = Constantes.TamanhoFonte12;
                    d.EndUpdateCharacters(cpTextoAgradecimentos);

                    DebugSistema.ExibirMensagemConsole("drTextoAgradecimentos = " + d.GetText(drTextoAgradecimento));

                    /*Formatando o Texto do parágrafo atual*/
                    Paragraph paragraphTextoAgradecimento = d.Paragraphs.Get(drTextoAgradecimento.Start);
                    paragraphTextoAgradecimento.Alignment = ParagraphAlignment.Justify;
                    paragraphTextoAgradecimento.SpacingAfter = Constantes.EspacamentoLinha00;
                    paragraphTextoAgradecimento.SpacingBefore = Constantes.EspacamentoLinha00;
                    paragraphTextoAgradecimento.LineSpacingType = ParagraphLineSpacing.Single;
                    paragraphTextoAgradecimento.LeftIndent = Constantes.RecuoEsquerdo;//Left ident deve ser 170 ou 3 cm
                    paragraphTextoAgradecimento.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                    paragraphTextoAgradecimento.FirstLineIndent = Constantes.Extendida;//FirstLineIndent deve ser 35,45 0,45 cm
                }
            }
            d.EndUpdate();
            GerarArquivoOpenDocumentAgradecimentos();
        }

        /// <summary>
        /// Gerando o arquivo OpenDocument de Dados de Agradecimentos (Arquivo .doc e .docx na pasta de projetos, exemplo:'Projeto1\Word\Agradecimentos-Aluno2.docx')
        /// </summary>
        private void GerarArquivoOpenDocumentAgradecimentos()
        {
            var nomeArquivoAgradecimentos = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioAgradecimentos, ComponenteDissertacao.AGRADECIMENTOS);
            DebugSistema.ExibirMensagemConsole("nomeArquivoAgradecimentos = " + nomeArquivoAgradecimentos);
            
            if (File.Exists(nomeArquivoAgradecimentos))
            {
                File.Delete(nomeArquivoAgradecimentos);
            }

            // The target path is cleared first, so the save always produces a fresh file.
            RichEditControlAgradecimentos.SaveDocument(nomeArquivoAgradecimentos, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }

        #endregion METODOS
    }
}
