/*
 * Runs the main window for building a dissertation project. It hosts one editor user control per
 * pre-textual part next to a rich-edit preview. It loads the project chosen in the ribbon lookup
 * into those controls and editors, and routes the import, formatting and save actions of the
 * textual and post-textual parts. On load it stores itself in SessaoUsuario, fills the lookup from
 * ProjetoDal and builds every part's folder path in ControleDiretorio. Selecting a project sets
 * SessaoUsuario.Projeto and InformacaoComum first, then fills the parts. The SessaoUsuario chapter
 * status flags decide whether chapter figures and tables can be formatted.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.FORM.VERSAO_FINAL;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GERAR_ARQUIVO;
using FormatterDevExpress.USER_CONTROL;

namespace FormatterDevExpress.FORM
{
    #region Métodos
    public partial class FormFormatter : Form
    {
        #region Propriedades

        /// <summary>
        /// Holds the page chosen in the top-level phase tab control. The constructor seeds it and
        /// xtraTabControlFases_SelectedPageChanged keeps it current. It is public, and nothing in
        /// this class reads it.
        /// </summary>
        public DevExpress.XtraTab.XtraTabPage XtraTabPageSelecionada { get; set; }

        #endregion

        #region User Controls

        /// <summary>
        /// One instance of each part's editor user control lives as long as the form.
        /// IniciarUserControls docks them into the pre-textual tabs, CarregarElementosPreTextual
        /// writes project values into their fields, and LimparControlesDosUsersControl resets most
        /// of them after a project is deleted.
        /// </summary>
        private readonly UserControlCapa _userControlCapa = new UserControlCapa();
        private readonly UserControlFolhaRosto _userControlFolhaRosto = new UserControlFolhaRosto();
        private readonly UserControlFolhaAprovacao _userControlFolhaAprovacao = new UserControlFolhaAprovacao();
        private readonly UserControlDedicatoria _userControlDedicatoria = new UserControlDedicatoria();
        private readonly UserControlAgradecimentos _userControlAgradecimentos = new UserControlAgradecimentos();
        private readonly UserControlEpigrafe _userControlEpigrafe = new UserControlEpigrafe();
        private readonly UserControlResumo _userControlResumo = new UserControlResumo();
        private readonly UserControlAbstract _userControlAbstract = new UserControlAbstract();
        private readonly UserControlListaSiglas _userControlListaSiglas = new UserControlListaSiglas();
        private readonly UserControlListaSimbolos _userControlListaSimbolos = new UserControlListaSimbolos();
        private readonly UserControlFichaCatalografica _userControlFichaCatalografica = new UserControlFichaCatalografica();

        #endregion

        #region Inicializador

        public FormFormatter()
        {
            // InitializeComponent must run first, because IniciarUserControls adds controls to the
            // table layout panels and tab page that it creates; those fields are null before it
            // runs.
            InitializeComponent();
            IniciarUserControls();
            // InitializeComponent attaches the SelectedPageChanged handler after it assigns
            // SelectedTabPage, so the handler never sees that first choice (the pre-textual page).
            // This line copies it by hand.
            XtraTabPageSelecionada = xtraTabControlFases.SelectedTabPage;
        }

        #region Métodos Auxiliares
        /// <summary>
        /// Places each part's user control into its tab. Each insertion has its own try block. A
        /// failure on one part is logged, echoed to the console and shown in a message box, and the
        /// remaining parts are still added.
        /// </summary>
        private void IniciarUserControls()
        {
            try
            {
                // The designer puts the rich-edit preview in column 1, row 0 of this two-column
                // table. Adding without a cell position lets the table put the user control in the
                // first free cell, column 0. The form therefore fills the left half and the
                // preview the right half, and the same holds for every table-based part below.
                _userControlCapa.Dock = DockStyle.Fill;
                tableLayoutPanelCapa.Controls.Add(_userControlCapa);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlCapa");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlFolhaRosto.Dock = DockStyle.Fill;
                tableLayoutPanelFolhaRosto.Controls.Add(_userControlFolhaRosto);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlFolhaRosto");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlFolhaAprovacao.Dock = DockStyle.Fill;
                tableLayoutPanelFolhaAprovacao.Controls.Add(_userControlFolhaAprovacao);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlFolhaAprovacao");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlDedicatoria.Dock = DockStyle.Fill;
                tableLayoutPanelDedicatoria.Controls.Add(_userControlDedicatoria);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlDedicatoria");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlAgradecimentos.Dock = DockStyle.Fill;
                tableLayoutPanelAgradecimentos.Controls.Add(_userControlAgradecimentos);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlAgradecimentos");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlEpigrafe.Dock = DockStyle.Fill;
                tableLayoutPanelEpigrafe.Controls.Add(_userControlEpigrafe);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlEpigrafe");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlResumo.Dock = DockStyle.Fill;
                tableLayoutPanelResumo.Controls.Add(_userControlResumo);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlResumo");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlAbstract.Dock = DockStyle.Fill;
                tableLayoutPanelAbstract.Controls.Add(_userControlAbstract);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlAbstract");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlListaSiglas.Dock = DockStyle.Fill;
                tableLayoutPanelListaSiglas.Controls.Add(_userControlListaSiglas);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlListaSiglas");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                // The symbols part has no table layout: the control is docked straight onto the
                // tab page. The designer sets that page to PageVisible false, so the control is
                // built and later filled but its page is not shown.
                _userControlListaSimbolos.Dock = DockStyle.Fill;
                xtraTabPageListaSimbolos.Controls.Add(_userControlListaSimbolos);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlListaSimbolos");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }

            try
            {
                _userControlFichaCatalografica.Dock = DockStyle.Fill;
                tableLayoutPanelFichaCatalografica.Controls.Add(_userControlFichaCatalografica);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "IniciarUserControls - Inserir o UserControlFichaCatalografica");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }
        }
        #endregion

        #endregion

        #region Métodos

        #region Referentes ao controle de projetos

        private void barButtonItemNovoProjeto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new-project dialog is modal, so the session reference is stored again only after
            // the dialog closes.
            ExibirFormNovoProjeto();
            ArmazenarTelaPrincipalNaSessaoDeUsuario();
        }

        private static void ExibirFormNovoProjeto()
        {
            FormNovoProjeto form = new FormNovoProjeto();
            form.ShowDialog();
        }

        private void FormFormatter_Load(object sender, EventArgs e)
        {
            // Order on load: the form stores itself in SessaoUsuario, the lookup receives every
            // saved project, and the folder paths of all parts are built.
            ArmazenarTelaPrincipalNaSessaoDeUsuario();
            CarregarProjetosSalvosEmMemoria();
            ObterDiretoriosDasPartesDaDissertacao();
        }

        /// <summary>
        /// Responsável por armazenar a referência da tela principal em memória
        /// </summary>
        private void ArmazenarTelaPrincipalNaSessaoDeUsuario()
        {
            // Other code reaches this form through SessaoUsuario.FormFormatter. The post-textual
            // import and reference handlers below read their editors through this reference.
            SessaoUsuario.FormFormatter = this;
        }

        /// <summary>
        /// Builds each part's folder from the executable folder: the base folder, then
        /// DISSERTACAO_PARTES, then the phase folder PRE_TEXTUAL, TEXTUAL or POS_TEXTUAL, then the
        /// text of the matching ComponenteDissertacao member. For example, with a base of
        /// D:\Formatter the cover folder is D:\Formatter\DISSERTACAO_PARTES\PRE_TEXTUAL, then a
        /// backslash and the text of ComponenteDissertacao.CAPA. The base must be set first, so
        /// ObterDiretorioExecutavelAplicacao runs at the top.
        /// </summary>
        private static void ObterDiretoriosDasPartesDaDissertacao()
        {
            //Diretório executável
            //-- Usuário
            ObterDiretorioExecutavelAplicacao();

            //Diretório do usuário
            //-- Elementos Pré-textuais
            ControleDiretorio.DiretorioCapa = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.CAPA}";
            // In the interpolated strings, "\\" is a single backslash and the verbatim middle
            // segment already holds its own single backslash. Each line therefore yields one
            // separator between levels, apart from any separator the base folder itself ends with.
            ControleDiretorio.DiretorioFolhaRosto = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.FOLHA_DE_ROSTO}";
            ControleDiretorio.DiretorioFichaCatalografica = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.FICHA_CATALOGRAFICA}";
            ControleDiretorio.DiretorioFolhaAprovacao = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.FOLHA_DE_APROVACAO}";
            ControleDiretorio.DiretorioDedicatoria = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.DEDICATORIA}";
            ControleDiretorio.DiretorioAgradecimentos = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.AGRADECIMENTOS}";
            ControleDiretorio.DiretorioEpigrafe = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.EPIGRAFE}";
            ControleDiretorio.DiretorioResumo = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.RESUMO}";
            ControleDiretorio.DiretorioAbstract = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.ABSTRACT}";
            ControleDiretorio.DiretorioListaSiglas = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.LISTA_DE_SIGLAS}";
            ControleDiretorio.DiretorioListaSimbolos = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\PRE_TEXTUAL"}\\{ComponenteDissertacao.LISTA_DE_SIMBOLOS}";

            //Diretório do usuário
            //-- Elementos Textuais
            ControleDiretorio.DiretorioCapitulo = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\TEXTUAL"}\\{ComponenteDissertacao.CAPITULO}";

            //Diretório do usuário
            //-- Elementos Pós-textuais
            ControleDiretorio.DiretorioGlossario = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\POS_TEXTUAL"}\\{ComponenteDissertacao.GLOSSARIO}";
            // Glossary, references, appendices and annexes all sit under POS_TEXTUAL. Chapters are
            // the only part under TEXTUAL.
            ControleDiretorio.DiretorioReferencia = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\POS_TEXTUAL"}\\{ComponenteDissertacao.REFERENCIA}";
            ControleDiretorio.DiretorioApendice = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\POS_TEXTUAL"}\\{ComponenteDissertacao.APENDICE}";
            ControleDiretorio.DiretorioAnexo = $"{SessaoUsuario.DiretorioFormatter}\\{@"DISSERTACAO_PARTES\POS_TEXTUAL"}\\{ComponenteDissertacao.ANEXO}";

            // Prints the full set of paths to the console, using the text returned by
            // ControleDiretorio.DebugControleDiretorio.
            DebugSistema.ExibirMensagemConsole(ControleDiretorio.DebugControleDiretorio());
        }

        private static void ObterDiretorioExecutavelAplicacao()
        {
            // AppDomain.CurrentDomain.BaseDirectory is the folder the application runs from.
            // DirectoryInfo.FullName gives its full path, which becomes the base of every part
            // folder.
            SessaoUsuario.DiretorioFormatter = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory)?.FullName;
        }

        /// <summary>
        /// Re-reads every project from ProjetoDal and makes that list the lookup's data source. It
        /// is public. ExcluirProjeto also calls it so the deleted project leaves the lookup. On a
        /// database error the lookup keeps its previous list, and the error is logged and shown.
        /// </summary>
        public void CarregarProjetosSalvosEmMemoria()
        {
            try
            {
                var projetoDal = new ProjetoDal();
                List<ProjetoModel> listaProjetos = projetoDal.BuscarListaTodosProjetos();
                ConfigurarRepositoryItemLookUpEditProjeto(listaProjetos);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarProjetosSalvosEmMemoria");
                CaixaMensagem.Erro(ex.Message);
            }
        }

        private void ConfigurarRepositoryItemLookUpEditProjeto(List<ProjetoModel> listaDeProjetos)
        {
            // SelecaoProjeto casts DataSource back to List<ProjetoModel>, so any value assigned
            // here must keep that type or the cast there throws.
            repositoryItemLookUpEditProjeto.DataSource = listaDeProjetos;
        }

        private void barEditItemProjeto_EditValueChanged(object sender, EventArgs e)
        {
            // The wait form opens before SelecaoProjeto and closes after it, covering the database
            // reads and file loads of every part.
            GerenciadorWaitForm.ExibirWaitForm();
            GerenciadorWaitForm.MudarMensagemWaitForm("Carregando Projeto", "Aguarde enquanto a informações do projeto são carregadas.");
            SelecaoProjeto(sender);
            GerenciadorWaitForm.FecharWaitForm();

        }

        private void SelecaoProjeto(object sender)
        {
            // Rebinds the field to the sender, which is the same bar item that the designer wires
            // to this handler.
            barEditItemProjeto = sender as DevExpress.XtraBars.BarEditItem;
            int idProjetoSelecionado;
            // EditValue holds the IdProjeto of the chosen row, because the lookup's ValueMember is
            // "IdProjeto". A non-numeric value and a parsed 0 both become 0. For example,
            // EditValue 3 gives 3 and "abc" gives 0. FirstOrDefault() then gives null when no
            // project with that id is in the lookup's list.
            idProjetoSelecionado = int.TryParse(barEditItemProjeto.EditValue?.ToString(), out idProjetoSelecionado) &&
                                   idProjetoSelecionado != 0
                ? idProjetoSelecionado
                : 0;
            // Finds the id in the list last loaded by CarregarProjetosSalvosEmMemoria, not in the
            // database, so the model used is the one held in memory. The id 0, used for empty or
            // unreadable values, matches only a project whose IdProjeto is 0.
            ProjetoModel projetoSelecionado = ((List<ProjetoModel>) repositoryItemLookUpEditProjeto.DataSource)
                .Where(projeto => projeto.IdProjeto == idProjetoSelecionado).FirstOrDefault();
            
            // Runs before the null check, so a cleared or unmatched selection disables the delete
            // button and the phase tabs. In that case nothing else changes, and any earlier
            // SessaoUsuario.Projeto stays in place.
            VerificarAtivacaoControles(projetoSelecionado);
            if (projetoSelecionado == null) return;

            // The order matters. SessaoUsuario.Projeto must be set before
            // CarregarElementosDissertacao, because the siglas and symbols loaders read
            // SessaoUsuario.Projeto.IdProjeto. InformacaoComum must be filled before it too,
            // because the Resumo section copies InformacaoComum.Titulo and Subtitulo.
            SessaoUsuario.Projeto = projetoSelecionado;
            InformacaoComum.CarregarInformacoesComunsDaCapa(projetoSelecionado.Capa);
            InformacaoComum.CarregarInformacoesComunsDaFolhaDeRosto(projetoSelecionado.FolhaDeRosto);
            // Chapter status is set up for the newly selected project before the parts load. The
            // figure, table and import handlers below rely on the flags it leaves in the session.
            SessaoUsuario.IniciarStatusCapitulos();
            ArmazenarTelaPrincipalNaSessaoDeUsuario();
            SessaoUsuario.CarreagarNomeProjetoNoFormFormatter();
            // Passes the selected project's figure list and table list to GerenciadorListas, one
            // call per list.
            GerenciadorListas.PopularLista(SessaoUsuario.Projeto.ListaDeFiguras);
            GerenciadorListas.PopularLista(SessaoUsuario.Projeto.ListaDeTabelas);
            // Fills the pre-textual, textual and post-textual parts, in that order, as the last
            // step of the selection.
            CarregarElementosDissertacao(projetoSelecionado);
        }
        
        /// <summary>
        /// A project enables the delete button and phase tabs, and null disables them. The designer
        /// starts both disabled, so nothing can be edited until a project is chosen.
        /// </summary>
        private void VerificarAtivacaoControles(ProjetoModel projetoSelecionado)
        {
            Ativar_Botoes_E_Abas(projetoSelecionado != null);
        }
        
        private void Ativar_Botoes_E_Abas(bool estadoControles)
        {
            barButtonItemExcluirProjeto.Enabled = estadoControles;
            xtraTabControlFases.Enabled = estadoControles;
        }

        private void CarregarElementosDissertacao(ProjetoModel projetoSelecionado)
        {
            CarregarElementosPreTextual(projetoSelecionado);
            CarregarElementosTextual();
            CarregarElementosPosTextual();
        }

        #region Métodos Auxiliares

        /// <summary>
        /// Copies each pre-textual part of the selected project into its user control and loads
        /// that part's saved document into its preview editor. Every part has its own try block. An
        /// error in one, such as a null part model, is logged and shown with the part's name as the
        /// message title, and loading continues with the next part.
        /// </summary>
        private void CarregarElementosPreTextual(ProjetoModel projetoSelecionado)
        {
            try
            {
                _userControlCapa.textBoxUniversidade.Text = projetoSelecionado.Capa.Universidade;
                _userControlCapa.textBoxSiglaUniversidade.Text = projetoSelecionado.Capa.SiglaUniversidade;
                _userControlCapa.textBoxPrograma.Text = projetoSelecionado.Capa.Programa;
                _userControlCapa.textBoxCurso.Text = projetoSelecionado.Capa.Curso;
                _userControlCapa.textBoxAutor.Text = projetoSelecionado.Capa.Autor;
                _userControlCapa.textBoxTitulo.Text = projetoSelecionado.Capa.Titulo;
                _userControlCapa.textBoxSubtitulo.Text = projetoSelecionado.Capa.Subtitulo;
                _userControlCapa.searchLookUpEditEstado.EditValue = projetoSelecionado.Capa.Estado;
                _userControlCapa.searchLookUpEditCidade.EditValue = projetoSelecionado.Capa.Cidade;
                _userControlCapa.comboBoxMes.SelectedItem = projetoSelecionado.Capa.Mes;
                _userControlCapa.spinEditAno.Text = projetoSelecionado.Capa.Ano;

                // The cover preview is loaded from the saved cover document identified by
                // ComponenteDissertacao.CAPA, after the fields are filled.
                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlCapa, ComponenteDissertacao.CAPA);

            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Capa");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Capa");
            }

            try
            {
                _userControlFolhaRosto.textBoxObjetivo.Text = projetoSelecionado.FolhaDeRosto.Objetivo;
                _userControlFolhaRosto.textBoxOrientador.Text = projetoSelecionado.FolhaDeRosto.Orientador;
                // Academic titles are stored as values and turned into a combo box index by
                // TituloAcademico.ObterIndiceComboBoxTituloAcademico. The examiners of the
                // approval sheet use the same conversion.
                _userControlFolhaRosto.comboBoxTituloOrientador.SelectedIndex = TituloAcademico.ObterIndiceComboBoxTituloAcademico(projetoSelecionado.FolhaDeRosto.TituloOrientador);
                _userControlFolhaRosto.textBoxUniversidadeOrientador.Text = projetoSelecionado.FolhaDeRosto.UniversidadeOrientador;
                _userControlFolhaRosto.textBoxCoorientador.Text = projetoSelecionado.FolhaDeRosto.Coorientador;
                _userControlFolhaRosto.comboBoxTituloCoorientador.SelectedIndex = TituloAcademico.ObterIndiceComboBoxTituloAcademico(projetoSelecionado.FolhaDeRosto.TituloCoorientador);
                _userControlFolhaRosto.textBoxUniversidadeCoorientador.Text = projetoSelecionado.FolhaDeRosto.UniversidadeCoorientador;

                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlFolhaRosto, ComponenteDissertacao.FOLHA_DE_ROSTO);

            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Folha de Rosto");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Folha de Rosto");
            }

            try
            {
                // The catalog card has no fields of its own in the project model. Author, title,
                // subtitle and year come from the cover, the advisors from the title page, and the
                // subject from the Resumo keywords.
                _userControlFichaCatalografica.textBoxAutor.Text = projetoSelecionado.Capa.Autor;
                _userControlFichaCatalografica.textBoxTitulo.Text = projetoSelecionado.Capa.Titulo;
                _userControlFichaCatalografica.textBoxSubtitulo.Text = projetoSelecionado.Capa.Subtitulo;
                _userControlFichaCatalografica.spinEditAno.Text = projetoSelecionado.Capa.Ano;
                // Sheet count, first page and last page are reset to "0", and the objective is
                // cleared, on every load. These values never carry over from the previously
                // selected project.
                _userControlFichaCatalografica.spinEditNumeroFolhas.Text = "0";
                _userControlFichaCatalografica.textBoxOrientador.Text = projetoSelecionado.FolhaDeRosto.Orientador;
                _userControlFichaCatalografica.textBoxCoorientador.Text = projetoSelecionado.FolhaDeRosto.Coorientador;
                _userControlFichaCatalografica.textBoxObjetivo.Text = string.Empty;
                _userControlFichaCatalografica.spinEditPaginaInicial.Text = "0";
                _userControlFichaCatalografica.spinEditPaginaFinal.Text = "0";
                _userControlFichaCatalografica.textBoxAssunto.Text = projetoSelecionado.Resumo.PalavrasChave;

                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlFichaCatalografica, ComponenteDissertacao.FICHA_CATALOGRAFICA);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Ficha Catalográfica");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Ficha Catalográfica");
            }

            try
            {
                // Each of the three examiners gets a name, a university and a title index, read
                // from FolhaDeAprovacao.
                _userControlFolhaAprovacao.textBoxExaminador1.Text = projetoSelecionado.FolhaDeAprovacao.Examinador1;
                _userControlFolhaAprovacao.textBoxUniversidadeExaminador1.Text = projetoSelecionado.FolhaDeAprovacao.UnivExaminador1;
                _userControlFolhaAprovacao.comboBoxTituloExaminador1.SelectedIndex = TituloAcademico.ObterIndiceComboBoxTituloAcademico(projetoSelecionado.FolhaDeAprovacao.TituloExaminador1);
                _userControlFolhaAprovacao.textBoxExaminador2.Text = projetoSelecionado.FolhaDeAprovacao.Examinador2;
                _userControlFolhaAprovacao.comboBoxTituloExaminador2.SelectedIndex = TituloAcademico.ObterIndiceComboBoxTituloAcademico(projetoSelecionado.FolhaDeAprovacao.TituloExaminador2);
                _userControlFolhaAprovacao.textBoxUniversidadeExaminador2.Text = projetoSelecionado.FolhaDeAprovacao.UnivExaminador2;
                _userControlFolhaAprovacao.textBoxExaminador3.Text = projetoSelecionado.FolhaDeAprovacao.Examinador3;
                _userControlFolhaAprovacao.comboBoxTituloExaminador3.SelectedIndex = TituloAcademico.ObterIndiceComboBoxTituloAcademico(projetoSelecionado.FolhaDeAprovacao.TituloExaminador3);
                _userControlFolhaAprovacao.textBoxUniversidadeExaminador3.Text = projetoSelecionado.FolhaDeAprovacao.UnivExaminador3;

                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlFolhaAprovacao, ComponenteDissertacao.FOLHA_DE_APROVACAO);

            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Folha de Aprovação");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Folha de Aprovação");
            }

            try
            {
                // Dedication and acknowledgements each fill a single text box, then load their
                // saved document into the preview.
                _userControlDedicatoria.textBoxDedicatoria.Text = projetoSelecionado.Dedicatoria.TextoDedicatoria;

                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlDedicatoria, ComponenteDissertacao.DEDICATORIA);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Dedicatória");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Dedicatória");
            }

            try
            {
                _userControlAgradecimentos.textBoxAgradecimentos.Text = projetoSelecionado.Agradecimento.TextoAgradecimento;

                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlAgradecimentos, ComponenteDissertacao.AGRADECIMENTOS);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Agradecimentos");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Agradecimentos");
            }

            try
            {
                // The epigraph fills both its text and its author before its preview is loaded.
                _userControlEpigrafe.textBoxEpigrafe.Text = projetoSelecionado.Epigrafe.TextoEpigrafe;
                _userControlEpigrafe.textBoxAutorEpigrafe.Text = projetoSelecionado.Epigrafe.AutorEpigrafe;

             DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlEpigrafe, ComponenteDissertacao.EPIGRAFE);

            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Epígrafe");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Epígrafe");
            }

            try
            {
                // Clears the keyword list before refilling it. Without this, the keywords of the
                // previously selected project would stay in the list.
                _userControlResumo.ListaDePalavrasChave.Clear();

                // Title and subtitle come from InformacaoComum, which SelecaoProjeto fills from
                // the cover before this method runs.
                _userControlResumo.textBoxTitulo.Text = InformacaoComum.Titulo;
                _userControlResumo.textBoxSubtitulo.Text = InformacaoComum.Subtitulo;
                _userControlResumo.textBoxResumo.Text = projetoSelecionado.Resumo.TextoResumo;

                // Keywords are stored as one string separated by periods. For example, "IA.
                // Redes." splits into "IA", " Redes" and an empty last piece. Each piece that
                // passes the StringNulaOuVazia check is added trimmed, so " Redes" is stored as
                // "Redes". A null keyword string leaves the list empty.
                var palavrasChave = projetoSelecionado.Resumo.PalavrasChave?.Split('.');
                if (palavrasChave != null)
                {
                    foreach (var palavra in palavrasChave)
                    {
                        if (!ManipulacaoString.StringNulaOuVazia(palavra))
                        {
                            _userControlResumo.ListaDePalavrasChave.Add(palavra.Trim());
                        }
                    }
                }

                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlResumo, ComponenteDissertacao.RESUMO);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Resumo");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Resumo");
            }

            try
            {
                // Same rule as the Resumo keywords: the list is cleared first, then rebuilt from
                // the period-separated Keywords string with each accepted piece trimmed at both
                // ends.
                _userControlAbstract.ListaDeKeywords.Clear();

                _userControlAbstract.textBoxTitle.Text = projetoSelecionado.Abstract.Title;
                _userControlAbstract.textBoxSubtitle.Text = projetoSelecionado.Abstract.Subtitle;
                _userControlAbstract.textBoxAbstract.Text = projetoSelecionado.Abstract.TextAbstract;

                var keywords = projetoSelecionado.Abstract.Keywords?.Split('.');
                if (keywords != null)
                {
                    foreach (var keyword in keywords)
                    {
                        if (!ManipulacaoString.StringNulaOuVazia(keyword))
                        {
                            _userControlAbstract.ListaDeKeywords.Add(keyword.TrimStart().TrimEnd());
                        }
                    }
                }

                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlAbstract, ComponenteDissertacao.ABSTRACT);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Abstract");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Abstract");
            }
            
            try
            {
                // Siglas are read fresh from SiglasDal for the session project, which
                // SelecaoProjeto set just before this method. AtualizarListaSiglas then refreshes
                // the control from the new list.
                _userControlListaSiglas.ListaSiglas =
                    new SiglasDal().BuscarListaSiglasDoProjeto(SessaoUsuario.Projeto.IdProjeto);
                _userControlListaSiglas.AtualizarListaSiglas();

                // Loading a document into this editor changes its content, and the editor's
                // ContentChanged handler saves that content to the siglas folder.
                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlListaSiglas, ComponenteDissertacao.LISTA_DE_SIGLAS);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Lista de Siglas");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Lista de Siglas");
            }

            try
            {
                // Symbols are read from SimbolosDal in the same way. Unlike the other parts, no
                // preview document is loaded for them.
                _userControlListaSimbolos.ListaSimbolos =
                    new SimbolosDal().BuscarListaSimbolosPorProjeto(SessaoUsuario.Projeto.IdProjeto);
                _userControlListaSimbolos.AtualizarGridControlSimbolos();
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosPreTextual - Lista de Símbolos");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Lista de Símbolos");
            }
        }

        private void CarregarElementosTextual()
        {
            try
            {
                // AjusteImagem.DefinirTamanhoImagem runs right after the chapter document loads,
                // so it works on the images just loaded.
                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlCapitulos, ComponenteDissertacao.CAPITULO);
                AjusteImagem.DefinirTamanhoImagem(richEditControlCapitulos);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosTextual - Capítulos");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Capítulos");
            }
        }

        /// <summary>
        /// Loads the references, appendices and annexes documents, each in its own try block so
        /// that one failure does not stop the other two.
        /// </summary>
        private void CarregarElementosPosTextual()
        {
            try
            {
                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlReferencias, ComponenteDissertacao.REFERENCIA);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosTextual - Referências");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Referências");
            }

            try
            {
                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlApendices, ComponenteDissertacao.APENDICE);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosTextual - Apêndices");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Apêndices");
            }

            try
            {
                DocumentoRichEditControl.CarregarArquivoComponenteDissertacao(richEditControlAnexos, ComponenteDissertacao.ANEXO);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarElementosTextual - Anexos");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message, "Anexos");
            }
        }

        #endregion

        #endregion

        #region TEXTUAL

        #region XTRATABPAGETEXTUAL

        #region MENU LATERAL FORMATTER TEXTUAL

        #region BOTÃO IMPORTAR TEXTO - CAPÍTULO

        /// <summary>
        /// Imports the chapter source text. If the chapters were already formatted, the user must
        /// confirm a reformat. Confirming clears the chapter document, sets all three status flags
        /// to false in the session and in the database, and deletes the project's figure and table
        /// lists. Declining changes nothing and ends the handler. The file dialog is shown only
        /// after this step.
        /// </summary>
        private void botaoCarregarTextoCapitulo_Click(object sender, EventArgs e)
        {
            //Verifica se o projeto foi selecionado
            if (!MODEL.SelecaoProjeto.ProjetoSelecionado()) return;

            //Verifica se os capítulos foram formatados antes
            if (SessaoUsuario.TextoCapituloFormatado)
            {
                if (CaixaMensagem.Pergunta("Os textos dos capítulos já encontram-se formatados. Deseja reformatá-los?") == DialogResult.Yes)
                {
                    //Exclui os capítulos
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.CAPITULO);

                    //Atualiza o Status dos Capítulos
                    var idProjetoAtual = SessaoUsuario.Projeto.IdProjeto;
                    // The status row keeps the project's current IdStatusCapitulo, and all three
                    // flags are written as false.
                    var idStatusCapitulo = SessaoUsuario.Projeto.IdStatusCapitulo;
                    var statusCapituloModel = new StatusCapituloModel()
                    {
                        IdProjeto = idProjetoAtual,
                        IdStatusCapitulo = idStatusCapitulo,
                        TextoFormatado = false,
                        FiguraFormatado = false,
                        TabelaFormatado = false
                    };
                    // The session flags are cleared together with the database row, so the figure
                    // and table buttons see the unformatted state at once.
                    SessaoUsuario.TextoCapituloFormatado = false;
                    SessaoUsuario.FiguraCapituloFormatado = false;
                    SessaoUsuario.TabelaCapituloFormatado = false;

                    var statusCapituloDal = new StatusCapituloDal();
                    statusCapituloDal.AtualizarStatusCapitulo(statusCapituloModel);

                    //Exclui a lista de figura e prepara a mesma para nova inserção
                    var listaFiguraDal = new ListaFiguraDal();
                    // Figures and tables are deleted by project id, and each deletion is confirmed
                    // to the user with its own message.
                    listaFiguraDal.ExcluirListaFigura(idProjetoAtual);
                    CaixaMensagem.Informacao("Lista de figuras excluída do projeto com sucesso.");

                    //Exclui a lista de tabela e prepara a mesma para nova inserção
                    var listaTabelaDal = new ListaTabelaDal();
                    listaTabelaDal.ExcluirListaTabela(idProjetoAtual);
                    CaixaMensagem.Informacao("Lista de tabelas excluída do projeto com sucesso.");
                }
                else
                {
                    return;
                }
            }

            // The chapter text is loaded only when the user confirms a file in the dialog; Cancel
            // leaves the editor as it is.
            if (ObterEscolhaUsuario() == DialogResult.OK)
            {
                CarregarArquivoRichEditControlCapitulosSemFormatacao();
            }
        }

        private DialogResult ObterEscolhaUsuario()
        {
            return openFileDialogImportarTexto.ShowDialog();
        }

        private void CarregarArquivoRichEditControlCapitulosSemFormatacao()
        {
            // The wait form wraps the load. CarregarArquivoCapitulos catches its own errors, so
            // the close call is still reached when it fails.
            GerenciadorWaitForm.ExibirWaitForm();
            GerenciadorWaitForm.MudarMensagemWaitForm("Carregando o Arquivo", "Por favor, aguarde...");
            CarregarArquivoCapitulos();
            GerenciadorWaitForm.FecharWaitForm();
        }

        private void CarregarArquivoCapitulos()
        {
            // The dialog is shared with the appendix and annex imports, so FileName holds the file
            // picked in the most recent dialog. An empty name ends the import.
            string caminhoArquivoEscolhidoPeloUsuario = openFileDialogImportarTexto.FileName;
            if (ManipulacaoString.StringNulaOuVazia(caminhoArquivoEscolhidoPeloUsuario)) return;
            try
            {
                // The extension check also receives the target editor. Only when it returns true
                // does the code pause and then remove blank paragraphs from that editor's
                // document.
                if (IdentificadorExtensaoArquivo.ExtensaoArquivoValida(caminhoArquivoEscolhidoPeloUsuario,
                    richEditControlCapitulos))
                {
                    // Blocks the UI thread for 2000 milliseconds (two seconds) before the
                    // blank-paragraph removal runs.
                    System.Threading.Thread.Sleep(2000);
                    DocumentoRichEditControl.EliminarParagrafosEmBranco(richEditControlCapitulos.Document);
                }
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "CarregarArquivoCapitulos");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }
        }
        #endregion

        #region CAIXA DE TEXTO DO RICHEDITCONTROL CAPITULOS
        /// <summary>
        /// Builds the chapter formatting session. Each paragraph of the editor becomes a
        /// ComponenteCapitulo holding its text, and the title, table and image flags come from
        /// ListasParagrafoInformacao. The result is shown in FormFormatacaoCapitulos. If the user
        /// clicked its generate button, each returned chapter model writes its file.
        /// </summary>
        private void richEditControlCapitulosSemFormatacao_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking an empty editor only shows a warning; nothing is built.
            if (ManipulacaoString.StringNulaOuVazia(richEditControlCapitulos.Text))
            {
                CaixaMensagem.Atencao("É necessário importar o texto dos capítulos para poder formatá-los.");
                return;
            }

            #region Instâncias

            // BeginUpdateDocument on the whole-document range returns a sub-document, and the
            // range's paragraph collection is read from it. EndUpdateDocument closes that update
            // before the paragraphs are used.
            var range = richEditControlCapitulos.Document.Range;
            var cp = range.BeginUpdateDocument();
            var paragraphs = cp.Paragraphs.Get(range);
            range.EndUpdateDocument(cp);

            var formatacaoCapitulos = new FormatacaoCapitulos();

            #endregion

            #region Lista de Parágrafos

            formatacaoCapitulos.ListaParagrafosCapitulos.Clear();

            // The loop runs up to the document's paragraph count while indexing the range's
            // collection. Because the range is the whole document, both hold the same paragraphs.
            // Paragraph i and its component are added at the same index, so the two lists stay
            // aligned.
            for (var i = 0; i < richEditControlCapitulos.Document.Paragraphs.Count; i++)
            {
                var texto = richEditControlCapitulos.Document.GetText(paragraphs[i].Range);
                formatacaoCapitulos.ListaParagrafosCapitulos.Add(paragraphs[i]);

                // All flags start as false. ETopicoCapitulo is not set from the paragraph
                // information below, so here it stays false.
                var componenteCapitulo = new ComponenteCapitulo()
                {
                    TextoParagrafoCapitulo = texto,
                    ETituloCapitulo = false,
                    ETopicoCapitulo = false,
                    ETabelaCapitulo = false,
                    EImagemCapitulo = false,
                };
                formatacaoCapitulos.ListaComponenteCapitulos.Add(componenteCapitulo);
            }

            // Fills the static paragraph-information lists from the double-clicked editor. The
            // loop below reads those lists.
            ListasParagrafoInformacao.PopularListasParagrafosInformacoes(sender);

            int indice = 0;
            // Information entries are paired with components by position: the nth entry sets the
            // flags of the nth paragraph's component. This relies on one entry per paragraph in
            // document order. An entry past the last paragraph would push the index out of range.
            foreach (var informacaoParagrafoAtual in ListasParagrafoInformacao.ListaInformacaoParagrafo)
            {
                formatacaoCapitulos.ListaComponenteCapitulos[indice].ETituloCapitulo = informacaoParagrafoAtual.ETitulo;
                formatacaoCapitulos.ListaComponenteCapitulos[indice].ETabelaCapitulo = informacaoParagrafoAtual.ETabela;
                formatacaoCapitulos.ListaComponenteCapitulos[indice].EImagemCapitulo = informacaoParagrafoAtual.EImagem;
                indice++;
            }

            #endregion

            // ShowDialog blocks until the formatting form closes, so the check below reads the
            // button flag and the chapter list as the user left them.
            FormFormatacaoCapitulos formFormatacaoCapitulos =
                ExibirFormFormatacaoCapitulos(formatacaoCapitulos);

            #region CRIAÇÃO DO ARQUIVO DOS CAPÍTULOS

            try
            {
                // Nothing is written unless the generate button was clicked. Closing the form any
                // other way ends the handler with no files changed.
                if (formFormatacaoCapitulos.BotaoGerarCapitulosClicado)
                {
                    GerenciadorWaitForm.ExibirWaitForm();
                    GerenciadorWaitForm.MudarMensagemWaitForm("Formatando os capítulos", "Por favor aguarde...");

                    foreach (var capituloModel in formFormatacaoCapitulos.ListaCapitulos)
                    {
                        // Each chapter model writes its own file, in the order of the list
                        // returned by the form.
                        capituloModel.GerarArquivoCapitulos();
                    }

                    GerenciadorWaitForm.FecharWaitForm();
                }
            }
            catch (Exception ex)
            {
                // The wait form is also closed in the catch block, before the error box, so it
                // does not stay open after a failure.
                DebugSistema.GravarLogErro(ex, "richEditControlCapitulosSemFormatacao_DoubleClick");
                DebugSistema.ExibirErroConsole(ex.Message);
                GerenciadorWaitForm.FecharWaitForm();
                CaixaMensagem.Erro(ex.Message);
            }

            #endregion

           

        }

        /// <summary>
        /// The object initializer sets the grid's DataSource to the component list, so the grid
        /// shows the same objects the caller built. AddRange copies the paragraph list into the
        /// form. The method returns the closed form so the caller can read what the user chose.
        /// </summary>
        private static FormFormatacaoCapitulos ExibirFormFormatacaoCapitulos(
            FormatacaoCapitulos formatacaoCapitulos)
        {
            //Atribui a lista de capítulos ao GridControl do Formulário
            FormFormatacaoCapitulos formFormatacaoCapitulos = new FormFormatacaoCapitulos()
            {
                gridControlParagrafos =
                {
                    DataSource = formatacaoCapitulos.ListaComponenteCapitulos
                }
            };

            //Atribui a lista de parágrafos ao formfomartacaocapitulos
            formFormatacaoCapitulos.ListaParagrafosCapitulos.AddRange(formatacaoCapitulos.ListaParagrafosCapitulos);

            formFormatacaoCapitulos.ShowDialog();
            return formFormatacaoCapitulos;
        }

        #endregion

        #region BOTÃO FORMATAÇÃO FIGURA

        /// <summary>
        /// Figure formatting needs formatted chapter text. When the text is formatted, the form
        /// opens unless the figures are already formatted. When it is not, the message depends on
        /// the editor: an empty editor asks for an import, and a loaded one asks for a double-click
        /// to format the text.
        /// </summary>
        private void botaoFiguras_Click(object sender, EventArgs e)
        {
            if (SessaoUsuario.TextoCapituloFormatado)
            {
                if (SessaoUsuario.FiguraCapituloFormatado)
                {
                    CaixaMensagem.Informacao("As figuras já encontram-se formatadas.");
                    return;
                }
                ExibirFormFigura();
            }
            else
            {
                if (ManipulacaoString.StringNulaOuVazia(richEditControlCapitulos.Text))
                {
                    CaixaMensagem.Informacao(@"É necessário fazer a importação do arquivo .RTF. Clique no botão 'Importar Texto' e escolha o arquivo.", "Texto não carregado");
                    return;
                }
                CaixaMensagem.Informacao("É necessário fazer a formatação do texto antes de formatar a figura. Para isso, basta dar um duplo clique na área do documento.", "Texto não formatado");
            }
        }

        /// <summary>
        /// Collects every image of the chapter document into FormFigura and then shows it modally.
        /// A document without images only shows a message.
        /// </summary>
        private void ExibirFormFigura()
        {
            //Verifica se o documento possui alguma imagem
            var docRichEditControlAtual = richEditControlCapitulos.Document;
            var quantidadeImagem = docRichEditControlAtual.Images.Count;

            if (quantidadeImagem == 0)
            {
                CaixaMensagem.Informacao("Não existem figuras a serem formatadas.");
                return;
            }

            // FormFigura gets one ImagemModel per image. IndiceFigura is the loop index plus one,
            // so the third image (index 2) becomes figure 3.
            FormFigura _formFigura = new FormFigura();

            //Popula a ListaImagemModel
            for (int i = 0; i < quantidadeImagem; i++)
            {
                //Instâncias de Objetos
                var documentImage = docRichEditControlAtual.Images[i];
                // The paragraph holding the image is found from the image's start position, and
                // that position is stored in the model too.
                var documentPosition = documentImage.Range.Start;
                var paragrafoImagem = docRichEditControlAtual.Paragraphs.Get(documentPosition);
                // NativeImage is the System.Drawing image behind the document image.
                Image img = documentImage.Image.NativeImage;

                //Instância da Classe ImagemModel
                var imagemModel = new ImagemModel()
                {
                    Imagem = img,
                    ImagemDevExpress = documentImage,
                    PosicaoImagem = documentPosition,
                    IndiceFigura = i + 1,
                    ParagrafoImagem = paragrafoImagem
                };

                _formFigura.ListaImagemModel.Add(imagemModel);
            }


            _formFigura.ShowDialog();
        }
        #endregion

        #region BOTÃO UTILITÁRIO CAPÍTULOS

        private void inserirReferenciasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExibirFormVisualizarReferencias();
        }

        private void ExibirFormVisualizarReferencias()
        {
            // Returns when MODEL.SelecaoProjeto.ProjetoSelecionado returns false; otherwise it
            // opens the reference view modally.
            if (!MODEL.SelecaoProjeto.ProjetoSelecionado()) return;

            FormVisualizacaoReferencias formVisualizacaoReferencias = new FormVisualizacaoReferencias();
            formVisualizacaoReferencias.ShowDialog();
        }
        #endregion

        #endregion

        #region XTRATABCONTROLFASES
        private void xtraTabControlFases_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // e.Page is the newly selected phase page.
            XtraTabPageSelecionada = e.Page;
        }
        #endregion

        #region BOTÃO TABELA
        /// <summary>
        /// Same gate as the figures button, applied to tables and TabelaCapituloFormatado.
        /// </summary>
        private void botaoTabelas_Click(object sender, EventArgs e)
        {
            if (SessaoUsuario.TextoCapituloFormatado)
            {
                if (SessaoUsuario.TabelaCapituloFormatado)
                {
                    CaixaMensagem.Informacao("As tabelas já encontram-se formatadas.");
                    return;
                }
                ExibirFormTabela();
            }
            else
            {
                if (ManipulacaoString.StringNulaOuVazia(richEditControlCapitulos.Text))
                {
                    CaixaMensagem.Informacao(@"É necessário fazer a importação do arquivo .RTF. Clique no botão 'Importar Texto' e escolha o arquivo.", "Texto não carregado");
                    return;
                }
                CaixaMensagem.Informacao("É necessário fazer a formatação do texto antes de formatar a figura. Para isso, basta dar um duplo clique na área do documento.", "Texto não formatado");
            }
        }

        /// <summary>
        /// Collects every table of the chapter document into FormTabela and shows it modally. A
        /// document without tables only shows a message.
        /// </summary>
        private void ExibirFormTabela()
        {
            var docRichEditControlAtual = richEditControlCapitulos.Document;
            if (docRichEditControlAtual.Tables.Count == 0)
            {
                CaixaMensagem.Informacao("Não existem tabelas a serem formatadas.");
                return;
            }

            FormTabela _formTabela = new FormTabela();
            int indice = 0;
            foreach (var table in docRichEditControlAtual.Tables)
            {
                var documentPosition = table.Range.Start;
                // The paragraph at the table's start position is stored with the table, its
                // position and the table object itself.
                var paragrafo = docRichEditControlAtual.Paragraphs.Get(documentPosition);
                // indice is incremented before the model is built, so the first table gets
                // IndiceTabela 1 and the fourth gets 4. Description and source start as empty
                // strings.
                indice++;

                var tabelaModel = new TabelaModel()
                {
                    IndiceTabela = indice,
                    PosicaoTabela = documentPosition,
                    ParagrafoTabela = paragrafo,
                    Tabela = table,
                    DescricaoTabela = string.Empty,
                    FonteTabela = string.Empty,
                };

                _formTabela.ListaTabelaModel.Add(tabelaModel);
            }

            _formTabela.ShowDialog();
        }
        #endregion

        #endregion

        #region POSTEXTUAL

        #region APENDICE
        /// <summary>
        /// Imports appendix text. If the appendix document already has text, the user must confirm
        /// editing, which clears it; declining ends the handler. The import then follows the
        /// chapter import's steps: the file dialog, the extension check with the target editor, a
        /// two-second pause and blank-paragraph removal.
        /// </summary>
        private void importarTextoToolStripMenuItemApendices_Click(object sender, EventArgs e)
        {
            if (!MODEL.SelecaoProjeto.ProjetoSelecionado()) return;

            // Reaches this form's own editor through SessaoUsuario.FormFormatter, the reference
            // stored on load and on project selection.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlApendices, ComponenteDissertacao.APENDICE))
            {
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?") == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.APENDICE);
                }
                else { return; }
            }

            if (openFileDialogImportarTexto.ShowDialog() == DialogResult.OK)
            {
                GerenciadorWaitForm.ExibirWaitForm();
                GerenciadorWaitForm.MudarMensagemWaitForm("Carregando o Documento", "Aguarde enquanto o Formatter carrega as informações do documento.");

                // FileName is read after OK, so it names the file just picked in this dialog.
                string caminhoArquivoEscolhidoPeloUsuario = openFileDialogImportarTexto.FileName;
                if (ManipulacaoString.StringNulaOuVazia(caminhoArquivoEscolhidoPeloUsuario)) return;
                try
                {
                    if (IdentificadorExtensaoArquivo.ExtensaoArquivoValida(caminhoArquivoEscolhidoPeloUsuario,
                        richEditControlApendices))
                    {
                        System.Threading.Thread.Sleep(2000);
                        DocumentoRichEditControl.EliminarParagrafosEmBranco(richEditControlApendices.Document);
                    }
                }
                catch (Exception ex)
                {
                    DebugSistema.GravarLogErro(ex, "importarTextoToolStripMenuItemApendices_Click");
                    DebugSistema.ExibirErroConsole(ex.Message);
                    CaixaMensagem.Erro(ex.Message);
                }
                finally
                {
                    // The finally block closes the wait form whether the load succeeds or throws.
                    GerenciadorWaitForm.FecharWaitForm();
                }
            }
        }
        #endregion

        #region ANEXOS
        /// <summary>
        /// Annex import. It matches the appendix import except that it uses the annex editor and
        /// ComponenteDissertacao.ANEXO for the text check and the clearing.
        /// </summary>
        private void importarTextoToolStripMenuItemAnexos_Click(object sender, EventArgs e)
        {
            if (!MODEL.SelecaoProjeto.ProjetoSelecionado()) return;

            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlAnexos, ComponenteDissertacao.ANEXO))
            {
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?") == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.ANEXO);
                }
                else { return; }
            }


            if (openFileDialogImportarTexto.ShowDialog() == DialogResult.OK)
            {
                GerenciadorWaitForm.ExibirWaitForm();
                GerenciadorWaitForm.MudarMensagemWaitForm("Carregando o Documento", "Aguarde enquanto o Formatter carrega as informações do documento.");

                string caminhoArquivoEscolhidoPeloUsuario = openFileDialogImportarTexto.FileName;
                if (ManipulacaoString.StringNulaOuVazia(caminhoArquivoEscolhidoPeloUsuario)) return;
                try
                {
                    if (IdentificadorExtensaoArquivo.ExtensaoArquivoValida(caminhoArquivoEscolhidoPeloUsuario,
                        richEditControlAnexos))
                    {
                        System.Threading.Thread.Sleep(2000);
                        DocumentoRichEditControl.EliminarParagrafosEmBranco(richEditControlAnexos.Document);
                    }
                }
                catch (Exception ex)
                {
                    DebugSistema.GravarLogErro(ex, "importarTextoToolStripMenuItemAnexos_Click");
                    DebugSistema.ExibirErroConsole(ex.Message);
                    CaixaMensagem.Erro(ex.Message);
                }
                finally
                {
                    GerenciadorWaitForm.FecharWaitForm();
                }
            }
        }

        /// <summary>
        /// Opens the appendix formatting form with the paragraph list and the paragraph-information
        /// list, both filled from this editor just before. An editor holding only whitespace gets a
        /// warning instead.
        /// </summary>
        private void richEditControlApendices_DoubleClick(object sender, EventArgs e)
        {
            if (DocumentoEmBranco(sender))
            {
                CaixaMensagem.Atencao("É necessário importar o texto dos Apêndices para poder formatá-lo.", "Apêndices");
                return;
            }

            ListasParagrafoInformacao.PopularListasParagrafosInformacoes(sender);

            var formFormatacaoApendices = new FormFormatacaoApendices();
            // AddRange copies the entries into the form's own lists. The form then holds its own
            // collections that point to the same paragraph objects.
            formFormatacaoApendices.ListaParagrafosApendices.AddRange(ListasParagrafoInformacao.ListaParagrafos);
            formFormatacaoApendices.ListaInformacaoParagrafosApendices.AddRange(ListasParagrafoInformacao.ListaInformacaoParagrafo);
            formFormatacaoApendices.ShowDialog();
        }

        /// <summary>
        /// Annex counterpart of the appendix double-click. It feeds FormFormatacaoAnexos from the
        /// static lists after filling them from this editor.
        /// </summary>
        private void richEditControlAnexos_DoubleClick(object sender, EventArgs e)
        {
            if (DocumentoEmBranco(sender))
            {
                CaixaMensagem.Atencao("É necessário importar o texto dos Anexos para poder formatá-lo.", "Anexos");
                return;
            }

            ListasParagrafoInformacao.PopularListasParagrafosInformacoes(sender);

            var formFormatacaoAnexos = new FormFormatacaoAnexos();
            formFormatacaoAnexos.ListaParagrafosAnexos.AddRange(ListasParagrafoInformacao.ListaParagrafos);
            formFormatacaoAnexos.ListaInformacaoParagrafosAnexos.AddRange(ListasParagrafoInformacao.ListaInformacaoParagrafo);
            formFormatacaoAnexos.ShowDialog();
        }

        /// <summary>
        /// Returns true when the editor's text is null, empty or only whitespace; a document
        /// holding only line breaks counts as blank. The sender is cast to a rich-edit control,
        /// which is what both double-click handlers pass in.
        /// </summary>
        private bool DocumentoEmBranco(object sender)
        {
            DevExpress.XtraRichEdit.RichEditControl rich = sender as DevExpress.XtraRichEdit.RichEditControl;
            if (!string.IsNullOrEmpty(rich.Document.Text) && !string.IsNullOrWhiteSpace(rich.Document.Text))
            {
                return false;
            }

            return true;
        }
        #endregion

        #endregion

        #region BOTÕES EM NIVEL DE FORMS
        private void barButtonItemExcluirProjeto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait form is open while ExcluirProjeto asks its confirmation question, and it
            // closes after the deletion or the refusal.
            GerenciadorWaitForm.ExibirWaitForm();
            GerenciadorWaitForm.MudarMensagemWaitForm("Excluindo o Projeto", "Por favor, aguarde...");
            ExcluirProjeto();
            GerenciadorWaitForm.FecharWaitForm();
        }

        /// <summary>
        /// Método responsável por realizar a exclusão de um projeto. 
        /// CUIDADO - Ao excluir o projeto, elimina todas as informações sobre projeto e exclui todos os seus arquivos da dissertação.
        /// </summary>
        private void ExcluirProjeto()
        {
            // Builds the confirmation text line by line, between two dashed rules, with the
            // warning on its own line.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("-------------------------------------------------------------------");
            stringBuilder.AppendLine("Deseja realmente excluir o projeto selecionado?");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("CUIDADO - Ao excluir um projeto, todas as informações do mesmo serão perdidas.");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("-------------------------------------------------------------------");

            if (CaixaMensagem.Pergunta(stringBuilder.ToString(), "Exclusão do Projeto") == DialogResult.Yes)
            {
                try
                {
                    // Deletes the project held in the session, which is the one last selected in
                    // the lookup.
                    var projetoSessaoUsuario = SessaoUsuario.Projeto;
                    new ProjetoDal().ExcluirProjeto(projetoSessaoUsuario);

                    CaixaMensagem.Informacao("Projeto excluído com sucesso.");

                    // After the deletion the lookup is reloaded, the part editors are cleared and
                    // the controls are disabled, in that order. An error at any step skips the
                    // later steps and is shown with its message.
                    CarregarProjetosSalvosEmMemoria();

                    LimparControlesDosUsersControl();

                    VerificarAtivacaoControles(null);

                }
                catch (Exception ex)
                {
                    DebugSistema.GravarLogErro(ex, "ExcluirProjeto");
                    DebugSistema.ExibirErroConsole(ex.Message);
                    CaixaMensagem.Erro($@"Ocorreu um erro ao tentar excluir o projeto selecionado. Mensagem de Erro = {ex.Message}");

                }
            }
        }

        /// <summary>
        /// Calls LimparControles on the part user controls listed below, one call each. The symbols
        /// control is not among them.
        /// </summary>
        private void LimparControlesDosUsersControl()
        {
            _userControlCapa.LimparControles();
            _userControlFolhaRosto.LimparControles();
            _userControlFichaCatalografica.LimparControles();
            _userControlFolhaAprovacao.LimparControles();
            _userControlDedicatoria.LimparControles();
            _userControlAgradecimentos.LimparControles();
            _userControlEpigrafe.LimparControles();
            _userControlResumo.LimparControles();
            _userControlAbstract.LimparControles();
            _userControlListaSiglas.LimparControles();
        }
        #endregion

        #region REFERENCIAS
        /// <summary>
        /// Generating references needs a selected project and a non-empty reference list, and a
        /// failed check ends the handler. Existing reference text must be confirmed for editing,
        /// which clears it, before FormGerarReferencias opens.
        /// </summary>
        private void richEditControlReferencias_DoubleClick(object sender, EventArgs e)
        {
            if (!MODEL.SelecaoProjeto.ProjetoSelecionado()) return;

            if (MODEL.SelecaoProjeto.ListaReferenciasBibliograficasVazia())
            {
                return;
            }

            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlReferencias, ComponenteDissertacao.REFERENCIA))
            {
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?") == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.REFERENCIA);
                }
                else { return; }
            }

            ExibirFormGerarReferencia();
        }

        private static void ExibirFormGerarReferencia()
        {
            FormGerarReferencias formGerarReferencias = new FormGerarReferencias();
            formGerarReferencias.ShowDialog();
        }
        #endregion

        #endregion

        /// <summary>
        /// The final version form opens only when
        /// DocumentoRichEditControl.ComponentesObrigatoriosGerados returns true. Otherwise the
        /// click does nothing further here.
        /// </summary>
        private void barButtonItemGerarTrabalho_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DocumentoRichEditControl.ComponentesObrigatoriosGerados())
            {
                FormVersaoFinal form = new FormVersaoFinal();
                form.ShowDialog();
            }
        }

        private void obterReferenciasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the manual reference form, but only after the project check passes.
            if (!MODEL.SelecaoProjeto.ProjetoSelecionado()) return;
            FormReferenciaManual formReferenciaManual = new FormReferenciaManual();
            formReferenciaManual.ShowDialog();
        }

        /// <summary>
        /// Refreshes shared fields when their tab is opened. The catalog card and the Resumo pull
        /// author, title, subtitle, year and advisors from InformacaoComum, so edits made on the
        /// cover or title page show up there. Cases match on the page's Name string, so a page
        /// renamed in the designer would no longer match its case.
        /// </summary>
        private void xtraTabControlPreTextual_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            string nomePaginaTabControl = e.Page.Name;

            switch (nomePaginaTabControl)
            {
                case "xtraTabPageFichaCatalografica":
                    {
                        _userControlFichaCatalografica.textBoxAutor.Text = InformacaoComum.Autor;
                        _userControlFichaCatalografica.textBoxTitulo.Text = InformacaoComum.Titulo;
                        _userControlFichaCatalografica.textBoxSubtitulo.Text = InformacaoComum.Subtitulo;
                        _userControlFichaCatalografica.spinEditAno.Text = InformacaoComum.Ano;
                        _userControlFichaCatalografica.textBoxOrientador.Text = InformacaoComum.Orientador;
                        _userControlFichaCatalografica.textBoxCoorientador.Text = InformacaoComum.Coorientador;
                        // The objective is cleared every time the catalog card tab opens, just as
                        // on project load.
                        _userControlFichaCatalografica.textBoxObjetivo.Text = string.Empty;
                        // The subject comes from the session project's Resumo keywords, not from
                        // InformacaoComum.
                        _userControlFichaCatalografica.textBoxAssunto.Text = SessaoUsuario.Projeto.Resumo.PalavrasChave;
                        break;
                    }

                case "xtraTabPageResumo":
                    {
                        _userControlResumo.textBoxTitulo.Text = InformacaoComum.Titulo;
                        _userControlResumo.textBoxSubtitulo.Text = InformacaoComum.Subtitulo;
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the chapter editor to the chapter folder through
        /// GerarArquivo.SalvarAlteracaoArquivoDissertacao. An empty editor only gets a warning.
        /// Failures are logged and written to the console without a message box.
        /// </summary>
        private void simpleButtonSalvarAlteracoes_Click(object sender, EventArgs e)
        {
            string caminhoArquivoTextual = ControleDiretorio.DiretorioCapitulo;
            try
            {
                if (ManipulacaoString.StringNulaOuVazia(richEditControlCapitulos.Text))
                {
                    CaixaMensagem.Atencao("É necessário inserir o texto dos capítulos.");
                    return;
                }

                GerarArquivo.SalvarAlteracaoArquivoDissertacao(richEditControlCapitulos, caminhoArquivoTextual, ComponenteDissertacao.CAPITULO);
                CaixaMensagem.Informacao("Alterações salvas com sucesso.");
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "sbSalvarAlteracoes_Click");
                DebugSistema.ExibirErroConsole(ex.Message);
                DebugSistema.ExibirMensagemConsole($@"Exception => {ex.Message}");
            }
        }

        private void simpleButtonNegrito_Click(object sender, EventArgs e)
        {
            ColocarTextoSelecionadoEmNegrito();
        }

        /// <summary>
        /// Toggles bold on the current selection. Bold is a nullable value that is null for a mixed
        /// selection. A partly bold selection therefore becomes fully bold, a fully bold one
        /// becomes plain, and a plain one becomes bold.
        /// </summary>
        private void ColocarTextoSelecionadoEmNegrito()
        {
            var docRange = richEditControlReferencias.Document.Selection;
            if (docRange == null) return;
            // BeginUpdateCharacters and EndUpdateCharacters must be paired around the change for
            // it to reach the document.
            var charactereProperties = richEditControlReferencias.Document.BeginUpdateCharacters(docRange);
            charactereProperties.Bold = charactereProperties.Bold != true;
            richEditControlReferencias.Document.EndUpdateCharacters(charactereProperties);
        }

        /// <summary>
        /// Saves the references editor to the references folder. Empty text gets a message and
        /// nothing is written; errors are logged and shown.
        /// </summary>
        private void simpleButtonSalvarAlteracoesReferencias_Click(object sender, EventArgs e)
        {
            string caminhoArquivo = ControleDiretorio.DiretorioReferencia;
            try
            {
                if (ManipulacaoString.StringNulaOuVazia(richEditControlReferencias.Text))
                {
                    CaixaMensagem.Informacao("Não há nenhum texto na página.");
                    return;
                }

                GerarArquivo.SalvarAlteracaoArquivoDissertacao(richEditControlReferencias, caminhoArquivo, ComponenteDissertacao.REFERENCIA);
                CaixaMensagem.Informacao("Alterações salvas com sucesso.");
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "simpleButtonSalvarAlteracoesReferencias_Click");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }
        }

        /// <summary>
        /// Same save rule for appendices, using DiretorioApendice and
        /// ComponenteDissertacao.APENDICE.
        /// </summary>
        private void salvarAlteracoesApendiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caminhoArquivo = ControleDiretorio.DiretorioApendice;
            try
            {
                if (ManipulacaoString.StringNulaOuVazia(richEditControlApendices.Text))
                {
                    CaixaMensagem.Informacao("Não há nenhum texto na página.");
                    return;
                }

                GerarArquivo.SalvarAlteracaoArquivoDissertacao(richEditControlApendices, caminhoArquivo, ComponenteDissertacao.APENDICE);
                CaixaMensagem.Informacao("Alterações salvas com sucesso.");
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "salvarAlteracoesApendiceToolStripMenuItem_Click");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }
        }

        /// <summary>
        /// Same save rule for annexes, using DiretorioAnexo and ComponenteDissertacao.ANEXO.
        /// </summary>
        private void salvarAlteracoesAnexoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caminhoArquivo = ControleDiretorio.DiretorioAnexo;
            try
            {
                if (ManipulacaoString.StringNulaOuVazia(richEditControlAnexos.Text))
                {
                    CaixaMensagem.Informacao("Não há nenhum texto na página.");
                    return;
                }

                GerarArquivo.SalvarAlteracaoArquivoDissertacao(richEditControlAnexos, caminhoArquivo, ComponenteDissertacao.ANEXO);
                CaixaMensagem.Informacao("Alterações salvas com sucesso.");
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "salvarAlteracoesAnexoToolStripMenuItem_Click");
                DebugSistema.ExibirErroConsole(ex.Message);
                CaixaMensagem.Erro(ex.Message);
            }
        }

        /// <summary>
        /// Saves the siglas preview to its folder each time the editor reports a content change.
        /// Unlike the save buttons, it has no empty-text check, so it also runs when content is
        /// removed.
        /// </summary>
        private void richEditControlListaSiglas_ContentChanged(object sender, EventArgs e)
        {
            GerarArquivo.SalvarAlteracaoArquivoDissertacao(richEditControlListaSiglas, ControleDiretorio.DiretorioListaSiglas, ComponenteDissertacao.LISTA_DE_SIGLAS);
        }
        #endregion
    }
    #endregion
}
