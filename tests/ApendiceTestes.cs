/*
 * Checks the Apêndices and Anexos tabs end to end through the main window. A double-click before
 * any import must only show a message. A text file is then imported through the file dialog and
 * menu, and the formatting dialog is driven through its grid. The formatted paragraphs are
 * checked, an edit typed into the editor is saved, and the saved .docx is read back. Each step
 * needs its Dialogos handler armed before the click that opens the modal window, because that
 * click blocks until the window closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.FORM;
using FormatterDevExpress.MODEL;
using Xunit;

namespace Formatter.Tests
{
    public class ApendiceTestes : TesteBase
    {
        /// <summary>
        /// The two cases differ only in the menu item suffix ("" or "1"), the saved folder name and
        /// the word used in the message.
        /// </summary>
        [Fact]
        public void ApendicesImportadosFormatadosESalvos() =>
            ImportarFormatarESalvar<FormFormatacaoApendices>("Apendices", Programa.Janela.richEditControlApendices, "", "APENDICE", "Apêndices");

        [Fact]
        public void AnexosImportadosFormatadosESalvos() =>
            ImportarFormatarESalvar<FormFormatacaoAnexos>("Anexos", Programa.Janela.richEditControlAnexos, "1", "ANEXO", "Anexos");

        /// <summary>Importa um texto pelo menu, marca título, legenda e fonte na grade, formata e salva depois uma edição.</summary>
        private static void ImportarFormatarESalvar<TForm>(string parte, RichEditControl editor, string menu, string pasta, string nome) where TForm : Form
        {
            var janela = Programa.Janela;
            // Six hex digits of a new Guid give each run a project name of its own, for example
            // "Apendices 3f9a1c".
            var projeto = Programa.CriarESelecionarProjeto(parte + " " + Guid.NewGuid().ToString("N").Substring(0, 6));
            ReferenciaTestes.AbrirAba("xtraTabPage" + parte);
            // Before any import, the double-click must only report that the text is missing.
            // Single() also requires that no other message box appeared since TesteBase cleared
            // the list.
            Programa.Invocar(janela, $"richEditControl{parte}_DoubleClick", editor, EventArgs.Empty);
            Assert.Equal($"É necessário importar o texto dos {nome} para poder formatá-lo.", Dialogos.Mensagens.Single());

            // The input file is named with the project id, so runs never write into one another's
            // file.
            var entrada = Path.Combine(ReferenciaTestes.Pasta, $"{pasta}_{projeto.IdProjeto}.txt");
            // The empty line separates two blocks of text, but the assertion below expects four
            // paragraphs, so import must drop the blank line.
            File.WriteAllText(entrada, "A – QUESTIONÁRIO\nTexto do questionário aplicado.\n\nFigura 1 – Fluxo do processo\nFonte: o autor");
            // This has to be armed before PerformClick, because the click blocks inside the modal
            // file dialog until the timer types the path and confirms.
            Dialogos.AoAbrirArquivo(Programa.Campo<OpenFileDialog>(janela, "openFileDialogImportarTexto"), entrada);
            Programa.Campo<ToolStripMenuItem>(janela, "importarTextoToolStripMenuItem" + menu).PerformClick();
            var doc = editor.Document;
            Assert.Equal(new[] { "A – QUESTIONÁRIO", "Texto do questionário aplicado.", "Figura 1 – Fluxo do processo", "Fonte: o autor" }, doc.Paragraphs.Select(p => doc.GetText(p.Range).Trim()));

            // The action runs once, on the TForm that the second double-click opens modally. The
            // double-click call returns only after that form has closed.
            Dialogos.AoAbrir<TForm>(f =>
            {
                // The grid control's first child is taken as the DataGridView. Rows 0, 2 and 3
                // match the four imported paragraphs: title, figure caption and source. Row 1 is
                // left as body text.
                var grade = (DataGridView)f.Controls.Find("gridControlParagrafos" + parte, true).Single().Controls[0];
                grade.Rows[0].Cells["ETitulo"].Value = true;
                grade.Rows[2].Cells["ETituloFiguraTabela"].Value = true;
                grade.Rows[3].Cells["EFonteFiguraTabela"].Value = true;
                ((Button)f.Controls.Find("simpleButtonFormatar" + parte, true).Single()).PerformClick();
            });
            Programa.Invocar(janela, $"richEditControl{parte}_DoubleClick", editor, EventArgs.Empty);

            var p = doc.Paragraphs.ToList();
            // Only the title paragraph becomes bold. Body text gets Arial, justification and a
            // first-line indent of 36, and the caption and source are both centred.
            Assert.True(ReferenciaTestes.Negrito(doc, "A – QUESTIONÁRIO") && !ReferenciaTestes.Negrito(doc, "Texto do questionário aplicado."));
            Assert.Equal("Arial", doc.BeginUpdateCharacters(p[1].Range).FontName);
            Assert.Equal((ParagraphAlignment.Justify, ParagraphFirstLineIndent.Indented, 36f), (p[1].Alignment, p[1].FirstLineIndentType, p[1].FirstLineIndent));
            Assert.Equal(new[] { ParagraphAlignment.Center, ParagraphAlignment.Center }, new[] { p[2].Alignment, p[3].Alignment });
            Assert.Equal("Arquivo Gerado com Sucesso.", Dialogos.Mensagens.Last());

            // The edit goes through the editor's inner RichTextBox, like typing, at the very end
            // of the text, so it lands in paragraph 3, "Fonte: o autor", which is checked after
            // saving.
            var box = (RichTextBox)editor.Controls[0];
            box.SelectionStart = box.TextLength;
            box.SelectedText = " Fim.";
            Programa.Campo<ToolStripMenuItem>(janela, "salvarAlteraçõesToolStripMenuItem" + menu).PerformClick();
            Assert.Equal("Alterações salvas com sucesso.", Dialogos.Mensagens.Last());

            // A separate editor reads the file the save menu wrote under POS_TEXTUAL, so the check
            // covers both the edit and the formatting that was kept.
            var salvo = Programa.LerDocumento(Programa.ArquivoParte(projeto, "POS_TEXTUAL", pasta));
            Assert.Equal("Fonte: o autor Fim.", salvo.GetText(salvo.Paragraphs[3].Range).Trim());
            Assert.True(ReferenciaTestes.Negrito(salvo, "A – QUESTIONÁRIO"));
            Assert.Equal(ParagraphAlignment.Center, salvo.Paragraphs[2].Alignment);
            // Only the input text file is removed; the project and its .docx stay on disk.
            File.Delete(entrada);
        }
    }
}
