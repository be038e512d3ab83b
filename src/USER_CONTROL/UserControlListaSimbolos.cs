/*
 * Collects symbols with their meanings for the selected project and saves them. Enter in the
 * symbol box checks that it is not blank and not already stored for the project, then moves focus
 * to the meaning box. Enter in the meaning box repeats these checks, adds an unsaved SimbolosModel
 * to ListaSimbolos and rebinds the grid. The button then inserts the entries that still have
 * IdSimbolo 0. Repeats are looked up only among symbols already in the database, not among entries
 * still waiting in ListaSimbolos.
 */
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FormatterDevExpress.USER_CONTROL
{
    public partial class UserControlListaSimbolos : UserControl
    {
        /// <summary>
        /// Created in the constructor; it reaches the grid only when AtualizarGridControlSimbolos
        /// runs after an entry is added.
        /// </summary>
        public List<SimbolosModel> ListaSimbolos { get; set; }

        public UserControlListaSimbolos()
        {
            InitializeComponent();

            ListaSimbolos = new List<SimbolosModel>();
        }

        private void botaoGerarListaSimbolos_Click(object sender, EventArgs e)
        {
            if (!SelecaoProjeto.ProjetoSelecionado())
            {
                return;
            }

            // Only entries with IdSimbolo zero, not yet stored, are passed to InserirSimbolo and
            // take the new id. An empty list still shows the success message.
            SimbolosDal simbolosDal = new SimbolosDal();

            //insere os simbolos no banco de dados
            foreach (var simbolo in ListaSimbolos.Where(s => s.IdSimbolo == 0))
            {
                // Storing the returned id keeps a second click from inserting the same entry
                // again.
                simbolo.IdSimbolo = simbolosDal.InserirSimbolo(simbolo);
            }
            CaixaMensagem.Informacao("Símbolos salvos com sucesso.", "Símbolos");
        }

        private void textBoxSimbolo_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                string simboloDigitado = this.textBoxSimbolo.Text;
                // Rejects null, empty or whitespace-only text.
                if (string.IsNullOrEmpty(simboloDigitado) || string.IsNullOrWhiteSpace(simboloDigitado))
                {
                    errorProviderListaSimbolos.SetError(textBoxSimbolo, "É necessário informar um símbolo.");
                    return;
                }
                errorProviderListaSimbolos.SetError(textBoxSimbolo, "");
                SimbolosDal simbolosDal = new SimbolosDal();
                List<SimbolosModel> listaSimbolosDoBanco = simbolosDal.BuscarListaSimbolosPorProjeto(SessaoUsuario.Projeto.IdProjeto);

                // Compares the untrimmed text with an exact, case-sensitive match against the
                // project's stored symbols.
                if (listaSimbolosDoBanco.Any(s => s.Simbolo == simboloDigitado))
                {
                    CaixaMensagem.Informacao("O símbolo já encontra-se cadastrada para este projeto.", "Símbolo Repetido");
                    return;
                }

                // Focus moves on only for a valid symbol; otherwise the user stays in the symbol
                // box.
                textBoxSignificado.Focus();
            }

        }

        private void textBoxSignificado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string significadoDigitado = this.textBoxSignificado.Text;
                if (string.IsNullOrEmpty(significadoDigitado) || string.IsNullOrWhiteSpace(significadoDigitado))
                {
                    errorProviderListaSimbolos.SetError(textBoxSignificado, "É necessário informar o significado.");
                    return;
                }

                errorProviderListaSimbolos.SetError(textBoxSignificado, "");
                string simboloAtual = this.textBoxSimbolo.Text;
                // The symbol is checked again here because it may have been edited after focus
                // left its box, or Enter may never have been pressed in it.
                if (string.IsNullOrWhiteSpace(simboloAtual))
                {
                    errorProviderListaSimbolos.SetError(textBoxSimbolo, "É necessário informar um símbolo.");
                    return;
                }
                if (new SimbolosDal().BuscarListaSimbolosPorProjeto(SessaoUsuario.Projeto.IdProjeto).Any(s => s.Simbolo == simboloAtual))
                {
                    CaixaMensagem.Informacao("O símbolo já encontra-se cadastrada para este projeto.", "Símbolo Repetido");
                    return;
                }
                // IdSimbolo is left unset and IdCapitulo is 0; the entry reaches the database only
                // through the generate button.
                SimbolosModel novoSimboliModel = new SimbolosModel()
                {
                    IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                    IdCapitulo = 0,
                    Simbolo = this.textBoxSimbolo.Text,
                    Significado = this.textBoxSignificado.Text
                };
                ListaSimbolos.Add(novoSimboliModel);
                AtualizarGridControlSimbolos();

                this.textBoxSimbolo.Clear();
                this.textBoxSignificado.Clear();
                this.textBoxSimbolo.Focus();
            }
        }

        public void AtualizarGridControlSimbolos()
        {
            // Clearing the source first makes the grid rebind even though the same ListaSimbolos
            // instance is assigned again.
            gridControlSimbolos.DataSource = null;

            gridControlSimbolos.DataSource = ListaSimbolos;

            // The view has no designer columns, so binding creates them from SimbolosModel
            // properties, and these names must match those properties for the lookups to work. The
            // ids are hidden, and Simbolo is shown before Significado.
            gridViewSimbolos.Columns["IdSimbolo"].Visible = false;
            gridViewSimbolos.Columns["IdProjeto"].Visible = false;
            gridViewSimbolos.Columns["IdCapitulo"].Visible = false;
            gridViewSimbolos.Columns["Simbolo"].VisibleIndex = 0;
            gridViewSimbolos.Columns["Significado"].VisibleIndex = 1;

        }

        /// <summary>
        /// Applies the shared alternating-row style once the control loads.
        /// </summary>
        private void UserControlListaSimbolos_Load(object sender, EventArgs e)
        {
            MODEL.GRID_CONTROL.ConfiguracaoGridControl.EfeitoZebra(gridViewSimbolos);
        }
    }
}
