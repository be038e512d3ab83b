/*
 * Tests the bibliographic reference features: generating book, article, academic work and event
 * entries from the typed fields; manual entry and deletion; export to a spreadsheet; and building
 * the references page in the rich editor. `Obter` opens the manual reference form from the menu,
 * picks a type, and hands the type-specific panel to the test. `Gerar` fills that panel's boxes by
 * name and clicks generate. Results are checked three ways. The database rows come from
 * `ReferenciaDal`. The in-memory list is `SessaoUsuario.Projeto.ListaReferencias`. The third is
 * the messages recorded by `Dialogos`. Box values persist between `Gerar` calls inside one
 * `Obter`, so later calls only need to change some fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FormatterDevExpress.DAL;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.MODEL;
using Xunit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTab;
using static FormatterDevExpress.FORM.FORM_REFERENCIAS.FormReferenciaManual;

namespace Formatter.Tests
{
    public class ReferenciaTestes : TesteBase
    {
        /// <summary>Abre Referências > Obter, escolhe o tipo e executa a ação sobre o painel que aparece.</summary>
        internal static void Obter(TipoReferencia tipo, Action<Control> acao)
        {
            Dialogos.AoAbrir<FormReferenciaManual>(f =>
            {
                // The combo holds `TipoReferencia` values, so selecting the enum member chooses
                // the type directly.
                var combo = (ComboBox)f.Controls.Find("comboBoxTipoReferencia", true).Single();
                combo.SelectedItem = tipo;
                // Pumping messages lets the selection-change handling place the matching panel
                // into the container before it is read.
                Application.DoEvents();
                // The container's first child is taken as the type's panel. `finally` closes the
                // form even when an assertion throws, so the menu click returns and the failure
                // surfaces.
                try { acao(f.Controls.Find("panelControlTipoReferencia", true).Single().Controls[0]); }
                finally { f.Close(); }
            });
            Programa.Invocar(Programa.Janela, "obterReferenciasToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        /// <summary>Preenche as caixas pelo nome (pares nome, texto) e clica no botão Gerar Referência.</summary>
        internal static void Gerar(Control painel, params string[] campos)
        {
            // Arguments are read as name/value pairs. For example, ("textBoxAno", "X") sets the
            // year box to X. An odd count throws when reading the missing value. A name that is
            // missing or found twice makes `Single` throw.
            for (int i = 0; i < campos.Length; i += 2) painel.Controls.Find(campos[i], true).Single().Text = campos[i + 1];
            ((Button)painel.Controls.Find("simpleButtonGerarReferencia", true).Single()).PerformClick();
        }

        /// <summary>
        /// The rows are read fresh from the database, not from the session's cached list.
        /// </summary>
        private static ReferenciaModel[] Referencias(ProjetoModel projeto) =>
            new ReferenciaDal().BuscarListaReferenciasDoProjeto(projeto.IdProjeto).ToArray();

        [Fact]
        public void LivroGeraReferenciaECitacaoRecusaVazioERepetido()
        {
            var projeto = Programa.CriarESelecionarProjeto("Livro " + Guid.NewGuid().ToString("N").Substring(0, 6));
            Obter(TipoReferencia.Livros, painel =>
            {
                // The empty title makes this click save nothing and record no message, as the
                // exact message list below shows.
                Gerar(painel, "textBoxAutor", "Ana Maria Souza ", "textBoxTitulo", "", "textBoxLocal", "Rio de Janeiro", "textBoxEditora", "Vozes", "textBoxAno", "2010");
                // Only the changed boxes are set here; author, place, publisher and year keep
                // their earlier text.
                Gerar(painel, "textBoxTitulo", "Metodologia", "textBoxSegundoAutor", "João Silva", "textBoxNumeroEdicao", "2", "textBoxNumPagVolFol", "150");
                // Clicking again with unchanged fields resubmits the same reference, which is
                // refused as a duplicate.
                Gerar(painel);
            });

            var r = Assert.Single(Referencias(projeto));
            // The last word of each author becomes the upper-case surname, placed before the given
            // names. The trailing space is dropped, and the second author follows after a
            // semicolon.
            Assert.Equal("SOUZA, Ana Maria; SILVA, João. Metodologia. 2. ed. Rio de Janeiro: Vozes, 2010. 150 p. ", r.TextoReferenciaCompleta);
            // The in-text citation holds the surnames separated by semicolons, then the year.
            Assert.Equal("(SOUZA; SILVA, 2010)", r.TextoReferenciaParagrafoSemAutorIncluido);
            Assert.Equal("Metodologia", r.TextoNegrito);
            Assert.Equal(new[] { "Referência Bibliográfica cadastrada com sucesso.", "A referência bibliográfica já encontra-se cadastrada para o projeto." }, Dialogos.Mensagens);
            Assert.Single(SessaoUsuario.Projeto.ListaReferencias);
        }

        [Fact]
        public void ArtigosDeJornalERevistaEntramNaListaDoProjeto()
        {
            var projeto = Programa.CriarESelecionarProjeto("Artigo " + Guid.NewGuid().ToString("N").Substring(0, 6));
            Obter(TipoReferencia.Artigos, painel =>
            {
                // The first article keeps the default periodical type. The month number 3 is
                // printed as "mar." and the subtitle follows the title after a colon.
                Gerar(painel, "textBoxAutor", "Carlos Dias ", "textBoxTitulo", "Chuvas", "textBoxSubtitulo", "balanço do verão", "textBoxTituloJornalRevista", "O Globo",
                    "textBoxLocal", "Rio de Janeiro", "textBoxMes", "3", "textBoxAno", "2020", "textBoxPaginaInicial", "5", "textBoxPagianFinal", "6");
                ((ComboBox)painel.Controls.Find("comboBoxTipoPeriodico", true).Single()).SelectedIndex = 1;
                // Index 1 switches to the format with volume, issue and pages before the date.
                // This click has no issue number and adds neither a row nor a message.
                Gerar(painel, "textBoxAutor", "Rita Alves ", "textBoxTitulo", "Ensino", "textBoxSubtitulo", "", "textBoxTituloJornalRevista", "Nova Escola",
                    "textBoxLocal", "São Paulo", "textBoxNumeroVolume", "12", "textBoxMes", "5", "textBoxAno", "2018", "textBoxPaginaInicial", "10", "textBoxPagianFinal", "15");
                // Filling only the issue box completes the magazine entry, which is saved with "n.
                // 4" and month 5 printed as "mai.".
                Gerar(painel, "textBoxNumeroFasciculo", "4");
            });

            Assert.Equal(new[] { "Referência Bibliográfica cadastrada com sucesso.", "Referência Bibliográfica cadastrada com sucesso." }, Dialogos.Mensagens);
            Assert.Equal(new[]
            {
                "DIAS, Carlos. Chuvas: balanço do verão. O Globo, Rio de Janeiro, mar. 2020. p.5-6.|(DIAS, 2020)|O Globo",
                "ALVES, Rita. Ensino. Nova Escola, São Paulo, v. 12, n. 4, p.10-15, mai. 2018. |(ALVES, 2018)|Nova Escola",
            }, Referencias(projeto).Select(r => $"{r.TextoReferenciaCompleta}|{r.TextoReferenciaParagrafoSemAutorIncluido}|{r.TextoNegrito}"));
            Assert.Equal(2, SessaoUsuario.Projeto.ListaReferencias.Count);
        }

        [Fact]
        public void TrabalhoAcademicoEntraNaListaDoProjeto()
        {
            var projeto = Programa.CriarESelecionarProjeto("Tcc " + Guid.NewGuid().ToString("N").Substring(0, 6));
            Obter(TipoReferencia.Trabalhos, painel => Gerar(painel, "textBoxAutor", "Pedro Lima", "textBoxTitulo", "Redes neurais", "textBoxAno", "2019", "textBoxNumFolVol", "80",
                "textBoxCurso", "Informática", "textBoxInstituicao", "UFRJ", "textBoxLocal", "Rio de Janeiro", "textBoxAnoEntrega", "2019"));

            var r = Assert.Single(Referencias(projeto));
            // The expected text keeps the two trailing spaces the generator produces. The session
            // list must hold the same text as the database.
            Assert.Equal("LIMA, Pedro. Redes neurais. 2019. 80 f. Dissertação (Mestrado) - Curso de Informática, UFRJ, Rio de Janeiro, 2019.  ", r.TextoReferenciaCompleta);
            Assert.Equal("(LIMA, 2019)", r.TextoReferenciaParagrafoSemAutorIncluido);
            Assert.Equal(r.TextoReferenciaCompleta, Assert.Single(SessaoUsuario.Projeto.ListaReferencias).TextoReferenciaCompleta);
        }

        [Fact]
        public void EventoValidaSoOsSeusCampos()
        {
            var projeto = Programa.CriarESelecionarProjeto("Evento " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // An empty book attempt comes first. The single row asserted afterwards shows it saved
            // nothing and did not block the event form.
            Obter(TipoReferencia.Livros, painel => Gerar(painel));
            Obter(TipoReferencia.Eventos, painel => Gerar(painel, "textBoxAutor", "Bruno Reis ", "textBoxTitulo", "Redes em malha", "textBoxNomeEvento", "Simpósio de Redes",
                "textBoxNumeroEvento", "7", "textBoxAno", "2017", "textBoxLocal", "Recife", "textBoxTituloDocumento", "Anais", "textBoxPublicadoCidade", "Recife",
                "textBoxEditora", "SBC", "textBoxAnoPublicacao", "2017", "textBoxPaginaInicial", "20", "textBoxPaginaFinal", "30"));

            var r = Assert.Single(Referencias(projeto));
            // The event name is upper-cased after "In:", its number is followed by "., ", and the
            // document title gets an ellipsis.
            Assert.Equal("REIS, Bruno. Redes em malha. In: SIMPÓSIO DE REDES, 7., 2017, Recife. Anais... . Recife: SBC, 2017. p. 20 - 30.", r.TextoReferenciaCompleta);
            Assert.Equal("(REIS, 2017)|Anais", r.TextoReferenciaParagrafoSemAutorIncluido + "|" + r.TextoNegrito);
            Assert.Single(SessaoUsuario.Projeto.ListaReferencias);
        }

        [Fact]
        public void ManualInsereSalvaEExcluiComDelete()
        {
            var projeto = Programa.CriarESelecionarProjeto("Manual " + Guid.NewGuid().ToString("N").Substring(0, 6));
            Obter(TipoReferencia.Manual, painel =>
            {
                void Inserir(string referencia, string citacao)
                {
                    painel.Controls.Find("textBoxReferencia", true).Single().Text = referencia;
                    painel.Controls.Find("textBoxCitacao", true).Single().Text = citacao;
                    ((Button)painel.Controls.Find("simpleButtonInserir", true).Single()).PerformClick();
                }
                // An empty citation is refused with the message that both texts are required.
                Inserir("FULANO. Obra.", "");
                Inserir("FULANO. Obra manual.", "(FULANO, 2000)");
                Inserir("BELTRANO. Outra obra.", "(BELTRANO, 2001)");
                ((Button)painel.Controls.Find("simpleButtonSalvarReferencias", true).Single()).PerformClick();
                var grade = painel.Controls.Find("gridControlReferencias", true).Single();
                ((DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)grade).MainView).FocusedRowHandle = 0;
                // The first Delete is answered No and must leave the row. The second is answered
                // Yes and removes it, so only the last entry survives.
                Dialogos.Respostas.Enqueue(DialogResult.No);
                // The key is sent to the grid's first child control, where the grid reacts to
                // Delete.
                Tecla(grade.Controls[0], Keys.Delete);
                Dialogos.Respostas.Enqueue(DialogResult.Yes);
                Tecla(grade.Controls[0], Keys.Delete);
            });

            Assert.Equal(new[]
            {
                "É necessário informar o texto da referência bibliográfica completo assim como o formato da citação.", "Referências salvas com sucesso.",
                "Tem certeza que deseja excluir a Referência Bibliográfica selecioanda?", "Tem certeza que deseja excluir a Referência Bibliográfica selecioanda?", "Referênica excluída com sucesso.",
            }, Dialogos.Mensagens);
            Assert.Equal("BELTRANO. Outra obra.|(BELTRANO, 2001)", Referencias(projeto).Select(r => r.TextoReferenciaCompleta + "|" + r.TextoReferenciaParagrafoSemAutorIncluido).Single());
            Assert.Equal("BELTRANO. Outra obra.", Assert.Single(SessaoUsuario.Projeto.ListaReferencias).TextoReferenciaCompleta);
        }

        /// <summary>Uma tecla pressionada no controle que tem o foco.</summary>
        internal static void Tecla(Control controle, Keys tecla) =>
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(controle, new object[] { new KeyEventArgs(tecla) });

        /// <summary>Pasta dos arquivos que os testes abrem e salvam pelos diálogos.</summary>
        internal static string Pasta => System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "formatter_testes_referencia")).FullName;

        [Fact]
        public void VisualizarEExportarParaXls()
        {
            var projeto = Programa.CriarESelecionarProjeto("Exportar " + Guid.NewGuid().ToString("N").Substring(0, 6));
            foreach (var texto in new[] { "PRIMEIRO. Obra.", "SEGUNDO. Obra." })
                new ReferenciaDal().InserirReferencia(new ReferenciaModel { IdProjeto = projeto.IdProjeto, TextoReferenciaCompleta = texto, TextoReferenciaParagrafoSemAutorIncluido = "(" + texto.Split('.')[0] + ", 2000)" });
            // The path has no extension; the export adds ".xls", which is what is opened below.
            var caminho = System.IO.Path.Combine(Pasta, "referencias_" + projeto.IdProjeto);
            Dialogos.AoAbrir<FormVisualizacaoReferencias>(f =>
            {
                // The save dialog field is primed with the path before the export button shows it.
                Dialogos.AoAbrirArquivo(Programa.Campo<SaveFileDialog>(f, "saveFileDialogExportacao"), caminho);
                ((Button)f.Controls.Find("simpleButtonExportarParaExcel", true).Single()).PerformClick();
                f.Close();
            });
            Programa.Invocar(Programa.Janela, "inserirReferenciasToolStripMenuItem_Click", null, EventArgs.Empty);

            using (var arquivo = System.IO.File.OpenRead(caminho + ".xls"))
            {
                var folha = new NPOI.HSSF.UserModel.HSSFWorkbook(arquivo).GetSheetAt(0);
                // Row 0 is the header, and each reference follows in insertion order. `LastRowNum`
                // is zero-based, hence the +1.
                Assert.Equal(new[] { "REFERÊNCIA|CITAÇÃO", "PRIMEIRO. Obra.|(PRIMEIRO, 2000)", "SEGUNDO. Obra.|(SEGUNDO, 2000)" },
                    Enumerable.Range(0, folha.LastRowNum + 1).Select(i => folha.GetRow(i).GetCell(0).StringCellValue + "|" + folha.GetRow(i).GetCell(1).StringCellValue));
            }
            System.IO.File.Delete(caminho + ".xls");
        }

        /// <summary>Mostra a página da fase Pós-Textual e a aba dada, como o usuário.</summary>
        internal static void AbrirAba(string aba)
        {
            var janela = Programa.Janela;
            Programa.Campo<XtraTabControl>(janela, "xtraTabControlFases").SelectedTabPage = Programa.Campo<XtraTabPage>(janela, "xtraTabPagePosTextual");
            // The phase page is selected before the inner tab, because the inner tab control lives
            // on that page.
            Programa.Campo<XtraTabControl>(janela, "xtraTabControl2").SelectedTabPage = Programa.Campo<XtraTabPage>(janela, aba);
            Application.DoEvents();
        }

        internal static bool Negrito(Document doc, string texto)
        {
            // `Single` makes the check fail if the text is absent or occurs more than once.
            var props = doc.BeginUpdateCharacters(doc.FindAll(texto, SearchOptions.CaseSensitive).Single());
            doc.EndUpdateCharacters(props);
            // `Bold` is nullable and is null when the range mixes formatting, so only a fully bold
            // range counts.
            return props.Bold == true;
        }

        [Fact]
        public void PaginaDeReferenciasGeradaEmNegritoESalva()
        {
            var janela = Programa.Janela;
            var projeto = Programa.CriarESelecionarProjeto("Pagina " + Guid.NewGuid().ToString("N").Substring(0, 6));
            AbrirAba("xtraTabPageReferencias");
            var editor = janela.richEditControlReferencias;
            // The first double-click runs before any reference exists and yields the "none
            // registered" message checked below.
            Programa.Invocar(janela, "richEditControlReferencias_DoubleClick", editor, EventArgs.Empty);
            Obter(TipoReferencia.Livros, painel => Gerar(painel, "textBoxAutor", "Ana Souza", "textBoxTitulo", "Metodologia", "textBoxLocal", "Rio de Janeiro", "textBoxEditora", "Vozes", "textBoxAno", "2010"));
            Obter(TipoReferencia.Artigos, painel => Gerar(painel, "textBoxAutor", "Carlos Dias", "textBoxTitulo", "Chuvas", "textBoxSubtitulo", "verão", "textBoxTituloJornalRevista", "O Globo",
                "textBoxLocal", "Rio de Janeiro", "textBoxMes", "3", "textBoxAno", "2020", "textBoxPaginaInicial", "5", "textBoxPagianFinal", "6"));
            // This handler is registered before the second double-click, which opens the
            // generation form.
            Dialogos.AoAbrir<FormGerarReferencias>(f => ((Button)f.Controls.Find("simpleButtonGerarReferencia", true).Single()).PerformClick());
            Programa.Invocar(janela, "richEditControlReferencias_DoubleClick", editor, EventArgs.Empty);

            var doc = editor.Document;
            // References are sorted alphabetically, not by insertion order, under a heading. The
            // document ends with an empty paragraph.
            Assert.Equal(new[] { "REFERÊNCIAS BIBLIOGRÁFICAS", "DIAS, Carlos. Chuvas: verão. O Globo, Rio de Janeiro, mar. 2020. p.5-6.", "SOUZA, Ana. Metodologia. Rio de Janeiro: Vozes, 2010.", "" },
                doc.Paragraphs.Select(p => doc.GetText(p.Range).Trim()));
            // The heading and each entry's bold part, the periodical or book title, come out bold.
            Assert.True(Negrito(doc, "REFERÊNCIAS BIBLIOGRÁFICAS") && Negrito(doc, "O Globo") && Negrito(doc, "Metodologia"));
            Assert.False(Negrito(doc, "DIAS"));
            Assert.Equal("Não há nenhuma Referência Bibliográfica cadastrada para o projeto selecionado.", Dialogos.Mensagens[0]);
            Assert.Equal("Arquivo Gerado com Sucesso.", Dialogos.Mensagens.Last());

            var box = (RichTextBox)editor.Controls[0];
            // Mono's box reports a selection when its start moves (as a drag or shift+arrows do), not when only its length changes.
            box.SelectionLength = 4;
            // Length is set before start, so the start change is what makes the box report the
            // four-letter selection.
            box.SelectionStart = doc.FindAll("DIAS", SearchOptions.CaseSensitive).Single().Start.ToInt();
            Programa.Campo<DevExpress.XtraEditors.SimpleButton>(janela, "simpleButtonNegrito").PerformClick();
            // Saving writes the editor to the project's reference part file, which is read back
            // below.
            Programa.Campo<DevExpress.XtraEditors.SimpleButton>(janela, "simpleButtonSalvar").PerformClick();

            var salvo = Programa.LerDocumento(Programa.ArquivoParte(projeto, "POS_TEXTUAL", "REFERENCIA"));
            Assert.Equal(doc.Text, salvo.Text);
            // Only the selected word becomes bold; the neighbouring given name stays regular.
            Assert.True(Negrito(salvo, "DIAS") && Negrito(salvo, "O Globo") && !Negrito(salvo, "Carlos"));
            Assert.Equal("Alterações salvas com sucesso.", Dialogos.Mensagens.Last());
        }
    }
}
