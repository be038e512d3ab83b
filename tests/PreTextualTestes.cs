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
        static T Painel<T>(string nome) => Programa.Campo<T>(Janela, nome);
        static string NovoNome(string parte) => parte + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        static string Arquivo(ProjetoModel p, string pasta) =>
            Path.Combine(SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES", "PRE_TEXTUAL", pasta, $"{p.IdProjeto}_{p.NomeProjeto}_{pasta}.docx");

        static string TextoDoArquivo(string caminho)
        {
            using (var editor = new RichEditControl())
            {
                editor.LoadDocument(caminho, DocumentFormat.OpenXml);
                return editor.Document.Text;
            }
        }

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
            Programa.CriarESelecionarProjeto(NovoNome("Outro"));
            Janela.barEditItemProjeto.EditValue = projeto.IdProjeto;
            Application.DoEvents();
        }

        static void Clicar(object painel, string botao) => Programa.Invocar(painel, botao, null, EventArgs.Empty);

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

        [Fact]
        public void CapaGeradaSalvaAtualizaEVoltaAoSelecionar()
        {
            var projeto = Programa.CriarESelecionarProjeto(NovoNome("Capa"));
            var uc = PreencherCapa("Ana Souza");
            var cidades = (DataTable)uc.searchLookUpEditCidade.Properties.DataSource;
            Assert.All(cidades.Rows.Cast<DataRow>(), r => Assert.Equal("SP", r["UF_CIDADE"]));
            Clicar(uc, "botaoGerarCapa_Click");

            Assert.Contains("Informações da capa salvas com sucesso.", Dialogos.Mensagens);
            Assert.Contains("Ana Souza", TextoDoArquivo(Arquivo(projeto, "CAPA")));
            Assert.Contains("SÃO PAULO, SP", Janela.richEditControlCapa.Document.Text);

            uc.textBoxAutor.Text = "Ana Lima";
            Dialogos.Respostas.Enqueue(DialogResult.Yes);
            Clicar(uc, "botaoGerarCapa_Click");
            Assert.Contains("Informações da capa atualizadas com sucesso.", Dialogos.Mensagens);
            Assert.Equal(1, Linhas("CAPA", projeto.IdProjeto));

            Reselecionar(projeto);
            Assert.Equal("Ana Lima", uc.textBoxAutor.Text);
            Assert.Equal("SÃO PAULO", uc.searchLookUpEditCidade.Text);
            Assert.Contains("Ana Lima", Janela.richEditControlCapa.Document.Text);
        }
    }
}
