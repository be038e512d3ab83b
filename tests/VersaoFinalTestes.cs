/*
 * Integration tests for building the final thesis document. Each test first creates a fresh
 * project and generates its parts by calling the program's model generators and form handlers
 * directly, then clicks "Gerar Trabalho" on the main window. A hook registered beforehand receives
 * the opened final-version form, runs the test's actions on its rich editor, and closes the form.
 * Assertions then check the assembled text, the page where each part starts, the page header,
 * paragraph spacing after a mouse selection, the generated summary table and the saved DOCX file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.FORM.SUMARIO;
using FormatterDevExpress.FORM.VERSAO_FINAL;
using FormatterDevExpress.MODEL;
using Xunit;

namespace Formatter.Tests
{
    public class VersaoFinalTestes : TesteBase
    {
        /// <summary>Um projeto novo cujas partes são geradas pelos modelos e formulários do programa.</summary>
        static ProjetoModel ProjetoComPartes(bool completo = true)
        {
            var janela = Programa.Janela;
            // A six-hex-digit Guid suffix gives every test its own project name, so parts
            // generated by earlier tests are not reused.
            var projeto = Programa.CriarESelecionarProjeto("Final " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // The cover and abstract are generated before the early return, so the refusal test
            // can check that only the other mandatory parts are reported missing.
            new CapaModel { Universidade = "UNIVERSIDADE FEDERAL", SiglaUniversidade = "UF", Programa = "PROGRAMA", Curso = "MESTRADO", Autor = "Ana Lima", Titulo = "ESTUDO", Cidade = "RIO DE JANEIRO", Estado = "RJ", Mes = "Março", Ano = "2024" }.GerarArquivoCapa();
            new ResumoModel { Titulo = "ESTUDO", TextoResumo = "Texto do resumo.", PalavrasChave = "Redes" }.GerarArquivoResumo();
            if (!completo) return projeto;
            new FolhaDeRostoModel { Autor = "Ana Lima", Titulo = "ESTUDO", Objetivo = "Dissertação", Orientador = "Rui", Cidade = "RIO DE JANEIRO", Estado = "RJ" }.CerarArquivoFolhaDeRosto();
            new FolhaDeAprovacaoModel { Autor = "Ana Lima", Titulo = "ESTUDO", Examinador1 = "Rui", Examinador2 = "Eva", Examinador3 = "Leo" }.GerarArquivoFolhaDeAprovacao();
            new DedicatoriaModel { TextoDedicatoria = "Aos meus pais." }.GerarArquivoDedicatoria();
            new AbstractModel { Title = "STUDY", TextAbstract = "Abstract text.", Keywords = "Networks" }.GerarArquivoAbstract();
            // The acronym list must be filled before the acronym file is generated from it.
            GerenciadorListas.PopularLista(new List<SiglaModel> { new SiglaModel { IdProjeto = projeto.IdProjeto, Sigla = "ABNT", Significado = "Associação Brasileira de Normas Técnicas" } });
            new ListaSiglasModel().GerarArquivoListaSiglas();
            // This figure feeds the figure list; its description is later looked for in the
            // assembled text.
            GerenciadorListas.PopularLista(new List<ImagemModel> { new ImagemModel { IndiceFigura = 1, DescricaoFigura = "Mapa da rede", PaginaFigura = 1 } });
            // The indented "  1.1. Objetivo" line is what the summary test expects to be classed
            // as a secondary title rather than a primary one.
            janela.richEditControlCapitulos.Document.AppendText("1. INTRODUÇÃO\nTexto da introdução.\n  1.1. Objetivo\nTexto do objetivo.\n2. CONCLUSÃO\nTexto final.");
            new CapituloModel().GerarArquivoCapitulos();
            projeto.ListaReferencias = new List<ReferenciaModel> { new ReferenciaModel { TextoReferenciaCompleta = "SILVA, A. Redes. Rio de Janeiro: Ed, 2020.", TextoNegrito = "Redes" } };
            // The reference form's button handler is invoked directly with a null sender, after
            // the project's references list has been set.
            Programa.Invocar(new FormGerarReferencias(), "simpleButtonGerarReferencia_Click", null, EventArgs.Empty);
            return projeto;
        }

        /// <summary>
        /// Reads the form's private editor field by name, since the tests drive the form from
        /// outside.
        /// </summary>
        static RichEditControl Trabalho(FormVersaoFinal f) => Programa.Campo<RichEditControl>(f, "richEditControlTrabalhoCompleto");

        /// <summary>
        /// Takes the first case-sensitive match; indexing the result with [0] fails when the text
        /// is absent.
        /// </summary>
        static DevExpress.XtraRichEdit.API.Native.DocumentPosition Inicio(RichEditControl r, string texto) =>
            r.Document.FindAll(texto, DevExpress.XtraRichEdit.API.Native.SearchOptions.CaseSensitive)[0].Start;

        /// <summary>
        /// Page of the layout row holding the start of the text, used to check where each part
        /// begins.
        /// </summary>
        static int Pagina(RichEditControl r, string texto) => r.ObterNumeroPagina(Inicio(r, texto), DevExpress.XtraRichEdit.API.Layout.LayoutType.Row);

        /// <summary>Clica em "Gerar Trabalho" e age sobre a versão final aberta, que depois fecha.</summary>
        static void GerarTrabalho(Action<FormVersaoFinal, RichEditControl> acao)
        {
            // The hook must be registered before the click below opens the form. DoEvents lets the
            // form process pending messages first, and Close runs even if an assertion throws, so
            // the invoke on the next statement can return.
            Dialogos.AoAbrir<FormVersaoFinal>(f =>
            {
                try { Application.DoEvents(); acao(f, Trabalho(f)); }
                finally { f.Close(); }
            });
            Programa.Invocar(Programa.Janela, "barButtonItemGerarTrabalho_ItemClick", null, null);
        }

        /// <summary>Duplo clique no trabalho: marca, se pedido, os parágrafos de referências e clica em "Gerar Sumário".</summary>
        static List<ParagrafoSumario> GerarSumario(FormVersaoFinal f, string referencias = null)
        {
            // Stays null if the summary dialog never opens, making later use fail.
            List<ParagrafoSumario> linhas = null;
            Dialogos.AoAbrir<FormIdentificacaoTextoSumario>(s =>
            {
                var controle = Programa.Campo<DevExpress.XtraGrid.GridControl>(s, "gridControlSumario");
                // The grid control is expected to wrap exactly one DataGridView, which holds the
                // editable cells.
                var grade = controle.Controls.OfType<DataGridView>().Single();
                linhas = (List<ParagrafoSumario>)controle.DataSource;
                if (referencias != null)
                {
                    // FindIndex returns -1 when no row has this text, and Rows[-1] then throws.
                    var r = linhas.FindIndex(l => l.TextoParagrafo == referencias);
                    // The cell is made current, as a user click would, before its flag is set.
                    grade.CurrentCell = grade.Rows[r].Cells["Referencias"];
                    grade.Rows[r].Cells["Referencias"].Value = true;
                }
                Programa.Invocar(s, "simpleButtonGerarSumario_Click", null, EventArgs.Empty);
            });
            // The double-click handler opens the identification dialog whose hook is defined
            // above.
            Programa.Invocar(f, "richEditControlTrabalhoCompleto_DoubleClick", null, EventArgs.Empty);
            return linhas;
        }

        /// <summary>Seleciona com o mouse (xdotool), como o usuário: o RichTextBox do Mono só avisa a seleção feita assim.</summary>
        static void ArrastarMouse(RichTextBox caixa, int de, int ate)
        {
            // The caret is placed and scrolled into view first, so both character positions map to
            // visible screen points.
            caixa.Select(de, 0);
            caixa.ScrollToCaret();
            Application.DoEvents();
            var a = caixa.PointToScreen(caixa.GetPositionFromCharIndex(de));
            var b = caixa.PointToScreen(caixa.GetPositionFromCharIndex(ate));
            // An offset of 1 px right and 5 px down lands inside the glyphs; the press, move and
            // release make a real drag.
            System.Diagnostics.Process.Start("xdotool", $"mousemove {a.X + 1} {a.Y + 5} mousedown 1 mousemove {b.X + 1} {b.Y + 5} mouseup 1").WaitForExit();
            // Pumps messages for about 500 ms (20 × 25 ms) so the selection events reach the form
            // before values are read.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
        }

        [Fact]
        public void GerarTrabalhoRecusadoListandoPartesObrigatoriasFaltantes()
        {
            // Only the cover and abstract exist, so generation must be refused.
            ProjetoComPartes(completo: false);

            Programa.Invocar(Programa.Janela, "barButtonItemGerarTrabalho_ItemClick", null, null);

            // Exactly one message box must have been shown.
            var mensagem = Assert.Single(Dialogos.Mensagens);
            Assert.Contains("Componentes obrigatórios que ainda não foram gerados.", mensagem);
            foreach (var falta in new[] { "=> Folha de Rosto", "=> Folha de Aprovação", "=> ABSTRACT", "=> Capítulos", "=> Referências" })
                Assert.Contains(falta, mensagem);
            Assert.DoesNotContain("=> CAPA", mensagem);
            Assert.DoesNotContain("=> RESUMO", mensagem);
        }

        [Fact]
        public void GerarTrabalhoJuntaAsPartesEmOrdemCadaUmaEmNovaPagina()
        {
            ProjetoComPartes();
            string texto = null;
            var paginas = new List<int>();
            string cabecalho = null;
            GerarTrabalho((f, r) =>
            {
                texto = r.Document.Text;
                // Ten part openings, each expected to begin a page.
                foreach (var inicio in new[] { "UNIVERSIDADE FEDERAL", "Dissertação", "BANCA EXAMINADORA", "Aos meus pais.", "RESUMO", "ABSTRACT", "LISTA DE FIGURAS", "LISTA DE ABREVIATURAS E SIGLAS", "1. INTRODUÇÃO", "REFERÊNCIAS BIBLIOGRÁFICAS" })
                    paginas.Add(Pagina(r, inicio));
                // The header of the last section carries the page number.
                var secao = r.Document.Sections[r.Document.Sections.Count - 1];
                var h = secao.BeginUpdateHeader();
                // Header text joined with its alignment's name, e.g. "1" + "Right" gives "1Right".
                cabecalho = h.GetText(h.Range).Trim() + h.Paragraphs[0].Alignment;
                secao.EndUpdateHeader(h);
            });

            // Pages 1 to 8, then 10 and 11, so the ten parts each start a separate page.
            Assert.Equal(Enumerable.Range(1, 8).Concat(new[] { 10, 11 }), paginas); // a página 9 fica para o sumário
            Assert.Contains("Mapa da rede", texto);
            Assert.Contains("Associação Brasileira de Normas Técnicas", texto);
            Assert.Equal("1Right", cabecalho);
        }

        [Fact]
        public void SelecionarTextoMostraEspacamentoEAlteracaoValeParaOParagrafo()
        {
            ProjetoComPartes();
            string antes = null, depois = null;
            float novoDepois = 0;
            GerarTrabalho((f, r) =>
            {
                var caixa = r.Controls.OfType<RichTextBox>().Single();
                // The editor's document offset is reused as a RichTextBox index, which assumes
                // both count characters the same way.
                var i = Inicio(r, "Texto do resumo.").ToInt();
                // Drags from two to seven characters into the paragraph, so the selection lies
                // inside the abstract text.
                ArrastarMouse(caixa, i + 2, i + 7);
                antes = Programa.Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditEspacamentoAnterior").Text;
                depois = Programa.Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditEspacamentoPosterior").Text;
                // Setting the spin editor's text applies the spacing to the selected paragraph,
                // which is read back right after.
                Programa.Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditEspacamentoPosterior").Text = "18";
                novoDepois = r.Document.Paragraphs.Get(Inicio(r, "Texto do resumo.")).SpacingAfter;
            });

            // Before 20 and after 0 is the spacing the form showed for that paragraph.
            Assert.Equal(("20", "0"), (antes, depois));
            Assert.Equal(18f, novoDepois);
        }
        [Fact]
        public void SumarioListaOsParagrafosComPaginasENiveisEEscreveATabela()
        {
            ProjetoComPartes();
            List<ParagrafoSumario> linhas = null;
            string[][] sumario = null;
            bool salvar = false;
            GerarTrabalho((f, r) =>
            {
                // Flags the references heading so it is listed without a chapter number.
                linhas = GerarSumario(f, "REFERÊNCIAS BIBLIOGRÁFICAS");
                var d = r.Document;
                // The summary table is picked as the only table whose text includes the
                // introduction heading.
                var tabela = d.Tables.Single(t => d.GetText(t.Range).Contains("INTRODUÇÃO"));
                sumario = tabela.Rows.Select(l => l.Cells.Select(c => d.GetText(c.Range).Trim()).ToArray()).ToArray();
                salvar = Programa.Campo<MenuStrip>(f, "menuStripSalvar").Enabled;
            });

            // No paragraph object may appear in two summary lines.
            Assert.Equal(linhas.Count, linhas.Select(l => l.ObjetoParagrafo).Distinct().Count());
            var objetivo = linhas.Single(l => l.TextoParagrafo == "  1.1. Objetivo");
            Assert.True(objetivo.TituloSecundario && !objetivo.TituloPrimario);
            // The first line is on page 1, and the introduction on page 10 once the summary page
            // is inserted.
            Assert.Equal((1, 10), (linhas.First().PaginaTitulo, linhas.Single(l => l.TextoParagrafo == "1. INTRODUÇÃO").PaginaTitulo));
            // Cells joined with "|"; the references row has an empty number cell and points to
            // page 11.
            Assert.Equal(new[] { "1|INTRODUÇÃO|10", "1.1|Objetivo|10", "2|CONCLUSÃO|10", "|REFERÊNCIAS BIBLIOGRÁFICAS|11" }, sumario.Select(l => string.Join("|", l)));
            // Saving is enabled once the summary exists.
            Assert.True(salvar);
        }

        [Fact]
        public void SalvarVersaoFinalGravaDocxComTodasAsPartes()
        {
            var projeto = ProjetoComPartes();
            var caminho = Path.Combine(ReferenciaTestes.Pasta, $"versao_final_{projeto.IdProjeto}.docx");
            // Deleting any old file first keeps a leftover from an earlier run from passing the
            // test.
            File.Delete(caminho);
            GerarTrabalho((f, r) =>
            {
                GerarSumario(f);
                // The hooked save dialog answers with this path.
                Dialogos.AoAbrirArquivo(Programa.Campo<SaveFileDialog>(f, "saveFileDialogSalvarTrabalho"), caminho);
                Programa.Campo<ToolStripMenuItem>(f, "salvarToolStripMenuItem").PerformClick();
            });

            Assert.Contains("Arquivo Salvo com Sucesso.", Dialogos.Mensagens);
            var lido = Programa.LerDocumento(caminho);
            var texto = lido.Text;
            var partes = new[] { "UNIVERSIDADE FEDERAL", "BANCA EXAMINADORA", "Aos meus pais.", "RESUMO", "ABSTRACT", "LISTA DE FIGURAS", "LISTA DE ABREVIATURAS E SIGLAS", "SUMÁRIO", "1\tINTRODUÇÃO", "REFERÊNCIAS BIBLIOGRÁFICAS" };
            // Keeping only the parts found and ordering them by position must return the full
            // array, so every part is present and in order.
            Assert.Equal(partes, partes.Where(texto.Contains).OrderBy(p => texto.IndexOf(p)));
            // Ten sections are expected in the saved file.
            Assert.Equal(10, lido.Sections.Count);
        }
    }
}
