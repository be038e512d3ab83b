using DevExpress.XtraRichEdit.API.Native;
using System;

namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Helpers that style one paragraph of an editor, chosen by its index. An index outside the
    /// paragraph count makes the indexer throw.
    /// </summary>
    public static class FormatacaoTexto
    {
        /// <summary>
        /// Sets font, size and bold over the whole paragraph range. When caixaAlta is false,
        /// AllCaps is left as it was, not cleared.
        /// </summary>
        public static void DefinirPropriedadesCaracteres(DevExpress.XtraRichEdit.RichEditControl richEditControl, int indiceParagrafo, string nomeFonte, int tamanhoFonte, bool negrito, bool caixaAlta = false)
        {
            DebugSistema.DebugFluxoMetodo();
            DocumentRange documentRange = richEditControl.Document.Paragraphs[indiceParagrafo].Range;
            CharacterProperties characterProperties = richEditControl.Document.BeginUpdateCharacters(documentRange);
            characterProperties.FontName = nomeFonte;
            characterProperties.FontSize = tamanhoFonte;
            characterProperties.Bold = negrito;
            if (caixaAlta)
            {
                characterProperties.AllCaps = true;
            }
            richEditControl.Document.EndUpdateCharacters(characterProperties);
        }
        
        /// <summary>
        /// Sizes are in the editor's current units. The first line indent of 35.45 applies only
        /// when firstLineIdent is set. Line spacing type changes only when espacoDe1Ponto5 is set;
        /// otherwise the existing type stays.
        /// </summary>
        public static void DefinirPropriedadesParagrafo(DevExpress.XtraRichEdit.RichEditControl richEditControl, int indiceParagrafo, ParagraphAlignment paragraphAlignment, float spacingBefore, float lineSpacing, float spacingAfter, float leftIdent, bool espacoDe1Ponto5 = false, bool firstLineIdent = false)
        {
            Paragraph paragraph = richEditControl.Document.Paragraphs[indiceParagrafo];
            DebugSistema.ExibirMensagemConsole($"Texto Paragrafo = {richEditControl.Document.GetText(paragraph.Range)}");
            paragraph.Alignment = paragraphAlignment;
            paragraph.SpacingBefore = spacingBefore;
            paragraph.LineSpacing = lineSpacing;
            paragraph.SpacingAfter = spacingAfter;
            paragraph.LeftIndent = leftIdent ;
            if (firstLineIdent)
            {
                paragraph.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                paragraph.FirstLineIndent = 35.45f;
            }
            if (espacoDe1Ponto5)
            {
                paragraph.LineSpacingType = ParagraphLineSpacing.Sesquialteral;
            }
        }

        public static void DefinirEspacamentoLinhasParagrafo(Paragraph paragraph, ParagraphLineSpacing paragraphLineSpacing)
        {
            paragraph.LineSpacingType = paragraphLineSpacing;
        }
    }
}
