using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FormatterDevExpress.FORM;
using FormatterDevExpress.MODEL;

namespace Formatter.Tests
{
    /// <summary>
    /// Responde às caixas de mensagem e aos diálogos modais que o programa abre, como um usuário faria,
    /// e guarda o texto de cada mensagem.
    /// </summary>
    public static class Dialogos
    {
        public static readonly List<string> Mensagens = new List<string>();
        public static readonly Queue<DialogResult> Respostas = new Queue<DialogResult>();
        private static readonly Dictionary<Type, Action<Form>> _acoes = new Dictionary<Type, Action<Form>>();
        private static readonly HashSet<Form> _tratados = new HashSet<Form>();
        private static Timer _timer;

        public static void Iniciar()
        {
            Mensagens.Clear();
            Respostas.Clear();
            _acoes.Clear();
            if (_timer != null) return;
            _timer = new Timer { Interval = 50 };
            _timer.Tick += (s, e) => Verificar();
            _timer.Start();
        }

        /// <summary>Quando um diálogo do tipo T abrir, executa a ação sobre ele (uma vez).</summary>
        public static void AoAbrir<T>(Action<T> acao) where T : Form => _acoes[typeof(T)] = f => acao((T)f);

        /// <summary>
        /// Quando o diálogo de arquivo (Abrir ou Salvar) do Mono abrir, digita o nome e confirma. Da segunda vez em diante
        /// ele abre na última pasta usada: numa pasta com imagens, o diálogo do Mono trava ao fechar enquanto faz as
        /// miniaturas, por isso os arquivos dos testes ficam em pastas sem imagens (nunca direto na pasta temporária). O
        /// diálogo reaproveita a sua janela de uma vez para outra, por isso é procurado aqui, e não pelo Dialogos.
        /// </summary>
        public static void AoAbrirArquivo(FileDialog dialogo, string caminho)
        {
            dialogo.InitialDirectory = System.IO.Path.GetDirectoryName(caminho);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm" && x.Visible && x.Modal);
                if (f == null) return;
                timer.Dispose();
                var controles = f.Controls.Cast<Control>().ToList();
                controles.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = caminho;
                controles.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        private static void Verificar()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Mensagens.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.DialogResult = Respostas.Count > 0 ? Respostas.Dequeue() : DialogResult.OK;
                }
                else if (_acoes.TryGetValue(form.GetType(), out var acao) && form.Modal && _tratados.Add(form))
                {
                    _acoes.Remove(form.GetType());
                    // Fora do Tick: o timer não dispara de novo enquanto o seu tratador roda.
                    form.BeginInvoke(new Action(() =>
                    {
                        try { acao(form); }
                        catch { form.Close(); } // a falha aparece nas verificações do teste
                    }));
                }
            }
        }
    }

    /// <summary>Cada teste começa sem mensagens nem respostas pendentes.</summary>
    [Xunit.Collection("Programa")]
    public abstract class TesteBase
    {
        protected TesteBase() => Dialogos.Iniciar();
    }

    /// <summary>
    /// A janela principal do programa, aberta uma vez para todos os testes.
    /// </summary>
    public static class Programa
    {
        private static FormFormatter _form;

        public static FormFormatter Janela
        {
            get
            {
                if (_form == null)
                {
                    Dialogos.Iniciar();
                    _form = new FormFormatter();
                    _form.Show();
                    Application.DoEvents();
                }
                return _form;
            }
        }

        /// <summary>Chama um método (em geral um tratador de evento) privado do objeto.</summary>
        public static object Invocar(object alvo, string metodo, params object[] argumentos)
        {
            var m = alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return m.Invoke(m.IsStatic ? null : alvo, argumentos);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Campo<T>(object alvo, string nome) =>
            (T)alvo.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(alvo);

        /// <summary>O .docx que o programa grava para uma parte do projeto, em DISSERTACAO_PARTES\fase\parte.</summary>
        public static string ArquivoParte(ProjetoModel p, string fase, string parte) =>
            System.IO.Path.Combine(SessaoUsuario.DiretorioFormatter, "DISSERTACAO_PARTES", fase, parte, $"{p.IdProjeto}_{p.NomeProjeto}_{parte}.docx");

        /// <summary>Lê de volta um .docx salvo, num editor à parte.</summary>
        public static DevExpress.XtraRichEdit.API.Native.Document LerDocumento(string caminho)
        {
            var editor = new DevExpress.XtraRichEdit.RichEditControl();
            editor.LoadDocument(caminho, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
            return editor.Document;
        }

        /// <summary>Relê a lista de projetos da faixa de opções, como o programa faz depois de gravar uma parte.</summary>
        public static void CarregarProjetosSalvos() => Janela.CarregarProjetosSalvosEmMemoria();

        /// <summary>Cria um projeto pelo diálogo Novo, como o usuário; o programa o seleciona na lista da faixa de opções.</summary>
        public static ProjetoModel CriarESelecionarProjeto(string nome)
        {
            var janela = Janela;
            Dialogos.AoAbrir<FormNovoProjeto>(f =>
            {
                var uc = f.Controls.Find("textBoxNomeProjeto", true).Single();
                uc.Text = nome;
                Invocar(uc.Parent, "botaoCriarProjeto_Click", null, EventArgs.Empty);
            });
            Invocar(janela, "barButtonItemNovoProjeto_ItemClick", null, null);
            Application.DoEvents();
            return SessaoUsuario.Projeto;
        }
    }
}
