/*
 * Drives each pre-textual panel of the single shared main window as a user would. The tests fill
 * the panel's fields and call its private click handlers by reflection. They then check the
 * recorded message boxes, the .docx written under PRE_TEXTUAL, the row count of the part's table,
 * and what panel and editor show after the project is selected again. Panels and the database
 * carry over from test to test, so each test first creates and selects a fresh project. Any Yes
 * answer to an overwrite or delete question must be queued before the click that asks it;
 * otherwise Dialogos answers OK.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using FormatterDevExpress.DAL;
using FormatterDevExpress.FORM;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.USER_CONTROL;
using Xunit;

namespace Formatter.Tests
{
    public class PreTextualTestes : TesteBase
    {
        static FormFormatter Janela => Programa.Janela;
        /// <summary>
        /// Reads a panel or control from the main window's field of that name, including private
        /// fields.
        /// </summary>
        static T Painel<T>(string nome) => Programa.Campo<T>(Janela, nome);
        static string NovoNome(string parte) => parte + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Example path: DISSERTACAO_PARTES\PRE_TEXTUAL\CAPA\12_Capa 3f9a1c_CAPA.docx for project
        /// 12 named "Capa 3f9a1c".
        /// </summary>
        static string Arquivo(ProjetoModel p, string pasta) => Programa.ArquivoParte(p, "PRE_TEXTUAL", pasta);

        static string TextoDoArquivo(string caminho) => Programa.LerDocumento(caminho).Text;

        /// <summary>
        /// Counts a project's rows in one table over a connection of its own, built from the
        /// program's connection string. ExecuteScalar returns an object, so the count is converted
        /// to long.
        /// </summary>
        static long Linhas(string tabela, long idProjeto)
        {
            using (var cn = new System.Data.SQLite.SQLiteConnection(new ClasseDal().GetStringConexaoCompleta()))
            {
                cn.Open();
                var cmd = new System.Data.SQLite.SQLiteCommand($"SELECT COUNT(*) FROM {tabela} WHERE ID_PROJETO = @ID", cn);
                cmd.Parameters.AddWithValue("@ID", idProjeto);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        /// <summary>Seleciona outro projeto e volta ao dado, como o usuário na lista da faixa de opções.</summary>
        static void Reselecionar(ProjetoModel projeto)
        {
            // Creating another project moves the selection away. Setting the bar item back to the
            // id then selects this project again, and DoEvents runs the queued UI work before the
            // asserts read panels and editors.
            Programa.CriarESelecionarProjeto(NovoNome("Outro"));
            Janela.barEditItemProjeto.EditValue = projeto.IdProjeto;
            Application.DoEvents();
        }

        /// <summary>
        /// Handlers are called with a null sender and empty event args, as the panels' click
        /// handlers are expected to ignore both.
        /// </summary>
        static void Clicar(object painel, string botao) => Programa.Invocar(painel, botao, null, EventArgs.Empty);

        /// <summary>
        /// Fills every cover field with valid values. The state is set before the city, because the
        /// city lookup's rows are limited to the chosen state, as the cover test checks with "SP".
        /// </summary>
        static UserControlCapa PreencherCapa(string autor)
        {
            var uc = Painel<UserControlCapa>("_userControlCapa");
            uc.textBoxUniversidade.Text = "UNIVERSIDADE FEDERAL FLUMINENSE";
            uc.textBoxSiglaUniversidade.Text = "UFF";
            uc.textBoxPrograma.Text = "PROGRAMA DE COMPUTAÇÃO";
            uc.textBoxCurso.Text = "MESTRADO";
            uc.textBoxAutor.Text = autor;
            uc.textBoxTitulo.Text = "REDES";
            uc.textBoxSubtitulo.Text = "GRAFOS";
            uc.searchLookUpEditEstado.EditValue = "SP";
            uc.searchLookUpEditCidade.EditValue = "SÃO PAULO";
            uc.comboBoxMes.SelectedItem = "Março";
            uc.spinEditAno.Text = "2024";
            return uc;
        }

        static void GerarCapa() => Clicar(PreencherCapa("Ana Souza"), "botaoGerarCapa_Click");

        /// <summary>
        /// Title index 1 comes out as "D.Sc" for the advisor and index 0 as "M.Sc" for the
        /// co-advisor, as the title-page test asserts.
        /// </summary>
        static UserControlFolhaRosto GerarFolhaRosto(string orientador)
        {
            var uc = Painel<UserControlFolhaRosto>("_userControlFolhaRosto");
            uc.textBoxObjetivo.Text = "Dissertação apresentada ao Programa de Computação.";
            uc.textBoxOrientador.Text = orientador;
            uc.comboBoxTituloOrientador.SelectedIndex = 1;
            uc.textBoxUniversidadeOrientador.Text = "UFF";
            uc.textBoxCoorientador.Text = "Rui Dias";
            uc.comboBoxTituloCoorientador.SelectedIndex = 0;
            uc.textBoxUniversidadeCoorientador.Text = "UFRJ";
            // When the editor already holds a title page, as on the second call in a test, the
            // program asks before overwriting, so Yes is queued for that question.
            if (Janela.richEditControlFolhaRosto.Document.Text.Trim().Length > 0) Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Clicar(uc, "botaoGerarFolhaRosto_Click");
            return uc;
        }

        static void AdicionarPalavra(UserControl uc, string caixa, string botao, string palavra)
        {
            Programa.Campo<TextBox>(uc, caixa).Text = palavra;
            Clicar(uc, botao);
        }

        [Fact]
        public void CapaGeradaSalvaAtualizaEVoltaAoSelecionar()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Capa"));
            var uc = PreencherCapa("Ana Souza");
            // After the state is set to SP, the city lookup's DataTable must be non-empty and
            // every row must have UF_CIDADE "SP".
            var cidades = (DataTable)uc.searchLookUpEditCidade.Properties.DataSource;
            Assert.NotEmpty(cidades.Rows);
            Assert.All(cidades.Rows.Cast<DataRow>(), r => Assert.Equal("SP", r["UF_CIDADE"]));
            Clicar(uc, "botaoGerarCapa_Click");

            Assert.Contains("Informações da capa salvas com sucesso.", Dialogos.Mensagens);
            Assert.Contains("Ana Souza", TextoDoArquivo(Arquivo(projeto, "CAPA")));
            Assert.Contains("SÃO PAULO, SP", Janela.richEditControlCapa.Document.Text);

            // The second generation changes only the author. With Yes queued, it must update the
            // existing row, so the table keeps one row for the project.
            uc.textBoxAutor.Text = "Ana Lima";
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Clicar(uc, "botaoGerarCapa_Click");
            Assert.Contains("Informações da capa atualizadas com sucesso.", Dialogos.Mensagens);
            Assert.Equal(1, Linhas("CAPA", projeto.IdProjeto));

            // After selecting the project again, the panel fields and the editor must show the
            // updated author and the city name.
            Reselecionar(projeto);
            Assert.Equal("Ana Lima", uc.textBoxAutor.Text);
            Assert.Equal("SÃO PAULO", uc.searchLookUpEditCidade.Text);
            Assert.Contains("Ana Lima", Janela.richEditControlCapa.Document.Text);
        }

        [Fact]
        public void ProjetoNovoCriadoComOutroSelecionadoRecebeACapa()
        {
            var beta = Programa.CriarESelecionarProjeto(NovoNome("Beta"));
            // The cover row is inserted straight through CapaDal, so Beta has data in the table
            // but no .docx, which the last assertion relies on.
            new CapaDal().InserirCapa(new CapaModel { IdProjeto = beta.IdProjeto, Universidade = "Universidade Beta", Titulo = "Titulo Beta", Cidade = "RIO DE JANEIRO", Estado = "RJ", Mes = "Março", Ano = "2024" });
            Reselecionar(beta);
            var uc = Painel<UserControlCapa>("_userControlCapa");
            Assert.Equal("Universidade Beta", uc.textBoxUniversidade.Text);

            // Creating Gama while Beta is loaded must select Gama and clear the cover panel. The
            // cover generated next must then go to Gama only: one row each, and a file for Gama
            // alone.
            var gama = Programa.CriarESelecionarProjeto(NovoNome("Gama"));
            Assert.Equal(gama.IdProjeto, Janela.barEditItemProjeto.EditValue);
            Assert.Equal("", uc.textBoxUniversidade.Text);
            GerarCapa();

            Assert.Equal((1, 1), (Linhas("CAPA", beta.IdProjeto), Linhas("CAPA", gama.IdProjeto)));
            Assert.True(File.Exists(Arquivo(gama, "CAPA")));
            Assert.False(File.Exists(Arquivo(beta, "CAPA")));
        }

        [Fact]
        public void FolhaDeRostoComTitulosDoOrientadorECoorientador()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Rosto"));
            // The cover is generated first, with author "Ana Souza", so the title page and later
            // parts have cover data to draw on.
            GerarCapa();
            var uc = GerarFolhaRosto("Eva Melo");
            Assert.Contains("Informações da folha de rosto salvas com sucesso.", Dialogos.Mensagens);
            var texto = TextoDoArquivo(Arquivo(projeto, "FOLHA_DE_ROSTO"));
            Assert.Contains("Orientador: Prof. Eva Melo, D.Sc", texto);
            Assert.Contains("Coorientador: Prof. Rui Dias, M.Sc", texto);

            // This second call changes the advisor's name and answers Yes to overwrite. It must
            // report "atualizadas" and leave one row.
            GerarFolhaRosto("Eva Reis");
            Assert.Contains("Informações da folha de rosto atualizadas com sucesso.", Dialogos.Mensagens);
            Assert.Equal(1, Linhas("FOLHA_ROSTO", projeto.IdProjeto));

            Reselecionar(projeto);
            Assert.Equal("Eva Reis", uc.textBoxOrientador.Text);
            Assert.Equal(1, uc.comboBoxTituloOrientador.SelectedIndex);
            Assert.Equal(0, uc.comboBoxTituloCoorientador.SelectedIndex);
            Assert.Contains("Orientador: Prof. Eva Reis, D.Sc", Janela.richEditControlFolhaRosto.Document.Text);
        }

        [Fact]
        public void FichaCatalograficaPedeCapaRostoEResumoEPreencheObjetivo()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Ficha"));
            GerarCapa();
            GerarFolhaRosto("Eva Melo");
            var uc = Painel<UserControlFichaCatalografica>("_userControlFichaCatalografica");
            var abas = Programa.Campo<DevExpress.XtraTab.XtraTabControl>(Janela, "xtraTabControlPreTextual");
            // Selecting the catalog-card tab fills the author from the saved cover, so "Ana Souza"
            // must already be in the panel.
            abas.SelectedTabPage = Programa.Campo<DevExpress.XtraTab.XtraTabPage>(Janela, "xtraTabPageFichaCatalografica");
            Assert.Equal("Ana Souza", uc.textBoxAutor.Text);

            // Without a saved resumo the card is refused with a message that starts with "Para a
            // geração da Ficha Catalográfica é necessário", and no file is written.
            Clicar(uc, "botaoGerarFichaCatalográfica_Click");
            Assert.Contains(Dialogos.Mensagens, m => m.StartsWith("Para a geração da Ficha Catalográfica é necessário"));
            Assert.False(File.Exists(Arquivo(projeto, "FICHA_CATALOGRAFICA")));

            var resumo = Painel<UserControlResumo>("_userControlResumo");
            resumo.textBoxResumo.Text = "Um estudo de grafos.";
            AdicionarPalavra(resumo, "textBoxPalavraChave", "simpleButtonInserirPalavraChave_Click", "Grafos");
            Clicar(resumo, "botaoGerarResumo_Click");

            // Choosing work type 0 builds the purpose line from the saved cover. UNIVERSIDADE
            // FEDERAL FLUMINENSE, SÃO PAULO, SP and 2024 come out as "Universidade Federal
            // Fluminense - São Paulo, SP, 2024". The course part is left as "...".
            Programa.Campo<ComboBox>(uc, "comboBoxTipoTrabalho").SelectedIndex = 0;
            Assert.Equal("Dissertação de Mestrado em ... - Universidade Federal Fluminense - São Paulo, SP, 2024.", uc.textBoxObjetivo.Text);
            Clicar(uc, "botaoGerarFichaCatalográfica_Click");
            var texto = TextoDoArquivo(Arquivo(projeto, "FICHA_CATALOGRAFICA"));
            Assert.Contains("Dissertação de Mestrado em", texto);
            // The author's surname, "Souza", is expected in the saved card.
            Assert.Contains("Souza", texto);

            Reselecionar(projeto);
            Assert.Contains("Dissertação de Mestrado em", Janela.richEditControlFichaCatalografica.Document.Text);
        }

        [Fact]
        public void FolhaDeAprovacaoComTresExaminadores()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Aprovacao"));
            GerarCapa();
            GerarFolhaRosto("Eva Melo");
            var uc = Painel<UserControlFolhaAprovacao>("_userControlFolhaAprovacao");
            var caixas = new[] { uc.textBoxExaminador1, uc.textBoxExaminador2, uc.textBoxExaminador3 };
            var titulos = new[] { uc.comboBoxTituloExaminador1, uc.comboBoxTituloExaminador2, uc.comboBoxTituloExaminador3 };
            var universidades = new[] { uc.textBoxUniversidadeExaminador1, uc.textBoxUniversidadeExaminador2, uc.textBoxUniversidadeExaminador3 };
            // Examiner i gets title index i (0, 1 and 2), so the check after reselection can tell
            // the three title combos apart.
            for (int i = 0; i < 3; i++)
            {
                caixas[i].Text = "Examinador " + (i + 1);
                titulos[i].SelectedIndex = i;
                universidades[i].Text = "UFF";
            }
            Clicar(uc, "botaoGerarFolhaAprovacao_Click");
            Assert.Contains("Informações da folha de aprovação salvas com sucesso.", Dialogos.Mensagens);
            var texto = TextoDoArquivo(Arquivo(projeto, "FOLHA_DE_APROVACAO"));
            Assert.Contains("Examinador 1", texto);
            Assert.Contains("Examinador 3", texto);

            // Only the third examiner changes. With Yes queued, the table must still hold one row,
            // and index 2 must come back after reselection.
            uc.textBoxExaminador3.Text = "Lia Prado";
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Clicar(uc, "botaoGerarFolhaAprovacao_Click");
            Assert.Contains("Informações da folha de aprovação alterada com sucesso.", Dialogos.Mensagens);
            Assert.Equal(1, Linhas("FOLHA_APROVACAO", projeto.IdProjeto));

            Reselecionar(projeto);
            Assert.Equal("Lia Prado", uc.textBoxExaminador3.Text);
            Assert.Equal(2, uc.comboBoxTituloExaminador3.SelectedIndex);
            Assert.Contains("Lia Prado", Janela.richEditControlFolhaAprovacao.Document.Text);
        }

        [Fact]
        public void DedicatoriaAgradecimentosEEpigrafeSalvosAtualizadosEVoltam()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Textos"));
            var dedicatoria = Painel<UserControlDedicatoria>("_userControlDedicatoria");
            var agradecimentos = Painel<UserControlAgradecimentos>("_userControlAgradecimentos");
            var epigrafe = Painel<UserControlEpigrafe>("_userControlEpigrafe");
            epigrafe.textBoxAutorEpigrafe.Text = "Cora Coralina";
            // The first pass saves each part; the second overwrites each one. The local function
            // queues Yes before each click only when versao is "2", because only then is an
            // overwrite question asked.
            foreach (var versao in new[] { "1", "2" })
            {
                void Gerar(UserControl uc, string botao)
                {
                    if (versao == "2") Dialogos.Respostas.Enqueue(DialogResult.Yes);
                    Clicar(uc, botao);
                }
                dedicatoria.textBoxDedicatoria.Text = "Aos meus pais " + versao;
                Gerar(dedicatoria, "botaoGerarDedicatoria_Click");
                Programa.Campo<TextBox>(agradecimentos, "textBoxAgradecimentos").Text = "Agradeço à banca " + versao;
                Gerar(agradecimentos, "botaoGerarAgradecimentos_Click");
                epigrafe.textBoxEpigrafe.Text = "Feliz aquele que transfere o que sabe " + versao;
                Gerar(epigrafe, "botaoGerarEpigrafe_Click");
            }
            Assert.Contains("Informações da dedicatória alteradas com sucesso.", Dialogos.Mensagens);
            Assert.Contains("Informações do agradecimento alteradas com sucesso.", Dialogos.Mensagens);
            Assert.Contains("Informações da epígrafe alteradas com sucesso.", Dialogos.Mensagens);
            // The counts are whole numbers of zero or more, so a product of 1 means each of the
            // three tables holds exactly one row for the project.
            Assert.Equal(1, Linhas("DEDICATORIA", projeto.IdProjeto) * Linhas("AGRADECIMENTO", projeto.IdProjeto) * Linhas("EPIGRAFE", projeto.IdProjeto));
            Assert.Contains("Aos meus pais 2", TextoDoArquivo(Arquivo(projeto, "DEDICATORIA")));
            Assert.Contains("Agradeço à banca 2", TextoDoArquivo(Arquivo(projeto, "AGRADECIMENTOS")));
            Assert.Contains("Cora Coralina", TextoDoArquivo(Arquivo(projeto, "EPIGRAFE")));

            Reselecionar(projeto);
            Assert.Equal("Aos meus pais 2", dedicatoria.textBoxDedicatoria.Text);
            Assert.Equal("Agradeço à banca 2", Programa.Campo<TextBox>(agradecimentos, "textBoxAgradecimentos").Text);
            Assert.Equal("Feliz aquele que transfere o que sabe 2", epigrafe.textBoxEpigrafe.Text);
            Assert.Contains("Aos meus pais 2", Janela.richEditControlDedicatoria.Document.Text);
            Assert.Contains("Agradeço à banca 2", Janela.richEditControlAgradecimentos.Document.Text);
            Assert.Contains("transfere o que sabe 2", Janela.richEditControlEpigrafe.Document.Text);
        }

        [Fact]
        public void ResumoContaPalavrasPedePalavraChaveESalva()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Resumo"));
            var uc = Painel<UserControlResumo>("_userControlResumo");
            uc.textBoxResumo.Text = "Este trabalho estuda grafos";
            // The word count is updated from the text itself: "Este trabalho estuda grafos" has
            // four words, giving "4".
            Assert.Equal("4", Programa.Campo<TextBox>(uc, "textBoxQuantidadePalavras").Text);
            // With text but no keyword the resumo is refused with the required-fields message.
            Clicar(uc, "botaoGerarResumo_Click");
            Assert.Contains("Existem campos obrigatórios não preenchidos.", Dialogos.Mensagens);

            AdicionarPalavra(uc, "textBoxPalavraChave", "simpleButtonInserirPalavraChave_Click", "Grafos");
            AdicionarPalavra(uc, "textBoxPalavraChave", "simpleButtonInserirPalavraChave_Click", "Redes");
            // Keywords fill the grid in the order they were added, so row 1 holds the second
            // keyword, "Redes".
            Assert.Equal("Redes", Programa.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(uc, "gridViewPalavrasChave").GetRowCellValue(1, "Column"));
            Clicar(uc, "botaoGerarResumo_Click");
            // Each keyword in the saved file ends with a period: "PALAVRAS-CHAVE: Grafos. Redes."
            Assert.Contains("PALAVRAS-CHAVE: Grafos. Redes.", TextoDoArquivo(Arquivo(projeto, "RESUMO")));

            uc.textBoxResumo.Text = "Este trabalho estuda redes";
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Clicar(uc, "botaoGerarResumo_Click");
            Assert.Contains("Informações do resumo alteradas com sucesso.", Dialogos.Mensagens);
            Assert.Equal(1, Linhas("RESUMO", projeto.IdProjeto));

            Reselecionar(projeto);
            Assert.Equal("Este trabalho estuda redes", uc.textBoxResumo.Text);
            // After reselection the keyword list is rebuilt from the database in the order it was
            // saved.
            Assert.Equal(new[] { "Grafos", "Redes" }, uc.ListaDePalavrasChave);
            Assert.Contains("Este trabalho estuda redes", Janela.richEditControlResumo.Document.Text);
        }

        [Fact]
        public void AbstractContaPalavrasPedeKeywordESalva()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Abstract"));
            var uc = Painel<UserControlAbstract>("_userControlAbstract");
            uc.textBoxTitle.Text = "NETWORKS";
            uc.textBoxAbstract.Text = "This work studies graphs";
            // "This work studies graphs" also counts four words.
            Assert.Equal("4", Programa.Campo<TextBox>(uc, "textBoxQuantidadePalavras").Text);
            Clicar(uc, "botaoGerarAbstract_Click");
            Assert.Contains("Existem campos obrigatórios não preenchidos.", Dialogos.Mensagens);

            AdicionarPalavra(uc, "textBoxKeyword", "simpleButtonInserirKeyword_Click", "Graphs");
            Clicar(uc, "botaoGerarAbstract_Click");
            // With a single keyword the line reads "KEYWORDS: Graphs."
            Assert.Contains("KEYWORDS: Graphs.", TextoDoArquivo(Arquivo(projeto, "ABSTRACT")));

            uc.textBoxAbstract.Text = "This work studies networks";
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Clicar(uc, "botaoGerarAbstract_Click");
            Assert.Contains("Informações do abstract alteradas com sucesso.", Dialogos.Mensagens);
            Assert.Equal(1, Linhas("ABSTRACT", projeto.IdProjeto));

            Reselecionar(projeto);
            Assert.Equal("This work studies networks", uc.textBoxAbstract.Text);
            Assert.Equal(new[] { "Graphs" }, uc.ListaDeKeywords);
            Assert.Contains("This work studies networks", Janela.richEditControlAbstract.Document.Text);
        }

        [Fact]
        public void ListaDeSiglasAdicionaExcluiGeraESalvaEdicoes()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Siglas"));
            var uc = Painel<UserControlListaSiglas>("_userControlListaSiglas");
            foreach (var par in new[] { ("ABNT", "Associação Brasileira de Normas Técnicas"), ("UFF", "Universidade Federal Fluminense"), ("SQL", "Structured Query Language") })
            {
                Programa.Campo<TextBox>(uc, "textBoxSigla").Text = par.Item1;
                Programa.Campo<TextBox>(uc, "textBoxSignificado").Text = par.Item2;
                Clicar(uc, "simpleButtonInserirSigla_Click");
            }
            var grade = Programa.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(uc, "gridViewSiglas");
            // Three different acronyms give three grid rows.
            Assert.Equal(3, grade.RowCount);

            // Row 1 is "SQL", not "UFF", although UFF was added second, so the grid does not keep
            // insertion order; alphabetical order would give ABNT, SQL, UFF.
            grade.FocusedRowHandle = 1;
            Assert.Equal("SQL", ((SiglaModel)grade.GetFocusedRow()).Sigla);
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            // The Delete key on the grid deletes the focused row after a Yes. Both the grid and
            // the generated list must lose SQL.
            Programa.Invocar(uc, "gridControlSiglas_KeyDown", uc.gridControlSiglas, new KeyEventArgs(Keys.Delete));
            Assert.Contains("Sigla removida com sucesso.", Dialogos.Mensagens);
            Assert.Equal(2, grade.RowCount);

            Clicar(uc, "botaoGerarListaSiglas_Click");
            var texto = TextoDoArquivo(Arquivo(projeto, "LISTA_DE_SIGLAS"));
            Assert.Contains("LISTA DE ABREVIATURAS E SIGLAS", texto);
            Assert.Contains("Universidade Federal Fluminense", texto);
            Assert.DoesNotContain("SQL", texto);

            // Row 0 is now ABNT. Deleting it leaves UFF alone in the grid and a single row in the
            // SIGLA table.
            grade.FocusedRowHandle = 0;
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Programa.Invocar(uc, "gridControlSiglas_KeyDown", uc.gridControlSiglas, new KeyEventArgs(Keys.Delete));
            Assert.Equal(1, grade.RowCount);
            Assert.Equal(1, Linhas("SIGLA", projeto.IdProjeto));

            var editor = Janela.richEditControlListaSiglas;
            // The list tab is selected so its editor is shown before typing.
            Programa.Campo<DevExpress.XtraTab.XtraTabControl>(Janela, "xtraTabControlPreTextual").SelectedTabPage = Programa.Campo<DevExpress.XtraTab.XtraTabPage>(Janela, "xtraTabPageListaSiglas");
            Application.DoEvents();
            var caixa = editor.Controls.OfType<RichTextBox>().Single();
            caixa.Select(caixa.TextLength, 0);
            caixa.SelectedText = " Revisada";
            // Nothing is clicked after typing, yet the .docx already holds the edit, so an edit in
            // this editor is saved by itself.
            Assert.Contains("Revisada", TextoDoArquivo(Arquivo(projeto, "LISTA_DE_SIGLAS")));

            Reselecionar(projeto);
            // After reselection the grid is reloaded with the remaining acronym, and the editor
            // with the edited text.
            Assert.Equal("UFF", ((SiglaModel)grade.GetRow(0)).Sigla);
            Assert.Contains("Revisada", editor.Document.Text);
        }
        [Fact]
        public void CamposObrigatoriosVaziosSaoRecusadosComMarcas()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Vazio"));
            var capa = PreencherCapa("Ana Souza");
            // The university is left empty and the city unset. Both must get the error mark, and a
            // filled field such as the course must keep an empty error.
            capa.textBoxUniversidade.Clear();
            capa.searchLookUpEditCidade.EditValue = null;
            Clicar(capa, "botaoGerarCapa_Click");
            var marcasCapa = Programa.Campo<ErrorProvider>(capa, "errorProviderCapa");
            Assert.Equal("Campo obrgiatório!", marcasCapa.GetError(capa.textBoxUniversidade));
            Assert.Equal("Campo obrgiatório!", marcasCapa.GetError(capa.searchLookUpEditCidade));
            Assert.Equal("", marcasCapa.GetError(capa.textBoxCurso));

            var rosto = Painel<UserControlFolhaRosto>("_userControlFolhaRosto");
            rosto.textBoxObjetivo.Text = "Dissertação";
            rosto.textBoxOrientador.Text = "Eva Melo";
            rosto.textBoxUniversidadeOrientador.Text = "UFF";
            // An index of -1 leaves the advisor title unchosen, which must be marked on that
            // combo.
            rosto.comboBoxTituloOrientador.SelectedIndex = -1;
            Clicar(rosto, "botaoGerarFolhaRosto_Click");
            Assert.Equal("Campo obrgiatório!", Programa.Campo<ErrorProvider>(rosto, "errorProviderFolhaDeRosto").GetError(rosto.comboBoxTituloOrientador));

            var epigrafe = Painel<UserControlEpigrafe>("_userControlEpigrafe");
            epigrafe.textBoxEpigrafe.Text = "Feliz aquele que transfere o que sabe";
            // An author of a single space must count as empty.
            epigrafe.textBoxAutorEpigrafe.Text = " ";
            Clicar(epigrafe, "botaoGerarEpigrafe_Click");

            // Each of the three refused parts shows the message once. None of them writes a row,
            // and the cover writes no file.
            Assert.Equal(3, Dialogos.Mensagens.Count(m => m == "Existem campos obrigatórios não preenchidos."));
            Assert.Equal(0, Linhas("CAPA", projeto.IdProjeto) + Linhas("FOLHA_ROSTO", projeto.IdProjeto) + Linhas("EPIGRAFE", projeto.IdProjeto));
            Assert.False(File.Exists(Arquivo(projeto, "CAPA")));
        }

        [Fact]
        public void SiglaEmBrancoOuRepetidaERecusada()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Sigla"));
            var uc = Painel<UserControlListaSiglas>("_userControlListaSiglas");
            var sigla = Programa.Campo<TextBox>(uc, "textBoxSigla");
            var significado = Programa.Campo<TextBox>(uc, "textBoxSignificado");
            var marcas = Programa.Campo<ErrorProvider>(uc, "errorProviderListaSiglas");
            sigla.Text = "ABNT";
            // A meaning made only of spaces counts as empty and is marked on its box.
            significado.Text = "  ";
            Clicar(uc, "simpleButtonInserirSigla_Click");
            Assert.Equal("É necessário informar o significado da sigla.", marcas.GetError(significado));

            significado.Text = "Associação Brasileira de Normas Técnicas";
            Clicar(uc, "simpleButtonInserirSigla_Click");
            // A second "ABNT" in the same project is refused with a message even though its
            // meaning differs, so the table keeps one row.
            sigla.Text = "ABNT";
            significado.Text = "Outra";
            Clicar(uc, "simpleButtonInserirSigla_Click");
            Assert.Contains("A sigla já encontra-se cadastrada para este projeto.", Dialogos.Mensagens);
            Assert.Equal(1, Linhas("SIGLA", projeto.IdProjeto));

            // An empty acronym is marked on the acronym box.
            sigla.Text = "";
            Clicar(uc, "simpleButtonInserirSigla_Click");
            Assert.Equal("É necessário informar a sigla.", marcas.GetError(sigla));
        }

        [Fact]
        public void PalavrasChaveVoltamAGradeDepoisDeExcluirUmProjeto()
        {
            Programa.CriarESelecionarProjeto(NovoNome("Apagar"));
            // Yes confirms deleting the project that was just created, before a new one is made.
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Programa.Invocar(Janela, "barButtonItemExcluirProjeto_ItemClick", null, null);

            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Depois"));
            var resumo = Painel<UserControlResumo>("_userControlResumo");
            resumo.textBoxResumo.Text = "Um estudo de grafos.";
            AdicionarPalavra(resumo, "textBoxPalavraChave", "simpleButtonInserirPalavraChave_Click", "Grafos");
            Clicar(resumo, "botaoGerarResumo_Click");
            var resumoAbstract = Painel<UserControlAbstract>("_userControlAbstract");
            resumoAbstract.textBoxTitle.Text = "GRAPHS";
            resumoAbstract.textBoxAbstract.Text = "A study of graphs.";
            AdicionarPalavra(resumoAbstract, "textBoxKeyword", "simpleButtonInserirKeyword_Click", "Graphs");
            Clicar(resumoAbstract, "botaoGerarAbstract_Click");

            // After a project has been deleted, the keyword and keyword lists must still reach the
            // grids, so both parts save without the required-fields message and write one row
            // each.
            Assert.DoesNotContain("Existem campos obrigatórios não preenchidos.", Dialogos.Mensagens);
            Assert.Equal(1, Linhas("RESUMO", projeto.IdProjeto) * Linhas("ABSTRACT", projeto.IdProjeto));
        }
    }
}
