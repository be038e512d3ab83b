/*
 * Exercises the main window's project workflow end to end: startup data, creating, validating,
 * switching and deleting projects, and clearing the part folders. Each test drives the window
 * through `Programa`, either by calling its event handlers by name or by setting editor values.
 * Dialogs are handled through `Dialogos`. A handler for a form is registered with `AoAbrir` before
 * the click that opens it. Confirmation answers are queued in `Respostas` ahead of the action that
 * asks. Shown texts are then checked against `Mensagens`. Results are read back from the DAL
 * classes and the file system, not only from the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using FormatterDevExpress.DAL;
using FormatterDevExpress.FORM;
using FormatterDevExpress.MODEL;
using Xunit;

namespace Formatter.Tests
{
    public class ProjetoTestes : TesteBase
    {
        [Fact]
        public void JanelaPrincipalAbreComEstadosDoBanco()
        {
            var janela = Programa.Janela;
            Assert.True(janela.Visible);
            var estados = new EstadoDal().ListarEstados();
            Assert.Equal(27, estados.Rows.Count);
            Assert.NotEmpty(new CidadeDal().ListarCidadesDoEstado("RJ").Rows);
            // Opening the window is enough for the part folder tree under the user's Formatter
            // directory to exist, down to the cover folder.
            Assert.True(Directory.Exists(Path.Combine(SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES", "PRE_TEXTUAL", "CAPA")));
        }

        [Fact]
        public void CriarProjetoAparecenaListaESelecionaloAtivaAsFases()
        {
            var janela = Programa.Janela;
            // A random six-character suffix keeps project names distinct across tests and runs
            // that share one database.
            var nome = "Projeto " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var projeto = Programa.CriarESelecionarProjeto(nome);

            Assert.Equal(nome, projeto.NomeProjeto);
            Assert.Contains(new ProjetoDal().BuscarListaTodosProjetos(), p => p.NomeProjeto == nome);
            Assert.Equal(nome, janela.Text);
            // Once a project is selected, the delete button must become enabled.
            Assert.True(Programa.Campo<DevExpress.XtraBars.BarButtonItem>(janela, "barButtonItemExcluirProjeto").Enabled);
        }

        [Fact]
        public void NomeEmBrancoERecusado()
        {
            var janela = Programa.Janela;
            var antes = new ProjetoDal().BuscarListaTodosProjetos().Count;
            Dialogos.AoAbrir<FormNovoProjeto>(f =>
            {
                var caixa = f.Controls.Find("textBoxNomeProjeto", true).Single();
                caixa.Text = "   ";
                // A name of only spaces counts as blank, so create must refuse it. Cancel is
                // invoked next to close the modal form, otherwise the menu click would not return.
                Programa.Invocar(caixa.Parent, "botaoCriarProjeto_Click", null, EventArgs.Empty);
                Programa.Invocar(caixa.Parent, "botaoCancelarCriacaoProjeto_Click", null, EventArgs.Empty);
            });
            Programa.Invocar(janela, "barButtonItemNovoProjeto_ItemClick", null, null);

            Assert.Contains("É necessário informar um nome para o novo projeto.", Dialogos.Mensagens);
            // Comparing counts before and after proves that no row was inserted for the blank
            // name.
            Assert.Equal(antes, new ProjetoDal().BuscarListaTodosProjetos().Count);
        }

        [Fact]
        public void SelecionarProjetoCarregaAsPartesSalvasENaoAsDoProjetoAnterior()
        {
            var janela = Programa.Janela;
            var a = Programa.CriarESelecionarProjeto("A " + Guid.NewGuid().ToString("N").Substring(0, 6));
            new CapaDal().InserirCapa(new CapaModel { IdProjeto = a.IdProjeto, Universidade = "Universidade A", Titulo = "Titulo A", Cidade = "RIO DE JANEIRO", Estado = "RJ", Mes = "Março", Ano = "2024" });
            var documento = new DevExpress.XtraRichEdit.RichEditControl();
            documento.Document.AppendText("Aos meus pais.");
            // The dedication is written straight to project A's part file, the same place the
            // window loads it from.
            documento.SaveDocument(Programa.ArquivoParte(a, "PRE_TEXTUAL", "DEDICATORIA"), DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
            var b = Programa.CriarESelecionarProjeto("B " + Guid.NewGuid().ToString("N").Substring(0, 6));
            new CapaDal().InserirCapa(new CapaModel { IdProjeto = b.IdProjeto, Universidade = "Universidade B", Titulo = "Titulo B", Cidade = "RIO DE JANEIRO", Estado = "RJ", Mes = "Março", Ano = "2024" });
            // Reloading the saved projects refills the lookup, so both new ids can be chosen.
            Programa.CarregarProjetosSalvos();

            // Setting `EditValue` is what the window reacts to when a project is chosen, loading
            // its cover fields and part files.
            janela.barEditItemProjeto.EditValue = a.IdProjeto;
            var capa = Programa.Campo<FormatterDevExpress.USER_CONTROL.UserControlCapa>(janela, "_userControlCapa");
            Assert.Equal("Universidade A", capa.textBoxUniversidade.Text);
            Assert.Contains("Aos meus pais.", janela.richEditControlDedicatoria.Document.Text);

            janela.barEditItemProjeto.EditValue = b.IdProjeto;
            var resumo = Programa.Campo<FormatterDevExpress.USER_CONTROL.UserControlResumo>(janela, "_userControlResumo");
            // The summary control shows the title taken from project B's cover row, so the switch
            // must reload it.
            Assert.Equal("Titulo B", resumo.textBoxTitulo.Text);
            // The dedication editor must be emptied for B rather than keep A's text.
            Assert.DoesNotContain("Aos meus pais.", janela.richEditControlDedicatoria.Document.Text);
        }

        [Fact]
        public void ExcluirProjetoRemoveLinhasEArquivos()
        {
            var janela = Programa.Janela;
            var projeto = Programa.CriarESelecionarProjeto("Excluir " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var arquivo = Programa.ArquivoParte(projeto, "PRE_TEXTUAL", "DEDICATORIA");
            janela.richEditControlDedicatoria.Document.AppendText("Aos meus pais.");
            janela.richEditControlDedicatoria.SaveDocument(arquivo, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

            // The Yes answer is queued first, because the delete handler asks for confirmation
            // before removing anything.
            Dialogos.Respostas.Enqueue(System.Windows.Forms.DialogResult.Yes);
            Programa.Invocar(janela, "barButtonItemExcluirProjeto_ItemClick", null, null);

            Assert.Contains("Projeto excluído com sucesso.", Dialogos.Mensagens);
            Assert.DoesNotContain(new ProjetoDal().BuscarListaTodosProjetos(), p => p.IdProjeto == projeto.IdProjeto);
            // The lookup's data source must also drop the project, not just the database.
            Assert.DoesNotContain((List<ProjetoModel>)janela.repositoryItemLookUpEditProjeto.DataSource, p => p.IdProjeto == projeto.IdProjeto);
            Assert.False(File.Exists(arquivo));
            // With no project left selected, the delete button goes back to disabled.
            Assert.False(Programa.Campo<DevExpress.XtraBars.BarButtonItem>(janela, "barButtonItemExcluirProjeto").Enabled);
        }

        [Fact]
        public void LimparDiretoriosApagaOsArquivosDasPartes()
        {
            // Touching the window first makes sure the part folders exist before the file is
            // written into the ANEXO folder.
            Programa.Janela.ToString();
            var arquivo = Path.Combine(SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES", "POS_TEXTUAL", "ANEXO", "0_Limpar_ANEXO.docx");
            File.WriteAllText(arquivo, "x");
            Dialogos.AoAbrir<FormNovoProjeto>(f =>
            {
                var caixa = f.Controls.Find("textBoxNomeProjeto", true).Single();
                // The clean handler asks for confirmation, so Yes is queued before it is invoked.
                Dialogos.Respostas.Enqueue(System.Windows.Forms.DialogResult.Yes);
                Programa.Invocar(caixa.Parent, "botaoLimparDiretorioDissertacao_Click", null, EventArgs.Empty);
                // Closing the form lets the menu click that opened it return.
                f.Close();
            });
            Programa.Invocar(Programa.Janela, "barButtonItemNovoProjeto_ItemClick", null, null);

            Assert.False(File.Exists(arquivo));
            // The clean report lists each removed file as "- name apagado.".
            Assert.Contains(Dialogos.Mensagens, m => m.Contains("- 0_Limpar_ANEXO.docx apagado."));
        }
    }
}
