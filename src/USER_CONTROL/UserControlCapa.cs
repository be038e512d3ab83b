/*
 * Collects the cover-page data for the selected project, fills the state and city lookups from the
 * data layer, and saves and generates the cover. The constructor loads every state and preloads
 * the cities for "RJ"; picking a state reloads the city list through the EditValueChanged handler.
 * The generate button checks that a project is selected, asks before clearing an existing cover
 * document, and validates all required fields. It then builds a CapaModel from the controls and
 * inserts or updates it, depending on whether the session project already has a cover id. Finally
 * it refreshes the shared cover information and the session project, then generates the cover
 * file.
 */
namespace FormatterDevExpress.USER_CONTROL
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using FormatterDevExpress.DAL;
    using FormatterDevExpress.ENUM;
    using FormatterDevExpress.MODEL;
    using Color = System.Drawing.Color;
    using Point = System.Drawing.Point;
    using MODEL.VALIDACAO_CONTROLE;

    public partial class UserControlCapa : UserControl
    {
        /// <summary>
        /// Método construtor do UserControlCapa
        /// </summary>
        public UserControlCapa()
        {
            // InitializeComponent must run first, because it creates every control that the
            // following lines use.
            this.InitializeComponent();

            // Replaces the designer's initial value of zero with the current four-digit year, for
            // example "2030"; LimparControles does the same, so a cleared form shows this year
            // again.
            this.spinEditAno.Text = DateTime.Now.ToString("yyyy");

            this.PopularSearchLookUpEditEstados();
            // The city list starts with the cities of "RJ", while the state lookup still shows its
            // null text "..." until the user picks a state.
            this.PopularSearchLookUpEditCidades("RJ");
        }

        #region Métodos Privados

        /// <summary>
        /// Busca todos os estados do país no banco de dados e popula o SLUE_Estados
        /// </summary>
        private void PopularSearchLookUpEditEstados()
        {
            // A failure in the data layer or in the upper-casing is logged, written to the console
            // and shown in an error box. If the query itself fails, the lookup keeps its previous
            // data source.
            try
            {
                var estadoDAL = new EstadoDal();

                var dataTableEstados = estadoDAL.ListarEstados();

                // Upper-casing is done on the DataTable before binding, so the displayed
                // NOME_ESTADO values appear in capitals, like the upper-case text boxes.
                PassarNomesEstadosParaCaixaAlta(dataTableEstados);

                // The old binding is cleared before the new table is attached.
                this.searchLookUpEditEstado.Properties.DataSource = null;
                this.searchLookUpEditEstado.Properties.DataSource = dataTableEstados;
            }
            catch (Exception e)
            {
                DebugSistema.GravarLogErro(e, "PopularSearchLookUpEditEstados");
                DebugSistema.ExibirErroConsole(e.Message);
                CaixaMensagem.Erro(e.Message);
            }
        }

        /// <summary>
        /// Passa os nomes dos estados para caixa alta
        /// </summary>
        /// <param name="dataTableEstados">DataTable dos estados obtidos a partir da consulta ao banco de dados</param>
        private static void PassarNomesEstadosParaCaixaAlta(System.Data.DataTable dataTableEstados)
        {
            // A null NOME_ESTADO becomes an empty string, so every row ends with a non-null
            // upper-case value; for example, "Rio de Janeiro" becomes "RIO DE JANEIRO".
            foreach (DataRow dataRowEstado in dataTableEstados.Rows)
            {
                string valorLinhaAtual = dataRowEstado.Field<string>("NOME_ESTADO") ?? string.Empty;

                dataRowEstado.SetField("NOME_ESTADO", valorLinhaAtual.ToUpper());
            }
        }

        /// <summary>
        /// Busca todas as cidades do estado no banco de dados e popula o SLUE_Cidades
        /// </summary>
        /// <param name="uf">Sigla do estado</param>
        private void PopularSearchLookUpEditCidades(string uf)
        {
            try
            {
                CidadeDal cidadeDAL = new CidadeDal();

                // When called from the state handler, uf is the state's ValueMember, SIGLA_ESTADO.
                var dataTableCidades = cidadeDAL.ListarCidadesDoEstado(uf);

                // NOME_CIDADE is both the DisplayMember and the ValueMember of the city lookup, so
                // after this step the selected value is also the upper-case name.
                PassarNomesCidadesParaCaixaAlta(dataTableCidades);

                this.searchLookUpEditCidade.Properties.DataSource = null;
                this.searchLookUpEditCidade.Properties.DataSource = dataTableCidades;
            }
            catch (Exception e)
            {
                // The log entry includes the uf that was requested, so a failing state can be
                // identified.
                DebugSistema.GravarLogErro(e, $"PopularSearchLookUpEditCidades - string uf = {uf}");
                DebugSistema.ExibirErroConsole(e.Message);
                CaixaMensagem.Erro(e.Message);
            }
        }

        /// <summary>
        /// Passa os nomes das cidades para caixa alta
        /// </summary>
        /// <param name="dataTableCidades">DataTable das cidades obtidas a partir da consulta ao banco de dados</param>
        private static void PassarNomesCidadesParaCaixaAlta(System.Data.DataTable dataTableCidades)
        {
            // Works like the state loop, but on NOME_CIDADE: a null name becomes an empty string
            // before upper-casing.
            foreach (DataRow dataRowEstado in dataTableCidades.Rows)
            {
                string valorLinhaAtual = dataRowEstado.Field<string>("NOME_CIDADE") ?? string.Empty;

                dataRowEstado.SetField("NOME_CIDADE", valorLinhaAtual.ToUpper());
            }
        }

        /// <summary>
        /// Salva as informações da capa no banco de dados e em memória para que possam ser usados em outros componentes
        /// </summary>
        private void botaoGerarCapa_Click(object sender, EventArgs e)
        {
            //SE NENHUM PROJETO ESTÁ ABERTO, APENAS RETORNA
            if (!SelecaoProjeto.ProjetoSelecionado())
            {
                return;
            }

            // If the cover document already has text, the user must confirm. Yes clears the
            // document and goes on to regenerate it; any other answer stops without saving
            // anything.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlCapa, ComponenteDissertacao.CAPA))
            {
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?") == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.CAPA);
                }
                else
                {
                    return;
                }
            }

            bool camposPreenchidos = ValidarCamposCapa();

            if (!camposPreenchidos)
            {
                // Nothing is saved while any required field is empty; the failing controls are
                // already marked by the error provider.
                CaixaMensagem.Atencao("Existem campos obrigatórios não preenchidos.",
                    "Prencher campos obrigatórios.");
                return;
            }

            var capaDAL = new CapaDal();

            var capaModel = CarregarCapaModel();

            // A session project whose IdCapa is zero has no saved cover yet, so the cover is
            // inserted; any other id leads to an update.
            if (SessaoUsuario.Projeto.IdCapa == 0)
            {
                capaDAL.InserirCapa(capaModel);
                CaixaMensagem.Informacao("Informações da capa salvas com sucesso.", "Capa");
            }
            else
            {
                capaDAL.AtualizarCapa(capaModel);
                CaixaMensagem.Informacao("Informações da capa atualizadas com sucesso.", "Capa");
            }

            // After saving, the steps run in this order: refresh the shared cover information,
            // reload the projects held in memory, refresh the session project, and only then
            // generate the cover file.
            InformacaoComum.CarregarInformacoesComunsDaCapa(capaModel);

            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            SessaoUsuario.AtualizarProjeto();

            capaModel.GerarArquivoCapa();
        }

        /// <summary>
        /// Checa se todos os campos obrigatórios da capa estão preenchidos
        /// </summary>
        private bool ValidarCamposCapa()
        {
            // Each validator is called on its own line, not chained with &&, so every empty field
            // gets its error mark even after an earlier one fails. The subtitle is not checked, so
            // it is optional.
            bool checkUniversidade = Validador.TextBoxPreenchida(this.textBoxUniversidade, this.errorProviderCapa);
            bool checkSiglaUniversidade = Validador.TextBoxPreenchida(this.textBoxSiglaUniversidade, this.errorProviderCapa);
            bool checkPrograma = Validador.TextBoxPreenchida(this.textBoxPrograma, this.errorProviderCapa);
            bool checkCurso = Validador.TextBoxPreenchida(this.textBoxCurso, this.errorProviderCapa);
            bool checkAutor = Validador.TextBoxPreenchida(this.textBoxAutor, this.errorProviderCapa);
            bool checkTitulo = Validador.TextBoxPreenchida(this.textBoxTitulo, this.errorProviderCapa);
            bool checkEstado = Validador.SearchLookUpEditPreenchido(this.searchLookUpEditEstado, this.errorProviderCapa);
            bool checkCidade = Validador.SearchLookUpEditPreenchido(this.searchLookUpEditCidade, this.errorProviderCapa);
            bool checkMes = Validador.ComboBoxPreenchida(this.comboBoxMes, this.errorProviderCapa);
            bool checkAno = Validador.SpinEditPreenchido(this.spinEditAno, this.errorProviderCapa);

            return checkUniversidade && checkSiglaUniversidade && checkPrograma &&
                   checkCurso && checkAutor && checkTitulo && checkEstado && checkCidade && checkMes && checkAno;
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Método responsável por carregar o model da capa
        /// </summary>
        private CapaModel CarregarCapaModel()
        {
            // All text values are trimmed. The state comes from EditValue, which is the
            // SIGLA_ESTADO value, while the city comes from the displayed Text, upper-cased.
            string universidade = this.textBoxUniversidade.Text.Trim();
            string siglaUniversidade = this.textBoxSiglaUniversidade.Text.Trim();
            string programa = this.textBoxPrograma.Text.Trim();
            string curso = this.textBoxCurso.Text.Trim();
            string autor = this.textBoxAutor.Text.Trim();
            string titulo = this.textBoxTitulo.Text.Trim();
            string subtitulo = this.textBoxSubtitulo.Text.Trim();
            // If no state is chosen, the null-conditional leaves estado null instead of throwing.
            string estado = (this.searchLookUpEditEstado.EditValue)?.ToString().Trim();
            string cidade = this.searchLookUpEditCidade.Text.ToUpper().Trim();
            string mes = this.comboBoxMes.Text.Trim();
            string ano = this.spinEditAno.Text.Trim();

            // The model always starts with IdCapa 0; the project id comes from the current
            // session.
            var capaInformacoes = new CapaModel
            {
                IdCapa = 0,
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                Universidade = universidade,
                SiglaUniversidade = siglaUniversidade,
                Programa = programa,
                Curso = curso,
                Autor = autor,
                Titulo = titulo,
                Subtitulo = subtitulo,
                Cidade = cidade,
                Estado = estado,
                Mes = mes,
                Ano = ano
            };

            return capaInformacoes;
        }

        /// <summary>
        /// Limpa os campos do UserControl
        /// </summary>
        public void LimparControles()
        {
            // Clearing the state sets its EditValue to null, which the handler ignores, so the
            // city list keeps the cities of the last chosen state.
            this.textBoxUniversidade.Clear();
            this.textBoxSiglaUniversidade.Clear();
            this.textBoxPrograma.Clear();
            this.textBoxCurso.Clear();
            this.textBoxAutor.Clear();
            this.textBoxTitulo.Clear();
            this.textBoxSubtitulo.Clear();
            this.searchLookUpEditEstado.EditValue = null;
            this.searchLookUpEditCidade.EditValue = null;
            // SelectedIndex -1 removes the month selection, which lets the month validator report
            // the field as empty.
            this.comboBoxMes.SelectedIndex = -1;
            this.spinEditAno.Text = DateTime.Now.ToString("yyyy");
        }
        #endregion

        private void searchLookUpEditEstado_EditValueChanged(object sender, EventArgs e)
        {
            // The null guard skips reloading when the state is cleared, as LimparControles does.
            if (this.searchLookUpEditEstado.EditValue != null)
            {
                // EditValue holds the state's ValueMember, SIGLA_ESTADO, which becomes the uf used
                // to query the cities.
                string nomeEstado = this.searchLookUpEditEstado.EditValue.ToString().Trim();

                PopularSearchLookUpEditCidades(nomeEstado);
            }
        }
    }
}
