using System;
using System.Linq;
using System.Windows.Forms;
using FormatterDevExpress.DAL;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.MODEL;
using Xunit;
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
                var combo = (ComboBox)f.Controls.Find("comboBoxTipoReferencia", true).Single();
                combo.SelectedItem = tipo;
                Application.DoEvents();
                try { acao(f.Controls.Find("panelControlTipoReferencia", true).Single().Controls[0]); }
                finally { f.Close(); }
            });
            Programa.Invocar(Programa.Janela, "obterReferenciasToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        /// <summary>Preenche as caixas pelo nome (pares nome, texto) e clica no botão Gerar Referência.</summary>
        internal static void Gerar(Control painel, params string[] campos)
        {
            for (int i = 0; i < campos.Length; i += 2) painel.Controls.Find(campos[i], true).Single().Text = campos[i + 1];
            ((Button)painel.Controls.Find("simpleButtonGerarReferencia", true).Single()).PerformClick();
        }

        private static ReferenciaModel[] Referencias(ProjetoModel projeto) =>
            new ReferenciaDal().BuscarListaReferenciasDoProjeto(projeto.IdProjeto).ToArray();

        [Fact]
        public void LivroGeraReferenciaECitacaoRecusaVazioERepetido()
        {
            var projeto = Programa.CriarESelecionarProjeto("Livro " + Guid.NewGuid().ToString("N").Substring(0, 6));
            Obter(TipoReferencia.Livros, painel =>
            {
                Gerar(painel, "textBoxAutor", "Ana Maria Souza", "textBoxTitulo", "", "textBoxLocal", "Rio de Janeiro", "textBoxEditora", "Vozes", "textBoxAno", "2010");
                Gerar(painel, "textBoxTitulo", "Metodologia", "textBoxSegundoAutor", "João Silva", "textBoxNumeroEdicao", "2", "textBoxNumPagVolFol", "150");
                Gerar(painel);
            });

            var r = Assert.Single(Referencias(projeto));
            Assert.Equal("SOUZA, Ana Maria; SILVA, João. Metodologia. 2. ed. Rio de Janeiro: Vozes, 2010. 150 p. ", r.TextoReferenciaCompleta);
            Assert.Equal("(SOUZA; SILVA, 2010)", r.TextoReferenciaParagrafoSemAutorIncluido);
            Assert.Equal("Metodologia", r.TextoNegrito);
            Assert.Equal(new[] { "Referência Bibliográfica cadastrada com sucesso.", "A referência bibliográfica já encontra-se cadastrada para o projeto." }, Dialogos.Mensagens);
            Assert.Single(SessaoUsuario.Projeto.ListaReferencias);
        }
    }
}
