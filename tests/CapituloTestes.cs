/*
 * Tests the chapter workflow by driving the shared main window as a user would, then reading the
 * results back. Each test creates a fresh project, imports a data file through the open dialog and
 * marks titles in the chapter formatting grid. Some tests then format figures or tables, insert a
 * citation or save. Dialogs are handled by actions registered with Dialogos.AoAbrir before the
 * handler that opens them is invoked, because that handler blocks on the modal dialog. Results are
 * checked against the saved .docx, the status and list records in the DAL, and the messages
 * Dialogos collected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.FORM;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL;
using Xunit;

namespace Formatter.Tests
{
    /// <summary>
    /// Deriving from TesteBase clears pending messages, answers and dialog actions before each
    /// test. All tests share the single Programa.Janela, so each starts a new project to keep its
    /// files and status rows apart.
    /// </summary>
    public class CapituloTestes : TesteBase
    {
        /// <summary>
        /// Citation registered by CadastrarReferencia; the figure source combo and the inserted
        /// text are expected to carry exactly this string.
        /// </summary>
        const string Citacao = "(SILVA, 2020)";
        static FormFormatter Janela => Programa.Janela;
        static RichEditControl Editor => Janela.richEditControlCapitulos;

        /// <summary>
        /// CallerFilePath fills fonte with this source file's path at compile time, so data
        /// resolves next to it whatever the working directory; for example, tests/CapituloTestes.cs
        /// gives tests/Dados/capitulos.docx.
        /// </summary>
        static string Dados(string nome, [CallerFilePath] string fonte = "") => Path.Combine(Path.GetDirectoryName(fonte), "Dados", nome);

        /// <summary>
        /// Path of the chapter .docx the program writes:
        /// DISSERTACAO_PARTES\TEXTUAL\CAPITULO\{IdProjeto}_{NomeProjeto}_CAPITULO.docx under the
        /// user's Formatter directory.
        /// </summary>
        static string ArquivoCapitulo(ProjetoModel p) => Programa.ArquivoParte(p, "TEXTUAL", "CAPITULO");

        /// <summary>
        /// "Cap " plus the first six hex digits of a new Guid keeps project names distinct across
        /// tests that share the program's storage.
        /// </summary>
        static ProjetoModel NovoProjeto() => Programa.CriarESelecionarProjeto("Cap " + Guid.NewGuid().ToString("N").Substring(0, 6));

        /// <summary>Na aba Textual, "Importar Texto": escolhe o arquivo na caixa de abertura como o usuário.</summary>
        static void Importar(string caminho)
        {
            Programa.Campo<DevExpress.XtraTab.XtraTabControl>(Janela, "xtraTabControlFases").SelectedTabPage = Programa.Campo<DevExpress.XtraTab.XtraTabPage>(Janela, "xtraTabPageTextual");
            // Must be armed before the click, since the click handler shows this dialog modally;
            // the helper's timer finds the dialog, types the path and confirms it.
            Dialogos.AoAbrirArquivo(Programa.Campo<OpenFileDialog>(Janela, "openFileDialogImportarTexto"), caminho);
            // Invocar rethrows the inner exception of a TargetInvocationException, so a failing
            // handler surfaces with its own exception.
            Programa.Invocar(Janela, "botaoCarregarTextoCapitulo_Click", null, EventArgs.Empty);
            // Lets pending window messages run so the editor shows the loaded content before
            // assertions read it.
            Application.DoEvents();
        }

        /// <summary>Duplo clique no editor; na grade marca como título cada linha de texto numerada; "Gerar Capitulos".</summary>
        static List<ComponenteCapitulo> FormatarCapitulos()
        {
            // Filled only inside the dialog action; it stays null if FormFormatacaoCapitulos never
            // opens.
            List<ComponenteCapitulo> linhas = null;
            Dialogos.AoAbrir<FormFormatacaoCapitulos>(f =>
            {
                // Edits go through grid cells, not the model, so the form's own cell handling runs
                // as for a user.
                var grade = (DataGridView)f.gridControlParagrafos.Controls[0];
                // The returned list is the grid's own data source, so callers see the row flags as
                // the form left them after generating.
                linhas = (List<ComponenteCapitulo>)f.gridControlParagrafos.DataSource;
                // A row is marked as a title when its text starts with a digit and it is not a
                // table cell; FirstOrDefault yields '\0' for empty text, so blank rows are
                // skipped, and "2020" inside a table is skipped too.
                for (int i = 0; i < linhas.Count; i++)
                    if (char.IsDigit(linhas[i].TextoParagrafoCapitulo.FirstOrDefault()) && !linhas[i].ETabelaCapitulo)
                    {
                        // The cell is made current before its value is set, so the edit lands
                        // where the user's focus would be.
                        grade.CurrentCell = grade.Rows[i].Cells["ETituloCapitulo"];
                        grade.CurrentCell.Value = true;
                    }
                // Generating runs inside the action while the dialog is still open.
                Programa.Invocar(f, "botaoGerarCapitulos_Click", null, EventArgs.Empty);
            });
            // The double-click handler opens the formatting dialog armed above; linhas is read
            // only after this call returns.
            Programa.Invocar(Janela, "richEditControlCapitulosSemFormatacao_DoubleClick", Editor, EventArgs.Empty);
            return linhas;
        }

        /// <summary>Cadastra uma referência pelo mesmo caminho do formulário de livro.</summary>
        static void CadastrarReferencia() =>
            typeof(UserControlLivro).GetMethod("CadastrarReferencia", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "SILVA, J. Formatação. Rio de Janeiro: Editora, 2020.", Citacao, "Formatação" });

        /// <summary>
        /// Reads every status row and keeps this project's; callers use Single, so exactly one row
        /// per project is expected.
        /// </summary>
        static List<StatusCapituloModel> Status(ProjetoModel p) => new StatusCapituloDal().BuscarListaStatusCapitulo().FindAll(s => s.IdProjeto == p.IdProjeto);

        /// <summary>
        /// First paragraph whose text starts with inicio; First throws when none matches, which
        /// fails the test.
        /// </summary>
        static int Indice(Document d, string inicio) => d.Paragraphs.Cast<Paragraph>().First(p => d.GetText(p.Range).StartsWith(inicio)).Index;

        /// <summary>
        /// Index of the paragraph holding the start of the nth image, used to compare captions'
        /// positions with images.
        /// </summary>
        static int IndiceImagem(Document d, int n) => d.Paragraphs.Get(d.Images[n].Range.Start).Index;

        [Fact]
        public void ImportarTextoCarregaOsFormatosSemParagrafosEmBrancoERecusaOutros()
        {
            NovoProjeto();
            Importar(Dados("capitulos.docx"));
            var d = Editor.Document;
            Assert.Equal(2, d.Images.Count);
            Assert.Equal(2, d.Tables.Count);
            // The first image sits in the paragraph right after "Este trabalho", so blank
            // paragraphs between them must have been dropped on import.
            Assert.Equal(Indice(d, "Este trabalho") + 1, IndiceImagem(d, 0));

            // Each format must yield exactly two paragraphs; the sequence comparison fails on any
            // extra blank paragraph.
            foreach (var (arquivo, texto) in new[] { ("capitulos.txt", "TXT"), ("capitulos.rtf", "RTF"), ("capitulos.odt", "ODT") })
            {
                Importar(Dados(arquivo));
                Assert.Equal(new[] { "1 INTRODUÇÃO", $"Texto vindo do {texto}." }, Editor.Document.Paragraphs.Cast<Paragraph>().Select(p => Editor.Document.GetText(p.Range)));
            }

            var pdf = Path.Combine(ReferenciaTestes.Pasta, "capitulos.pdf");
            // Only a PDF header is written; the .pdf extension alone should be refused with a
            // message listing the accepted formats.
            File.WriteAllText(pdf, "%PDF-1.4");
            Importar(pdf);
            Assert.Contains(Dialogos.Mensagens, m => m.StartsWith("Formato de arquivo não reconhecido.") && m.Contains("- .docx") && m.Contains("- .odt"));
            // The refused import leaves the editor holding the previous ODT text.
            Assert.Contains("Texto vindo do ODT.", Editor.Text);
        }

        [Fact]
        public void FormatarCapitulosMarcaTitulosGeraOArquivoERegistraOStatus()
        {
            var projeto = NovoProjeto();
            Importar(Dados("capitulos.docx"));
            var linhas = FormatarCapitulos();

            // The program flags "2020" as a table cell, which is also why FormatarCapitulos did
            // not mark it as a title.
            Assert.True(linhas.Single(l => l.TextoParagrafoCapitulo == "2020").ETabelaCapitulo);
            Assert.Equal(2, linhas.Count(l => l.EImagemCapitulo));
            // Title levels follow the numbering: "2 ..." is primary, "1.1 ..." secondary.
            Assert.Equal(EnumTipoTitulo.Primario, linhas.Single(l => l.TextoParagrafoCapitulo == "2 DESENVOLVIMENTO").TipoTituloCapitulo);
            Assert.Equal(EnumTipoTitulo.Secundario, linhas.Single(l => l.TextoParagrafoCapitulo == "1.1 Objetivos").TipoTituloCapitulo);

            // The saved file is loaded in a separate editor, so the assertions see what was
            // written to disk, not the live editor.
            var d = Programa.LerDocumento(ArquivoCapitulo(projeto));
            var titulo = d.BeginUpdateCharacters(d.Paragraphs[Indice(d, "1 INTRODUÇÃO")].Range);
            Assert.Equal(("Arial", 12f, true), (titulo.FontName, titulo.FontSize.Value, titulo.Bold.Value));
            var corpo = d.Paragraphs[Indice(d, "Este trabalho")];
            Assert.Equal((ParagraphAlignment.Justify, ParagraphLineSpacing.Sesquialteral, 35.45f, 30f), (corpo.Alignment, corpo.LineSpacingType, corpo.FirstLineIndent, corpo.SpacingAfter));
            Assert.NotEmpty(d.Tables);
            Assert.NotEmpty(d.Images);
            Assert.All(d.Tables.Cast<Table>(), t => Assert.Equal(TableRowAlignment.Center, t.TableAlignment));
            Assert.All(d.Images.Cast<DocumentImage>(), i => Assert.Equal(new System.Drawing.SizeF(380, 220), i.Size));

            // Single also asserts that formatting created one status row, not one per run.
            Assert.True(Status(projeto).Single().TextoFormatado);
            // Figure and table formatting become available only after the chapters are formatted.
            Assert.True(Janela.botaoFiguras.Enabled && Janela.botaoTabelas.Enabled);
        }

        [Fact]
        public void ReimportarSobreCapitulosFormatadosPerguntaAntes()
        {
            var projeto = NovoProjeto();
            Importar(Dados("capitulos.docx"));
            FormatarCapitulos();

            // Verificar dequeues answers in order, so this No answers the reformat confirmation.
            Dialogos.Respostas.Enqueue(DialogResult.No);
            // Called without arming the file dialog, since answering No should stop before it
            // opens.
            Programa.Invocar(Janela, "botaoCarregarTextoCapitulo_Click", null, EventArgs.Empty);
            Assert.Contains("Os textos dos capítulos já encontram-se formatados. Deseja reformatá-los?", Dialogos.Mensagens);
            Assert.Equal(2, Editor.Document.Images.Count);
            Assert.True(Status(projeto).Single().TextoFormatado);

            // Queued before Importar: the confirmation consumes Yes, then the file dialog
            // proceeds.
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Importar(Dados("capitulos.txt"));
            Assert.Contains("Texto vindo do TXT.", Editor.Text);
            Assert.False(Status(projeto).Single().TextoFormatado);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FormatarFigurasPoeLegendaEFonteEListaAsPaginas(bool abaixo)
        {
            var projeto = NovoProjeto();
            // Registering first puts Citacao in the figure source combo.
            CadastrarReferencia();
            Importar(Dados("capitulos.docx"));
            FormatarCapitulos();

            Dialogos.AoAbrir<FormFigura>(f =>
            {
                var formatar = Programa.Campo<DevExpress.XtraEditors.SimpleButton>(f, "botaoFormatarImagem");
                // The first click comes before any description is typed and should raise the
                // missing-description message, answered with OK.
                formatar.PerformClick();
                var slider = Programa.Campo<DevExpress.XtraEditors.Controls.ImageSlider>(f, "imageSliderFiguras");
                var fonte = Programa.Campo<ComboBox>(f, "comboBoxFonteFigura");
                // The final assertion expects each figure to keep the text typed while it was the
                // current slider image.
                for (int i = 0; i < 2; i++)
                {
                    slider.CurrentImageIndex = i;
                    Programa.Campo<TextBox>(f, "textBoxDescricaoFigura").Text = $"Imagem {i + 1}";
                }
                // Set while the slider is on the second image, so only figure 2 gets Citacao and
                // figure 1 keeps "Elaborado pelo Autor".
                fonte.SelectedItem = Citacao;
                // Armed before the second click, which opens the template dialog, to choose
                // caption above or below.
                Dialogos.AoAbrir<FormTemplateFigura>(t =>
                {
                    (abaixo ? t.radioButtonTituloFiguraAbaixo : t.radioButtonTituloFiguraAcima).Checked = true;
                    Programa.Invocar(t, "simpleButtonEscolherTemplate_Click", null, EventArgs.Empty);
                });
                formatar.PerformClick();
            });
            Programa.Invocar(Janela, "botaoFiguras_Click", null, EventArgs.Empty);

            Assert.Contains("É necessário inserir a descrição da figura.", Dialogos.Mensagens);
            Assert.Contains("Figuras formatadas com sucesso.", Dialogos.Mensagens);
            var linhas = new ListaFiguraDal().BuscarListaDeFigurasDoProjeto(projeto.IdProjeto).OrderBy(f => f.IndiceFigura);
            Assert.Equal(new[] { ("Imagem 1", "Elaborado pelo Autor", 1), ("Imagem 2", Citacao, 2) }, linhas.Select(f => (f.DescricaoFigura, f.FonteFigura, f.PaginaFigura)));

            var d = Programa.LerDocumento(ArquivoCapitulo(projeto));
            // With abaixo the caption follows the image; otherwise it precedes it.
            Assert.Equal(abaixo, Indice(d, "Figura 2: Imagem 2.") > IndiceImagem(d, 1));
            // The source line follows the image in both layouts.
            Assert.True(Indice(d, $"Fonte: {Citacao}.") > IndiceImagem(d, 1));
            // A legenda da figura 1 fica antes do título em itálico "1.2 Dados" e sai sem itálico.
            var legenda = d.BeginUpdateCharacters(d.Paragraphs[Indice(d, "Figura 1: Imagem 1.")].Range);
            Assert.Equal(("Arial", 10f, false), (legenda.FontName, legenda.FontSize.Value, legenda.Italic.Value));
            Assert.True(d.BeginUpdateCharacters(d.Paragraphs[Indice(d, "1.2 Dados")].Range).Italic.Value);
            Assert.True(Status(projeto).Single().FiguraFormatado);
        }

        [Fact]
        public void FormatarTabelasPoeDescricaoFonteEBordasEListaAsPaginas()
        {
            var projeto = NovoProjeto();
            Importar(Dados("capitulos.docx"));
            FormatarCapitulos();

            Dialogos.AoAbrir<FormTabela>(f =>
            {
                var grade = Programa.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewTabela");
                // Each table's description is typed while its row is focused, mirroring the figure
                // loop.
                for (int i = 0; i < 2; i++)
                {
                    grade.FocusedRowHandle = i;
                    Programa.Campo<TextBox>(f, "textBoxDescricaoTabela").Text = $"Dados {i + 1}";
                }
                Programa.Campo<DevExpress.XtraEditors.SimpleButton>(f, "botaoFormatarTabela").PerformClick();
            });
            Programa.Invocar(Janela, "botaoTabelas_Click", null, EventArgs.Empty);

            Assert.Contains("Tabelas formatadas com sucesso.", Dialogos.Mensagens);
            var linhas = new ListaTabelaDal().BuscarListaDeTabelasDoProjeto(projeto.IdProjeto).OrderBy(t => t.IndiceTabela);
            Assert.Equal(new[] { ("Dados 1", 1), ("Dados 2", 2) }, linhas.Select(t => (t.DescricaoTabela, t.PaginaTabela)));

            var d = Programa.LerDocumento(ArquivoCapitulo(projeto));
            var tabela = d.Tables[1];
            // The caption is expected two paragraphs before the table's first paragraph, and the
            // source two after its last one.
            int primeiro = d.Paragraphs.Get(tabela.Range)[0].Index;
            Assert.Equal("Tabela 2. Dados 2", d.GetText(d.Paragraphs[primeiro - 2].Range));
            Assert.Equal("Fonte: Elaborado pelo Autor", d.GetText(d.Paragraphs[d.Paragraphs.Get(tabela.Range).Last().Index + 2].Range));
            var celula = tabela.Rows[0].Cells[0];
            // The header cell gets single top and bottom borders and no left border.
            Assert.Equal((TableBorderLineStyle.Single, TableBorderLineStyle.Single, TableBorderLineStyle.None), (celula.Borders.Top.LineStyle, celula.Borders.Bottom.LineStyle, celula.Borders.Left.LineStyle));
            Assert.Equal(TableBorderLineStyle.Single, tabela.Rows[2].Cells[1].Borders.Bottom.LineStyle);
            // Na tabela de duas linhas, a segunda é também a última e leva a linha de baixo.
            Assert.Equal(TableBorderLineStyle.Single, d.Tables[0].Rows[1].Cells[0].Borders.Bottom.LineStyle);

            // Reselecionar o projeto não oferece de novo as figuras e tabelas já formatadas.
            Programa.CriarESelecionarProjeto("Outro " + projeto.NomeProjeto);
            // Setting the ribbon editor's value reselects the original project; DoEvents lets the
            // selection handling run.
            Janela.barEditItemProjeto.EditValue = projeto.IdProjeto;
            Application.DoEvents();
            Assert.True(Status(projeto).Single().TabelaFormatado);
            Programa.Invocar(Janela, "botaoTabelas_Click", null, EventArgs.Empty);
            // The status row now blocks formatting the tables again.
            Assert.Contains("As tabelas já encontram-se formatadas.", Dialogos.Mensagens);
        }

        [Fact]
        public void InserirCitacaoNoCursorDoEditorDeCapitulos()
        {
            NovoProjeto();
            CadastrarReferencia();
            Importar(Dados("capitulos.txt"));
            // The editor's first child is driven as a RichTextBox to place the caret the way
            // typing would.
            var caixa = (RichTextBox)Editor.Controls[0];
            // The caret goes just after "vindo", so the citation should land between "vindo" and "
            // do TXT".
            caixa.Select(caixa.Text.IndexOf(" do TXT"), 0);

            Dialogos.AoAbrir<FormVisualizacaoReferencias>(f => Programa.Campo<DevExpress.XtraEditors.SimpleButton>(f, "simpleButtonInserirReferencia").PerformClick());
            Programa.Invocar(Janela, "inserirReferenciasToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Contains($"Texto vindo {Citacao} do TXT.", Editor.Text);
        }

        [Fact]
        public void SalvarGravaAsEdicoesDosCapitulos()
        {
            var projeto = NovoProjeto();
            Programa.Invocar(Janela, "simpleButtonSalvarAlteracoes_Click", null, EventArgs.Empty);
            // Saving before any text is imported is refused with a message.
            Assert.Contains("É necessário inserir o texto dos capítulos.", Dialogos.Mensagens);

            Importar(Dados("capitulos.txt"));
            var caixa = (RichTextBox)Editor.Controls[0];
            // The caret at the end makes SelectedText append the edit.
            caixa.Select(caixa.TextLength, 0);
            caixa.SelectedText = " Revisado.";
            Programa.Invocar(Janela, "simpleButtonSalvarAlteracoes_Click", null, EventArgs.Empty);

            Assert.Contains("Alterações salvas com sucesso.", Dialogos.Mensagens);
            // The edit must reach the saved .docx, not just the editor.
            Assert.Contains("Texto vindo do TXT. Revisado.", Programa.LerDocumento(ArquivoCapitulo(projeto)).Text);
        }
    }
}
