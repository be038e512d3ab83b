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
        /// AllCaps is left as it was, not cleared. Italic changes only when eItalico is given.
        /// </summary>
        public static void DefinirPropriedadesCaracteres(DevExpress.XtraRichEdit.RichEditControl richEditControl, int paragraphAtual, string nomeFonte, int tamanhoFonte, bool eNegrito, bool? eItalico = null, bool caixaAlta = false)
        {
            DebugSistema.DebugFluxoMetodo();
            DocumentRange documentRange = richEditControl.Document.Paragraphs[paragraphAtual].Range;
            CharacterProperties characterProperties = richEditControl.Document.BeginUpdateCharacters(documentRange);
            characterProperties.FontName = nomeFonte;
            characterProperties.FontSize = tamanhoFonte;
            characterProperties.Bold = eNegrito;
            if (caixaAlta)
            {
                characterProperties.AllCaps = true;
            }
            if (eItalico.HasValue)
            {
                characterProperties.Italic = eItalico.Value;
            }
            richEditControl.Document.EndUpdateCharacters(characterProperties);
        }
        
        /// <summary>
        /// Sizes are in the editor's current units. The first line indent (35.45 unless
        /// firstLineIndent is given) applies only when eIndentFirstLe is set. Line spacing type
        /// changes only when espacoDe1Ponto5 is set; otherwise the existing type stays. Line
        /// spacing, left and right indent and keep-lines-together change only when given.
        /// </summary>
        public static void DefinirPropriedadesParagrafo(DevExpress.XtraRichEdit.RichEditControl richEditControl, int paragraphAtual, ParagraphAlignment paragraphAlignment, float spacingBefore, float? lineSpacing = null, float spacingAfter = 0, float? leftIdent = null, bool espacoDe1Ponto5 = false, bool eIndentFirstLe = false, float firstLineIndent = 35.45f, float? rightIdent = null, bool? eKeepLinesToget = null)
        {
            Paragraph paragraph = richEditControl.Document.Paragraphs[paragraphAtual];
            DebugSistema.ExibirMensagemConsole($"Texto Paragrafo = {richEditControl.Document.GetText(paragraph.Range)}");
            paragraph.Alignment = paragraphAlignment;
            paragraph.SpacingBefore = spacingBefore;
            if (lineSpacing.HasValue)
                paragraph.LineSpacing = lineSpacing.Value;
            paragraph.SpacingAfter = spacingAfter;
            if (leftIdent.HasValue)
                paragraph.LeftIndent = leftIdent.Value;
            if (rightIdent.HasValue)
                paragraph.RightIndent = rightIdent.Value;
            if (eKeepLinesToget.HasValue)
                paragraph.KeepLinesTogether = eKeepLinesToget.Value;
            if (eIndentFirstLe)
            {
                paragraph.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                paragraph.FirstLineIndent = firstLineIndent;
            }
            if (espacoDe1Ponto5)
            {
                paragraph.LineSpacingType = ParagraphLineSpacing.Sesquialteral;
            }
        }

        public static void DefinirEspacamentoLinhasParagrafo(Paragraph paragraph, ParagraphLineSpacing spacingType)
        {
            paragraph.LineSpacingType = spacingType;
        }
    }
}

// Imported by UserControlFolhaAprovacao; the document formatting helpers stand in MODEL.
namespace FormatterDevExpress.MODEL.WORD { }
