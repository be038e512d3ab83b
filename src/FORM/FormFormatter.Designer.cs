namespace FormatterDevExpress.FORM
{
    partial class FormFormatter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFormatter));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControlFormatter = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemNovoProjeto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcluirProjeto = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemProjeto = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEditProjeto = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barButtonItemGerarTrabalho = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageMenu = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupNovoProjeto = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupVersaoFinal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBoxProjeto = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.xtraTabControlFases = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePreTextual = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlPreTextual = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCapa = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelCapa = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlCapa = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageFolhaRosto = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelFolhaRosto = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlFolhaRosto = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageFichaCatalografica = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelFichaCatalografica = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlFichaCatalografica = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageFolhaAprovacao = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelFolhaAprovacao = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlFolhaAprovacao = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageDedicatoria = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelDedicatoria = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlDedicatoria = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageAgradecimentos = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelAgradecimentos = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlAgradecimentos = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageEpigrafe = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelEpigrafe = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlEpigrafe = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageResumo = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelResumo = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlResumo = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageAbstract = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelAbstract = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlAbstract = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageListaSiglas = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelListaSiglas = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlListaSiglas = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageListaSimbolos = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTextual = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlTextoCapitulos = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelTextual = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlCapitulos = new DevExpress.XtraRichEdit.RichEditControl();
            this.menuStripReferencias = new System.Windows.Forms.MenuStrip();
            this.menuReferênciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obterReferênciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InserirReferênciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControlMenuCapitulos = new DevExpress.XtraEditors.PanelControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonSalvarAlteracoes = new DevExpress.XtraEditors.SimpleButton();
            this.botaoTabelas = new DevExpress.XtraEditors.SimpleButton();
            this.botaoFiguras = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.botaoCarregarTextoCapitulo = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPagePosTextual = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageReferencias = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelReferencias = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlReferencias = new DevExpress.XtraRichEdit.RichEditControl();
            this.panelReferenciasSuperior = new System.Windows.Forms.Panel();
            this.simpleButtonSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNegrito = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageApendices = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelApendices = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlApendices = new DevExpress.XtraRichEdit.RichEditControl();
            this.menuStripApendices = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarTextoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarAlteraçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xtraTabPageAnexos = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelAnexos = new System.Windows.Forms.TableLayoutPanel();
            this.richEditControlAnexos = new DevExpress.XtraRichEdit.RichEditControl();
            this.menuStripAnexos = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importarTextoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarAlteraçõesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogImportarTexto = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlFormatter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProjeto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxProjeto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFases)).BeginInit();
            this.xtraTabControlFases.SuspendLayout();
            this.xtraTabPagePreTextual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPreTextual)).BeginInit();
            this.xtraTabControlPreTextual.SuspendLayout();
            this.xtraTabPageCapa.SuspendLayout();
            this.tableLayoutPanelCapa.SuspendLayout();
            this.xtraTabPageFolhaRosto.SuspendLayout();
            this.tableLayoutPanelFolhaRosto.SuspendLayout();
            this.xtraTabPageFichaCatalografica.SuspendLayout();
            this.tableLayoutPanelFichaCatalografica.SuspendLayout();
            this.xtraTabPageFolhaAprovacao.SuspendLayout();
            this.tableLayoutPanelFolhaAprovacao.SuspendLayout();
            this.xtraTabPageDedicatoria.SuspendLayout();
            this.tableLayoutPanelDedicatoria.SuspendLayout();
            this.xtraTabPageAgradecimentos.SuspendLayout();
            this.tableLayoutPanelAgradecimentos.SuspendLayout();
            this.xtraTabPageEpigrafe.SuspendLayout();
            this.tableLayoutPanelEpigrafe.SuspendLayout();
            this.xtraTabPageResumo.SuspendLayout();
            this.tableLayoutPanelResumo.SuspendLayout();
            this.xtraTabPageAbstract.SuspendLayout();
            this.tableLayoutPanelAbstract.SuspendLayout();
            this.xtraTabPageListaSiglas.SuspendLayout();
            this.tableLayoutPanelListaSiglas.SuspendLayout();
            this.xtraTabPageTextual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTextoCapitulos)).BeginInit();
            this.panelControlTextoCapitulos.SuspendLayout();
            this.tableLayoutPanelTextual.SuspendLayout();
            this.menuStripReferencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMenuCapitulos)).BeginInit();
            this.panelControlMenuCapitulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.xtraTabPagePosTextual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPageReferencias.SuspendLayout();
            this.tableLayoutPanelReferencias.SuspendLayout();
            this.panelReferenciasSuperior.SuspendLayout();
            this.xtraTabPageApendices.SuspendLayout();
            this.tableLayoutPanelApendices.SuspendLayout();
            this.menuStripApendices.SuspendLayout();
            this.xtraTabPageAnexos.SuspendLayout();
            this.tableLayoutPanelAnexos.SuspendLayout();
            this.menuStripAnexos.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControlFormatter
            // 
            this.ribbonControlFormatter.ExpandCollapseItem.Id = 0;
            this.ribbonControlFormatter.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlFormatter.ExpandCollapseItem,
            this.barButtonItemNovoProjeto,
            this.barButtonItemExcluirProjeto,
            this.barEditItemProjeto,
            this.barButtonItemGerarTrabalho});
            this.ribbonControlFormatter.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlFormatter.MaxItemId = 8;
            this.ribbonControlFormatter.Name = "ribbonControlFormatter";
            this.ribbonControlFormatter.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageMenu});
            this.ribbonControlFormatter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxProjeto,
            this.repositoryItemLookUpEditProjeto});
            this.ribbonControlFormatter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControlFormatter.Size = new System.Drawing.Size(1043, 160);
            this.ribbonControlFormatter.Toolbar.ItemLinks.Add(this.barEditItemProjeto);
            // 
            // barButtonItemNovoProjeto
            // 
            this.barButtonItemNovoProjeto.Caption = "Novo";
            this.barButtonItemNovoProjeto.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNovoProjeto.Glyph")));
            this.barButtonItemNovoProjeto.Id = 1;
            this.barButtonItemNovoProjeto.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNovoProjeto.LargeGlyph")));
            this.barButtonItemNovoProjeto.Name = "barButtonItemNovoProjeto";
            toolTipTitleItem1.Text = "Cria um novo projeto";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Cria um novo projeto. Após a criação o mesmo estará disponível para seleção.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemNovoProjeto.SuperTip = superToolTip1;
            this.barButtonItemNovoProjeto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNovoProjeto_ItemClick);
            // 
            // barButtonItemExcluirProjeto
            // 
            this.barButtonItemExcluirProjeto.Caption = "Excluir";
            this.barButtonItemExcluirProjeto.Enabled = false;
            this.barButtonItemExcluirProjeto.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemExcluirProjeto.Glyph")));
            this.barButtonItemExcluirProjeto.Id = 5;
            this.barButtonItemExcluirProjeto.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemExcluirProjeto.LargeGlyph")));
            this.barButtonItemExcluirProjeto.Name = "barButtonItemExcluirProjeto";
            toolTipTitleItem2.Text = "Excluir um projeto";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Exclui o projeto selecionado, apagando todos os seus documentos e linhas do Banco de Dados.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemExcluirProjeto.SuperTip = superToolTip2;
            this.barButtonItemExcluirProjeto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExcluirProjeto_ItemClick);
            // 
            // barEditItemProjeto
            // 
            this.barEditItemProjeto.Caption = "Selecionar Projeto";
            this.barEditItemProjeto.Edit = this.repositoryItemLookUpEditProjeto;
            this.barEditItemProjeto.EditWidth = 200;
            this.barEditItemProjeto.Id = 6;
            this.barEditItemProjeto.Name = "barEditItemProjeto";
            toolTipTitleItem3.Text = "Selecionar um Projeto";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Seleciona um projeto, fazendo com que suas informações apareçam nos controles.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barEditItemProjeto.SuperTip = superToolTip3;
            this.barEditItemProjeto.EditValueChanged += new System.EventHandler(this.barEditItemProjeto_EditValueChanged);
            // 
            // repositoryItemLookUpEditProjeto
            // 
            this.repositoryItemLookUpEditProjeto.AutoHeight = false;
            this.repositoryItemLookUpEditProjeto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditProjeto.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdProjeto", 80, "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeProjeto", 200, "Projeto"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdCapa", "IdCapa", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdFolhaRosto", "IdFolhaRosto", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdFolhaAprovacao", "IdFolhaAprovacao", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdDedicatoria", "IdDedicatoria", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdAgradecimento", "IdAgradecimento", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdEpigrafe", "IdEpigrafe", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdResumo", "IdResumo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdAbstract", "IdAbstract", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdListaSiglas", "IdListaSiglas", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdListaSimbolos", "IdListaSimbolos", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdCapitulo", "IdCapitulo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdReferencia", "IdReferencia", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdGlossario", "IdGlossario", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdStatusCapitulo", "IdStatusCapitulo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Capa", "Capa", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FolhaDeRosto", "FolhaDeRosto", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FolhaDeAprovacao", "FolhaDeAprovacao", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Dedicatoria", "Dedicatoria", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Agradecimento", "Agradecimento", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Epigrafe", "Epigrafe", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Resumo", "Resumo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Abstract", "Abstract", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StatusCapituloModel", "StatusCapituloModel", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.repositoryItemLookUpEditProjeto.DisplayMember = "NomeProjeto";
            this.repositoryItemLookUpEditProjeto.Name = "repositoryItemLookUpEditProjeto";
            this.repositoryItemLookUpEditProjeto.NullText = "...";
            this.repositoryItemLookUpEditProjeto.ValueMember = "IdProjeto";
            // 
            // barButtonItemGerarTrabalho
            // 
            this.barButtonItemGerarTrabalho.Caption = "Gerar Trabalho";
            this.barButtonItemGerarTrabalho.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGerarTrabalho.Glyph")));
            this.barButtonItemGerarTrabalho.Id = 7;
            this.barButtonItemGerarTrabalho.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGerarTrabalho.LargeGlyph")));
            this.barButtonItemGerarTrabalho.Name = "barButtonItemGerarTrabalho";
            toolTipTitleItem4.Text = "Gerar Trabalho Completo";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Gera o trabalho completo caso os componentes obrigatórios estejam prontos.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemGerarTrabalho.SuperTip = superToolTip4;
            this.barButtonItemGerarTrabalho.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGerarTrabalho_ItemClick);
            // 
            // ribbonPageMenu
            // 
            this.ribbonPageMenu.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupNovoProjeto,
            this.ribbonPageGroupVersaoFinal});
            this.ribbonPageMenu.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPageMenu.Image")));
            this.ribbonPageMenu.Name = "ribbonPageMenu";
            this.ribbonPageMenu.Text = "Formatter";
            // 
            // ribbonPageGroupNovoProjeto
            // 
            this.ribbonPageGroupNovoProjeto.ItemLinks.Add(this.barButtonItemNovoProjeto);
            this.ribbonPageGroupNovoProjeto.ItemLinks.Add(this.barButtonItemExcluirProjeto);
            this.ribbonPageGroupNovoProjeto.Name = "ribbonPageGroupNovoProjeto";
            this.ribbonPageGroupNovoProjeto.Text = "Projeto";
            // 
            // ribbonPageGroupVersaoFinal
            // 
            this.ribbonPageGroupVersaoFinal.ItemLinks.Add(this.barButtonItemGerarTrabalho);
            this.ribbonPageGroupVersaoFinal.Name = "ribbonPageGroupVersaoFinal";
            this.ribbonPageGroupVersaoFinal.Text = "Geração Trabalho";
            // 
            // repositoryItemComboBoxProjeto
            // 
            this.repositoryItemComboBoxProjeto.AutoHeight = false;
            this.repositoryItemComboBoxProjeto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxProjeto.Name = "repositoryItemComboBoxProjeto";
            // 
            // xtraTabControlFases
            // 
            this.xtraTabControlFases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlFases.Enabled = false;
            this.xtraTabControlFases.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControlFases.Location = new System.Drawing.Point(0, 160);
            this.xtraTabControlFases.Name = "xtraTabControlFases";
            this.xtraTabControlFases.PaintStyleName = "Skin";
            this.xtraTabControlFases.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xtraTabControlFases.SelectedTabPage = this.xtraTabPagePreTextual;
            this.xtraTabControlFases.Size = new System.Drawing.Size(1043, 479);
            this.xtraTabControlFases.TabIndex = 1;
            this.xtraTabControlFases.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePreTextual,
            this.xtraTabPageTextual,
            this.xtraTabPagePosTextual});
            this.xtraTabControlFases.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlFases_SelectedPageChanged);
            // 
            // xtraTabPagePreTextual
            // 
            this.xtraTabPagePreTextual.Controls.Add(this.xtraTabControlPreTextual);
            this.xtraTabPagePreTextual.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPagePreTextual.Image")));
            this.xtraTabPagePreTextual.Name = "xtraTabPagePreTextual";
            this.xtraTabPagePreTextual.Size = new System.Drawing.Size(1037, 432);
            this.xtraTabPagePreTextual.Text = "Pré-textual";
            // 
            // xtraTabControlPreTextual
            // 
            this.xtraTabControlPreTextual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPreTextual.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControlPreTextual.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControlPreTextual.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlPreTextual.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.xtraTabControlPreTextual.Name = "xtraTabControlPreTextual";
            this.xtraTabControlPreTextual.PaintStyleName = "Skin";
            this.xtraTabControlPreTextual.SelectedTabPage = this.xtraTabPageCapa;
            this.xtraTabControlPreTextual.Size = new System.Drawing.Size(1037, 432);
            this.xtraTabControlPreTextual.TabIndex = 0;
            this.xtraTabControlPreTextual.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCapa,
            this.xtraTabPageFolhaRosto,
            this.xtraTabPageFichaCatalografica,
            this.xtraTabPageFolhaAprovacao,
            this.xtraTabPageDedicatoria,
            this.xtraTabPageAgradecimentos,
            this.xtraTabPageEpigrafe,
            this.xtraTabPageResumo,
            this.xtraTabPageAbstract,
            this.xtraTabPageListaSiglas,
            this.xtraTabPageListaSimbolos});
            this.xtraTabControlPreTextual.TabStop = false;
            this.xtraTabControlPreTextual.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlPreTextual_SelectedPageChanged);
            // 
            // xtraTabPageCapa
            // 
            this.xtraTabPageCapa.Appearance.PageClient.BackColor = System.Drawing.Color.Gray;
            this.xtraTabPageCapa.Appearance.PageClient.BackColor2 = System.Drawing.Color.Transparent;
            this.xtraTabPageCapa.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xtraTabPageCapa.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageCapa.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPageCapa.Controls.Add(this.tableLayoutPanelCapa);
            this.xtraTabPageCapa.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageCapa.Image")));
            this.xtraTabPageCapa.Name = "xtraTabPageCapa";
            this.xtraTabPageCapa.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageCapa.Text = "CAPA";
            // 
            // tableLayoutPanelCapa
            // 
            this.tableLayoutPanelCapa.ColumnCount = 2;
            this.tableLayoutPanelCapa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCapa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCapa.Controls.Add(this.richEditControlCapa, 1, 0);
            this.tableLayoutPanelCapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCapa.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelCapa.Name = "tableLayoutPanelCapa";
            this.tableLayoutPanelCapa.RowCount = 1;
            this.tableLayoutPanelCapa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCapa.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelCapa.TabIndex = 0;
            // 
            // richEditControlCapa
            // 
            this.richEditControlCapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlCapa.Location = new System.Drawing.Point(423, 3);
            this.richEditControlCapa.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlCapa.MenuManager = this.ribbonControlFormatter;
            this.richEditControlCapa.Name = "richEditControlCapa";
            this.richEditControlCapa.Size = new System.Drawing.Size(416, 421);
            this.richEditControlCapa.TabIndex = 0;
            this.richEditControlCapa.TabStop = false;
            this.richEditControlCapa.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageFolhaRosto
            // 
            this.xtraTabPageFolhaRosto.Controls.Add(this.tableLayoutPanelFolhaRosto);
            this.xtraTabPageFolhaRosto.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageFolhaRosto.Image")));
            this.xtraTabPageFolhaRosto.Name = "xtraTabPageFolhaRosto";
            this.xtraTabPageFolhaRosto.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageFolhaRosto.Text = "Folha de Rosto";
            // 
            // tableLayoutPanelFolhaRosto
            // 
            this.tableLayoutPanelFolhaRosto.ColumnCount = 2;
            this.tableLayoutPanelFolhaRosto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFolhaRosto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFolhaRosto.Controls.Add(this.richEditControlFolhaRosto, 1, 0);
            this.tableLayoutPanelFolhaRosto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFolhaRosto.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFolhaRosto.Name = "tableLayoutPanelFolhaRosto";
            this.tableLayoutPanelFolhaRosto.RowCount = 1;
            this.tableLayoutPanelFolhaRosto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFolhaRosto.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelFolhaRosto.TabIndex = 1;
            // 
            // richEditControlFolhaRosto
            // 
            this.richEditControlFolhaRosto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlFolhaRosto.Location = new System.Drawing.Point(423, 3);
            this.richEditControlFolhaRosto.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlFolhaRosto.MenuManager = this.ribbonControlFormatter;
            this.richEditControlFolhaRosto.Name = "richEditControlFolhaRosto";
            this.richEditControlFolhaRosto.Size = new System.Drawing.Size(416, 421);
            this.richEditControlFolhaRosto.TabIndex = 0;
            this.richEditControlFolhaRosto.TabStop = false;
            this.richEditControlFolhaRosto.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageFichaCatalografica
            // 
            this.xtraTabPageFichaCatalografica.Controls.Add(this.tableLayoutPanelFichaCatalografica);
            this.xtraTabPageFichaCatalografica.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageFichaCatalografica.Image")));
            this.xtraTabPageFichaCatalografica.Name = "xtraTabPageFichaCatalografica";
            this.xtraTabPageFichaCatalografica.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageFichaCatalografica.Text = "Ficha Catalográfica";
            // 
            // tableLayoutPanelFichaCatalografica
            // 
            this.tableLayoutPanelFichaCatalografica.ColumnCount = 2;
            this.tableLayoutPanelFichaCatalografica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFichaCatalografica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFichaCatalografica.Controls.Add(this.richEditControlFichaCatalografica, 1, 0);
            this.tableLayoutPanelFichaCatalografica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFichaCatalografica.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFichaCatalografica.Name = "tableLayoutPanelFichaCatalografica";
            this.tableLayoutPanelFichaCatalografica.RowCount = 1;
            this.tableLayoutPanelFichaCatalografica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFichaCatalografica.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelFichaCatalografica.TabIndex = 1;
            // 
            // richEditControlFichaCatalografica
            // 
            this.richEditControlFichaCatalografica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlFichaCatalografica.Location = new System.Drawing.Point(423, 3);
            this.richEditControlFichaCatalografica.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlFichaCatalografica.MenuManager = this.ribbonControlFormatter;
            this.richEditControlFichaCatalografica.Name = "richEditControlFichaCatalografica";
            this.richEditControlFichaCatalografica.Size = new System.Drawing.Size(416, 421);
            this.richEditControlFichaCatalografica.TabIndex = 0;
            this.richEditControlFichaCatalografica.TabStop = false;
            this.richEditControlFichaCatalografica.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageFolhaAprovacao
            // 
            this.xtraTabPageFolhaAprovacao.Controls.Add(this.tableLayoutPanelFolhaAprovacao);
            this.xtraTabPageFolhaAprovacao.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageFolhaAprovacao.Image")));
            this.xtraTabPageFolhaAprovacao.Name = "xtraTabPageFolhaAprovacao";
            this.xtraTabPageFolhaAprovacao.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageFolhaAprovacao.Text = "Folha de Aprovação";
            // 
            // tableLayoutPanelFolhaAprovacao
            // 
            this.tableLayoutPanelFolhaAprovacao.AutoScroll = true;
            this.tableLayoutPanelFolhaAprovacao.ColumnCount = 2;
            this.tableLayoutPanelFolhaAprovacao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFolhaAprovacao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFolhaAprovacao.Controls.Add(this.richEditControlFolhaAprovacao, 1, 0);
            this.tableLayoutPanelFolhaAprovacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFolhaAprovacao.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFolhaAprovacao.Name = "tableLayoutPanelFolhaAprovacao";
            this.tableLayoutPanelFolhaAprovacao.RowCount = 1;
            this.tableLayoutPanelFolhaAprovacao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFolhaAprovacao.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelFolhaAprovacao.TabIndex = 1;
            // 
            // richEditControlFolhaAprovacao
            // 
            this.richEditControlFolhaAprovacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlFolhaAprovacao.Location = new System.Drawing.Point(423, 3);
            this.richEditControlFolhaAprovacao.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlFolhaAprovacao.MenuManager = this.ribbonControlFormatter;
            this.richEditControlFolhaAprovacao.Name = "richEditControlFolhaAprovacao";
            this.richEditControlFolhaAprovacao.Size = new System.Drawing.Size(416, 421);
            this.richEditControlFolhaAprovacao.TabIndex = 0;
            this.richEditControlFolhaAprovacao.TabStop = false;
            this.richEditControlFolhaAprovacao.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageDedicatoria
            // 
            this.xtraTabPageDedicatoria.Controls.Add(this.tableLayoutPanelDedicatoria);
            this.xtraTabPageDedicatoria.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageDedicatoria.Image")));
            this.xtraTabPageDedicatoria.Name = "xtraTabPageDedicatoria";
            this.xtraTabPageDedicatoria.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageDedicatoria.Text = "Dedicatória";
            // 
            // tableLayoutPanelDedicatoria
            // 
            this.tableLayoutPanelDedicatoria.ColumnCount = 2;
            this.tableLayoutPanelDedicatoria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDedicatoria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDedicatoria.Controls.Add(this.richEditControlDedicatoria, 1, 0);
            this.tableLayoutPanelDedicatoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDedicatoria.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDedicatoria.Name = "tableLayoutPanelDedicatoria";
            this.tableLayoutPanelDedicatoria.RowCount = 1;
            this.tableLayoutPanelDedicatoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDedicatoria.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelDedicatoria.TabIndex = 1;
            // 
            // richEditControlDedicatoria
            // 
            this.richEditControlDedicatoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlDedicatoria.Location = new System.Drawing.Point(423, 3);
            this.richEditControlDedicatoria.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlDedicatoria.MenuManager = this.ribbonControlFormatter;
            this.richEditControlDedicatoria.Name = "richEditControlDedicatoria";
            this.richEditControlDedicatoria.Size = new System.Drawing.Size(416, 421);
            this.richEditControlDedicatoria.TabIndex = 0;
            this.richEditControlDedicatoria.TabStop = false;
            this.richEditControlDedicatoria.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageAgradecimentos
            // 
            this.xtraTabPageAgradecimentos.Controls.Add(this.tableLayoutPanelAgradecimentos);
            this.xtraTabPageAgradecimentos.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageAgradecimentos.Image")));
            this.xtraTabPageAgradecimentos.Name = "xtraTabPageAgradecimentos";
            this.xtraTabPageAgradecimentos.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageAgradecimentos.Text = "AGRADECIMENTOS";
            // 
            // tableLayoutPanelAgradecimentos
            // 
            this.tableLayoutPanelAgradecimentos.ColumnCount = 2;
            this.tableLayoutPanelAgradecimentos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAgradecimentos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAgradecimentos.Controls.Add(this.richEditControlAgradecimentos, 1, 0);
            this.tableLayoutPanelAgradecimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAgradecimentos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAgradecimentos.Name = "tableLayoutPanelAgradecimentos";
            this.tableLayoutPanelAgradecimentos.RowCount = 1;
            this.tableLayoutPanelAgradecimentos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAgradecimentos.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelAgradecimentos.TabIndex = 1;
            // 
            // richEditControlAgradecimentos
            // 
            this.richEditControlAgradecimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlAgradecimentos.Location = new System.Drawing.Point(423, 3);
            this.richEditControlAgradecimentos.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlAgradecimentos.MenuManager = this.ribbonControlFormatter;
            this.richEditControlAgradecimentos.Name = "richEditControlAgradecimentos";
            this.richEditControlAgradecimentos.Size = new System.Drawing.Size(416, 421);
            this.richEditControlAgradecimentos.TabIndex = 0;
            this.richEditControlAgradecimentos.TabStop = false;
            this.richEditControlAgradecimentos.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageEpigrafe
            // 
            this.xtraTabPageEpigrafe.Controls.Add(this.tableLayoutPanelEpigrafe);
            this.xtraTabPageEpigrafe.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageEpigrafe.Image")));
            this.xtraTabPageEpigrafe.Name = "xtraTabPageEpigrafe";
            this.xtraTabPageEpigrafe.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageEpigrafe.Text = "Epígrafe";
            // 
            // tableLayoutPanelEpigrafe
            // 
            this.tableLayoutPanelEpigrafe.ColumnCount = 2;
            this.tableLayoutPanelEpigrafe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelEpigrafe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelEpigrafe.Controls.Add(this.richEditControlEpigrafe, 1, 0);
            this.tableLayoutPanelEpigrafe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEpigrafe.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelEpigrafe.Name = "tableLayoutPanelEpigrafe";
            this.tableLayoutPanelEpigrafe.RowCount = 1;
            this.tableLayoutPanelEpigrafe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelEpigrafe.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelEpigrafe.TabIndex = 1;
            // 
            // richEditControlEpigrafe
            // 
            this.richEditControlEpigrafe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlEpigrafe.Location = new System.Drawing.Point(423, 3);
            this.richEditControlEpigrafe.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlEpigrafe.MenuManager = this.ribbonControlFormatter;
            this.richEditControlEpigrafe.Name = "richEditControlEpigrafe";
            this.richEditControlEpigrafe.Size = new System.Drawing.Size(416, 421);
            this.richEditControlEpigrafe.TabIndex = 0;
            this.richEditControlEpigrafe.TabStop = false;
            this.richEditControlEpigrafe.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageResumo
            // 
            this.xtraTabPageResumo.Controls.Add(this.tableLayoutPanelResumo);
            this.xtraTabPageResumo.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageResumo.Image")));
            this.xtraTabPageResumo.Name = "xtraTabPageResumo";
            this.xtraTabPageResumo.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageResumo.Text = "RESUMO";
            // 
            // tableLayoutPanelResumo
            // 
            this.tableLayoutPanelResumo.ColumnCount = 2;
            this.tableLayoutPanelResumo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelResumo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelResumo.Controls.Add(this.richEditControlResumo, 1, 0);
            this.tableLayoutPanelResumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelResumo.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelResumo.Name = "tableLayoutPanelResumo";
            this.tableLayoutPanelResumo.RowCount = 1;
            this.tableLayoutPanelResumo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelResumo.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelResumo.TabIndex = 1;
            // 
            // richEditControlResumo
            // 
            this.richEditControlResumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlResumo.Location = new System.Drawing.Point(423, 3);
            this.richEditControlResumo.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlResumo.MenuManager = this.ribbonControlFormatter;
            this.richEditControlResumo.Name = "richEditControlResumo";
            this.richEditControlResumo.Size = new System.Drawing.Size(416, 421);
            this.richEditControlResumo.TabIndex = 0;
            this.richEditControlResumo.TabStop = false;
            this.richEditControlResumo.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageAbstract
            // 
            this.xtraTabPageAbstract.Controls.Add(this.tableLayoutPanelAbstract);
            this.xtraTabPageAbstract.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageAbstract.Image")));
            this.xtraTabPageAbstract.Name = "xtraTabPageAbstract";
            this.xtraTabPageAbstract.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageAbstract.Text = "ABSTRACT";
            // 
            // tableLayoutPanelAbstract
            // 
            this.tableLayoutPanelAbstract.ColumnCount = 2;
            this.tableLayoutPanelAbstract.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAbstract.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAbstract.Controls.Add(this.richEditControlAbstract, 1, 0);
            this.tableLayoutPanelAbstract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAbstract.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAbstract.Name = "tableLayoutPanelAbstract";
            this.tableLayoutPanelAbstract.RowCount = 1;
            this.tableLayoutPanelAbstract.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAbstract.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelAbstract.TabIndex = 1;
            // 
            // richEditControlAbstract
            // 
            this.richEditControlAbstract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlAbstract.Location = new System.Drawing.Point(423, 3);
            this.richEditControlAbstract.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlAbstract.MenuManager = this.ribbonControlFormatter;
            this.richEditControlAbstract.Name = "richEditControlAbstract";
            this.richEditControlAbstract.Size = new System.Drawing.Size(416, 421);
            this.richEditControlAbstract.TabIndex = 0;
            this.richEditControlAbstract.TabStop = false;
            this.richEditControlAbstract.Unit = DevExpress.Office.DocumentUnit.Point;
            // 
            // xtraTabPageListaSiglas
            // 
            this.xtraTabPageListaSiglas.Controls.Add(this.tableLayoutPanelListaSiglas);
            this.xtraTabPageListaSiglas.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageListaSiglas.Image")));
            this.xtraTabPageListaSiglas.Name = "xtraTabPageListaSiglas";
            this.xtraTabPageListaSiglas.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageListaSiglas.Text = "Lista de Abreviaturas e Siglas";
            // 
            // tableLayoutPanelListaSiglas
            // 
            this.tableLayoutPanelListaSiglas.ColumnCount = 2;
            this.tableLayoutPanelListaSiglas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelListaSiglas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelListaSiglas.Controls.Add(this.richEditControlListaSiglas, 1, 0);
            this.tableLayoutPanelListaSiglas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelListaSiglas.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelListaSiglas.Name = "tableLayoutPanelListaSiglas";
            this.tableLayoutPanelListaSiglas.RowCount = 1;
            this.tableLayoutPanelListaSiglas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelListaSiglas.Size = new System.Drawing.Size(841, 426);
            this.tableLayoutPanelListaSiglas.TabIndex = 0;
            // 
            // richEditControlListaSiglas
            // 
            this.richEditControlListaSiglas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlListaSiglas.Location = new System.Drawing.Point(423, 3);
            this.richEditControlListaSiglas.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlListaSiglas.MenuManager = this.ribbonControlFormatter;
            this.richEditControlListaSiglas.Name = "richEditControlListaSiglas";
            this.richEditControlListaSiglas.Size = new System.Drawing.Size(416, 421);
            this.richEditControlListaSiglas.TabIndex = 0;
            this.richEditControlListaSiglas.TabStop = false;
            this.richEditControlListaSiglas.Unit = DevExpress.Office.DocumentUnit.Point;
            this.richEditControlListaSiglas.ContentChanged += new System.EventHandler(this.richEditControlListaSiglas_ContentChanged);
            // 
            // xtraTabPageListaSimbolos
            // 
            this.xtraTabPageListaSimbolos.Name = "xtraTabPageListaSimbolos";
            this.xtraTabPageListaSimbolos.PageVisible = false;
            this.xtraTabPageListaSimbolos.Size = new System.Drawing.Size(841, 426);
            this.xtraTabPageListaSimbolos.Text = "Lista de Símbolos";
            // 
            // xtraTabPageTextual
            // 
            this.xtraTabPageTextual.Controls.Add(this.panelControlTextoCapitulos);
            this.xtraTabPageTextual.Controls.Add(this.panelControlMenuCapitulos);
            this.xtraTabPageTextual.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageTextual.Image")));
            this.xtraTabPageTextual.Name = "xtraTabPageTextual";
            this.xtraTabPageTextual.Size = new System.Drawing.Size(1037, 432);
            this.xtraTabPageTextual.Text = "Textual";
            // 
            // panelControlTextoCapitulos
            // 
            this.panelControlTextoCapitulos.Controls.Add(this.tableLayoutPanelTextual);
            this.panelControlTextoCapitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlTextoCapitulos.Location = new System.Drawing.Point(141, 0);
            this.panelControlTextoCapitulos.Name = "panelControlTextoCapitulos";
            this.panelControlTextoCapitulos.Size = new System.Drawing.Size(896, 432);
            this.panelControlTextoCapitulos.TabIndex = 2;
            // 
            // tableLayoutPanelTextual
            // 
            this.tableLayoutPanelTextual.ColumnCount = 1;
            this.tableLayoutPanelTextual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTextual.Controls.Add(this.richEditControlCapitulos, 0, 1);
            this.tableLayoutPanelTextual.Controls.Add(this.menuStripReferencias, 0, 0);
            this.tableLayoutPanelTextual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTextual.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanelTextual.Name = "tableLayoutPanelTextual";
            this.tableLayoutPanelTextual.RowCount = 2;
            this.tableLayoutPanelTextual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.764706F));
            this.tableLayoutPanelTextual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.23529F));
            this.tableLayoutPanelTextual.Size = new System.Drawing.Size(892, 428);
            this.tableLayoutPanelTextual.TabIndex = 2;
            // 
            // richEditControlCapitulos
            // 
            this.richEditControlCapitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlCapitulos.Location = new System.Drawing.Point(3, 36);
            this.richEditControlCapitulos.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlCapitulos.MenuManager = this.ribbonControlFormatter;
            this.richEditControlCapitulos.Name = "richEditControlCapitulos";
            this.richEditControlCapitulos.Options.Import.Html.AsyncImageLoading = false;
            this.richEditControlCapitulos.Size = new System.Drawing.Size(887, 390);
            this.richEditControlCapitulos.TabIndex = 1;
            this.richEditControlCapitulos.Unit = DevExpress.Office.DocumentUnit.Point;
            this.richEditControlCapitulos.DoubleClick += new System.EventHandler(this.richEditControlCapitulosSemFormatacao_DoubleClick);
            // 
            // menuStripReferencias
            // 
            this.menuStripReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStripReferencias.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuReferênciasToolStripMenuItem});
            this.menuStripReferencias.Location = new System.Drawing.Point(0, 0);
            this.menuStripReferencias.Name = "menuStripReferencias";
            this.menuStripReferencias.Size = new System.Drawing.Size(892, 33);
            this.menuStripReferencias.TabIndex = 0;
            // 
            // menuReferênciasToolStripMenuItem
            // 
            this.menuReferênciasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.obterReferênciasToolStripMenuItem,
            this.InserirReferênciasToolStripMenuItem});
            this.menuReferênciasToolStripMenuItem.Name = "menuReferênciasToolStripMenuItem";
            this.menuReferênciasToolStripMenuItem.Size = new System.Drawing.Size(153, 29);
            this.menuReferênciasToolStripMenuItem.Text = "Referências Bibliográficas";
            // 
            // obterReferênciasToolStripMenuItem
            // 
            this.obterReferênciasToolStripMenuItem.Name = "obterReferênciasToolStripMenuItem";
            this.obterReferênciasToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.obterReferênciasToolStripMenuItem.Text = "Obter";
            this.obterReferênciasToolStripMenuItem.Click += new System.EventHandler(this.obterReferenciasToolStripMenuItem_Click);
            // 
            // InserirReferênciasToolStripMenuItem
            // 
            this.InserirReferênciasToolStripMenuItem.Name = "InserirReferênciasToolStripMenuItem";
            this.InserirReferênciasToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.InserirReferênciasToolStripMenuItem.Text = "Inserir";
            this.InserirReferênciasToolStripMenuItem.Click += new System.EventHandler(this.inserirReferenciasToolStripMenuItem_Click);
            // 
            // panelControlMenuCapitulos
            // 
            this.panelControlMenuCapitulos.Controls.Add(this.separatorControl2);
            this.panelControlMenuCapitulos.Controls.Add(this.simpleButtonSalvarAlteracoes);
            this.panelControlMenuCapitulos.Controls.Add(this.botaoTabelas);
            this.panelControlMenuCapitulos.Controls.Add(this.botaoFiguras);
            this.panelControlMenuCapitulos.Controls.Add(this.separatorControl1);
            this.panelControlMenuCapitulos.Controls.Add(this.botaoCarregarTextoCapitulo);
            this.panelControlMenuCapitulos.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlMenuCapitulos.Location = new System.Drawing.Point(0, 0);
            this.panelControlMenuCapitulos.Name = "panelControlMenuCapitulos";
            this.panelControlMenuCapitulos.Size = new System.Drawing.Size(141, 432);
            this.panelControlMenuCapitulos.TabIndex = 1;
            // 
            // separatorControl2
            // 
            this.separatorControl2.Location = new System.Drawing.Point(7, 232);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(130, 23);
            this.separatorControl2.TabIndex = 5;
            // 
            // simpleButtonSalvarAlteracoes
            // 
            this.simpleButtonSalvarAlteracoes.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonSalvarAlteracoes.Image")));
            this.simpleButtonSalvarAlteracoes.Location = new System.Drawing.Point(7, 261);
            this.simpleButtonSalvarAlteracoes.Name = "simpleButtonSalvarAlteracoes";
            this.simpleButtonSalvarAlteracoes.Size = new System.Drawing.Size(130, 54);
            this.simpleButtonSalvarAlteracoes.TabIndex = 4;
            this.simpleButtonSalvarAlteracoes.Text = "Salvar";
            this.simpleButtonSalvarAlteracoes.Click += new System.EventHandler(this.simpleButtonSalvarAlteracoes_Click);
            // 
            // botaoTabelas
            // 
            this.botaoTabelas.Enabled = false;
            this.botaoTabelas.Image = ((System.Drawing.Image)(resources.GetObject("botaoTabelas.Image")));
            this.botaoTabelas.Location = new System.Drawing.Point(7, 170);
            this.botaoTabelas.Name = "botaoTabelas";
            this.botaoTabelas.Size = new System.Drawing.Size(130, 56);
            this.botaoTabelas.TabIndex = 3;
            this.botaoTabelas.Text = "Tabelas";
            this.botaoTabelas.Click += new System.EventHandler(this.botaoTabelas_Click);
            // 
            // botaoFiguras
            // 
            this.botaoFiguras.Enabled = false;
            this.botaoFiguras.Image = ((System.Drawing.Image)(resources.GetObject("botaoFiguras.Image")));
            this.botaoFiguras.Location = new System.Drawing.Point(7, 108);
            this.botaoFiguras.Name = "botaoFiguras";
            this.botaoFiguras.Size = new System.Drawing.Size(130, 56);
            this.botaoFiguras.TabIndex = 2;
            this.botaoFiguras.Text = "Figuras";
            this.botaoFiguras.Click += new System.EventHandler(this.botaoFiguras_Click);
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(5, 79);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(130, 23);
            this.separatorControl1.TabIndex = 1;
            // 
            // botaoCarregarTextoCapitulo
            // 
            this.botaoCarregarTextoCapitulo.Image = ((System.Drawing.Image)(resources.GetObject("botaoCarregarTextoCapitulo.Image")));
            this.botaoCarregarTextoCapitulo.Location = new System.Drawing.Point(5, 17);
            this.botaoCarregarTextoCapitulo.Name = "botaoCarregarTextoCapitulo";
            this.botaoCarregarTextoCapitulo.Size = new System.Drawing.Size(130, 56);
            this.botaoCarregarTextoCapitulo.TabIndex = 0;
            this.botaoCarregarTextoCapitulo.Text = "Importar Texto";
            this.botaoCarregarTextoCapitulo.Click += new System.EventHandler(this.botaoCarregarTextoCapitulo_Click);
            // 
            // xtraTabPagePosTextual
            // 
            this.xtraTabPagePosTextual.Controls.Add(this.xtraTabControl2);
            this.xtraTabPagePosTextual.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPagePosTextual.Image")));
            this.xtraTabPagePosTextual.Name = "xtraTabPagePosTextual";
            this.xtraTabPagePosTextual.Size = new System.Drawing.Size(1037, 432);
            this.xtraTabPagePosTextual.Text = "Pos-textual";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl2.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.PaintStyleName = "Skin";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPageReferencias;
            this.xtraTabControl2.Size = new System.Drawing.Size(1037, 432);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageReferencias,
            this.xtraTabPageApendices,
            this.xtraTabPageAnexos});
            // 
            // xtraTabPageReferencias
            // 
            this.xtraTabPageReferencias.Controls.Add(this.tableLayoutPanelReferencias);
            this.xtraTabPageReferencias.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageReferencias.Image")));
            this.xtraTabPageReferencias.Name = "xtraTabPageReferencias";
            this.xtraTabPageReferencias.Size = new System.Drawing.Size(925, 426);
            this.xtraTabPageReferencias.Text = "Referências";
            // 
            // tableLayoutPanelReferencias
            // 
            this.tableLayoutPanelReferencias.ColumnCount = 1;
            this.tableLayoutPanelReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelReferencias.Controls.Add(this.richEditControlReferencias, 0, 1);
            this.tableLayoutPanelReferencias.Controls.Add(this.panelReferenciasSuperior, 0, 0);
            this.tableLayoutPanelReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelReferencias.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelReferencias.Name = "tableLayoutPanelReferencias";
            this.tableLayoutPanelReferencias.RowCount = 2;
            this.tableLayoutPanelReferencias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.38028F));
            this.tableLayoutPanelReferencias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.61972F));
            this.tableLayoutPanelReferencias.Size = new System.Drawing.Size(925, 426);
            this.tableLayoutPanelReferencias.TabIndex = 2;
            // 
            // richEditControlReferencias
            // 
            this.richEditControlReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlReferencias.Location = new System.Drawing.Point(3, 59);
            this.richEditControlReferencias.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlReferencias.MenuManager = this.ribbonControlFormatter;
            this.richEditControlReferencias.Name = "richEditControlReferencias";
            this.richEditControlReferencias.Size = new System.Drawing.Size(920, 365);
            this.richEditControlReferencias.TabIndex = 1;
            this.richEditControlReferencias.Unit = DevExpress.Office.DocumentUnit.Point;
            this.richEditControlReferencias.DoubleClick += new System.EventHandler(this.richEditControlReferencias_DoubleClick);
            // 
            // panelReferenciasSuperior
            // 
            this.panelReferenciasSuperior.Controls.Add(this.simpleButtonSalvar);
            this.panelReferenciasSuperior.Controls.Add(this.simpleButtonNegrito);
            this.panelReferenciasSuperior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReferenciasSuperior.Location = new System.Drawing.Point(3, 3);
            this.panelReferenciasSuperior.Name = "panelReferenciasSuperior";
            this.panelReferenciasSuperior.Size = new System.Drawing.Size(919, 50);
            this.panelReferenciasSuperior.TabIndex = 2;
            // 
            // simpleButtonSalvar
            // 
            this.simpleButtonSalvar.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonSalvar.Image")));
            this.simpleButtonSalvar.Location = new System.Drawing.Point(100, 2);
            this.simpleButtonSalvar.Name = "simpleButtonSalvar";
            this.simpleButtonSalvar.Size = new System.Drawing.Size(91, 45);
            this.simpleButtonSalvar.TabIndex = 1;
            this.simpleButtonSalvar.Text = "Salvar";
            this.simpleButtonSalvar.Click += new System.EventHandler(this.simpleButtonSalvarAlteracoesReferencias_Click);
            // 
            // simpleButtonNegrito
            // 
            this.simpleButtonNegrito.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonNegrito.Image")));
            this.simpleButtonNegrito.Location = new System.Drawing.Point(3, 2);
            this.simpleButtonNegrito.Name = "simpleButtonNegrito";
            this.simpleButtonNegrito.Size = new System.Drawing.Size(91, 45);
            this.simpleButtonNegrito.TabIndex = 0;
            this.simpleButtonNegrito.Text = "Negrito";
            this.simpleButtonNegrito.Click += new System.EventHandler(this.simpleButtonNegrito_Click);
            // 
            // xtraTabPageApendices
            // 
            this.xtraTabPageApendices.Controls.Add(this.tableLayoutPanelApendices);
            this.xtraTabPageApendices.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageApendices.Image")));
            this.xtraTabPageApendices.Name = "xtraTabPageApendices";
            this.xtraTabPageApendices.Size = new System.Drawing.Size(925, 426);
            this.xtraTabPageApendices.Text = "Apêndices";
            // 
            // tableLayoutPanelApendices
            // 
            this.tableLayoutPanelApendices.ColumnCount = 1;
            this.tableLayoutPanelApendices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelApendices.Controls.Add(this.richEditControlApendices, 0, 1);
            this.tableLayoutPanelApendices.Controls.Add(this.menuStripApendices, 0, 0);
            this.tableLayoutPanelApendices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelApendices.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelApendices.Name = "tableLayoutPanelApendices";
            this.tableLayoutPanelApendices.RowCount = 2;
            this.tableLayoutPanelApendices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.747045F));
            this.tableLayoutPanelApendices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.25295F));
            this.tableLayoutPanelApendices.Size = new System.Drawing.Size(925, 426);
            this.tableLayoutPanelApendices.TabIndex = 0;
            // 
            // richEditControlApendices
            // 
            this.richEditControlApendices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlApendices.Location = new System.Drawing.Point(3, 40);
            this.richEditControlApendices.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlApendices.MenuManager = this.ribbonControlFormatter;
            this.richEditControlApendices.Name = "richEditControlApendices";
            this.richEditControlApendices.Size = new System.Drawing.Size(920, 384);
            this.richEditControlApendices.TabIndex = 0;
            this.richEditControlApendices.Unit = DevExpress.Office.DocumentUnit.Point;
            this.richEditControlApendices.DoubleClick += new System.EventHandler(this.richEditControlApendices_DoubleClick);
            // 
            // menuStripApendices
            // 
            this.menuStripApendices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStripApendices.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuStripApendices.Location = new System.Drawing.Point(0, 0);
            this.menuStripApendices.Name = "menuStripApendices";
            this.menuStripApendices.Size = new System.Drawing.Size(925, 37);
            this.menuStripApendices.TabIndex = 1;
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importarTextoToolStripMenuItem,
            this.salvarAlteraçõesToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(108, 33);
            this.menuToolStripMenuItem.Text = "Menu Apêndices";
            // 
            // importarTextoToolStripMenuItem
            // 
            this.importarTextoToolStripMenuItem.Name = "importarTextoToolStripMenuItem";
            this.importarTextoToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importarTextoToolStripMenuItem.Text = "Importar Texto Apêndices";
            this.importarTextoToolStripMenuItem.Click += new System.EventHandler(this.importarTextoToolStripMenuItemApendices_Click);
            // 
            // salvarAlteraçõesToolStripMenuItem
            // 
            this.salvarAlteraçõesToolStripMenuItem.Name = "salvarAlteraçõesToolStripMenuItem";
            this.salvarAlteraçõesToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.salvarAlteraçõesToolStripMenuItem.Text = "Salvar Alterações";
            this.salvarAlteraçõesToolStripMenuItem.Click += new System.EventHandler(this.salvarAlteracoesApendiceToolStripMenuItem_Click);
            // 
            // xtraTabPageAnexos
            // 
            this.xtraTabPageAnexos.Controls.Add(this.tableLayoutPanelAnexos);
            this.xtraTabPageAnexos.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageAnexos.Image")));
            this.xtraTabPageAnexos.Name = "xtraTabPageAnexos";
            this.xtraTabPageAnexos.Size = new System.Drawing.Size(925, 426);
            this.xtraTabPageAnexos.Text = "Anexos";
            // 
            // tableLayoutPanelAnexos
            // 
            this.tableLayoutPanelAnexos.ColumnCount = 1;
            this.tableLayoutPanelAnexos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAnexos.Controls.Add(this.richEditControlAnexos, 0, 1);
            this.tableLayoutPanelAnexos.Controls.Add(this.menuStripAnexos, 0, 0);
            this.tableLayoutPanelAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAnexos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAnexos.Name = "tableLayoutPanelAnexos";
            this.tableLayoutPanelAnexos.RowCount = 2;
            this.tableLayoutPanelAnexos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.747045F));
            this.tableLayoutPanelAnexos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.25295F));
            this.tableLayoutPanelAnexos.Size = new System.Drawing.Size(925, 426);
            this.tableLayoutPanelAnexos.TabIndex = 1;
            // 
            // richEditControlAnexos
            // 
            this.richEditControlAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlAnexos.Location = new System.Drawing.Point(3, 40);
            this.richEditControlAnexos.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
            this.richEditControlAnexos.MenuManager = this.ribbonControlFormatter;
            this.richEditControlAnexos.Name = "richEditControlAnexos";
            this.richEditControlAnexos.Size = new System.Drawing.Size(920, 384);
            this.richEditControlAnexos.TabIndex = 0;
            this.richEditControlAnexos.Unit = DevExpress.Office.DocumentUnit.Point;
            this.richEditControlAnexos.DoubleClick += new System.EventHandler(this.richEditControlAnexos_DoubleClick);
            // 
            // menuStripAnexos
            // 
            this.menuStripAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStripAnexos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem1});
            this.menuStripAnexos.Location = new System.Drawing.Point(0, 0);
            this.menuStripAnexos.Name = "menuStripAnexos";
            this.menuStripAnexos.Size = new System.Drawing.Size(925, 37);
            this.menuStripAnexos.TabIndex = 1;
            // 
            // menuToolStripMenuItem1
            // 
            this.menuToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importarTextoToolStripMenuItem1,
            this.salvarAlteraçõesToolStripMenuItem1});
            this.menuToolStripMenuItem1.Name = "menuToolStripMenuItem1";
            this.menuToolStripMenuItem1.Size = new System.Drawing.Size(91, 33);
            this.menuToolStripMenuItem1.Text = "Menu Anexos";
            // 
            // importarTextoToolStripMenuItem1
            // 
            this.importarTextoToolStripMenuItem1.Name = "importarTextoToolStripMenuItem1";
            this.importarTextoToolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.importarTextoToolStripMenuItem1.Text = "Importar Texto Anexos";
            this.importarTextoToolStripMenuItem1.Click += new System.EventHandler(this.importarTextoToolStripMenuItemAnexos_Click);
            // 
            // salvarAlteraçõesToolStripMenuItem1
            // 
            this.salvarAlteraçõesToolStripMenuItem1.Name = "salvarAlteraçõesToolStripMenuItem1";
            this.salvarAlteraçõesToolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.salvarAlteraçõesToolStripMenuItem1.Text = "Salvar Alterações";
            this.salvarAlteraçõesToolStripMenuItem1.Click += new System.EventHandler(this.salvarAlteracoesAnexoToolStripMenuItem_Click);
            // 
            // FormFormatter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 639);
            this.Controls.Add(this.xtraTabControlFases);
            this.Controls.Add(this.ribbonControlFormatter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripReferencias;
            this.Name = "FormFormatter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formatter";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormFormatter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlFormatter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProjeto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxProjeto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFases)).EndInit();
            this.xtraTabControlFases.ResumeLayout(false);
            this.xtraTabPagePreTextual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPreTextual)).EndInit();
            this.xtraTabControlPreTextual.ResumeLayout(false);
            this.xtraTabPageCapa.ResumeLayout(false);
            this.tableLayoutPanelCapa.ResumeLayout(false);
            this.xtraTabPageFolhaRosto.ResumeLayout(false);
            this.tableLayoutPanelFolhaRosto.ResumeLayout(false);
            this.xtraTabPageFichaCatalografica.ResumeLayout(false);
            this.tableLayoutPanelFichaCatalografica.ResumeLayout(false);
            this.xtraTabPageFolhaAprovacao.ResumeLayout(false);
            this.tableLayoutPanelFolhaAprovacao.ResumeLayout(false);
            this.xtraTabPageDedicatoria.ResumeLayout(false);
            this.tableLayoutPanelDedicatoria.ResumeLayout(false);
            this.xtraTabPageAgradecimentos.ResumeLayout(false);
            this.tableLayoutPanelAgradecimentos.ResumeLayout(false);
            this.xtraTabPageEpigrafe.ResumeLayout(false);
            this.tableLayoutPanelEpigrafe.ResumeLayout(false);
            this.xtraTabPageResumo.ResumeLayout(false);
            this.tableLayoutPanelResumo.ResumeLayout(false);
            this.xtraTabPageAbstract.ResumeLayout(false);
            this.tableLayoutPanelAbstract.ResumeLayout(false);
            this.xtraTabPageListaSiglas.ResumeLayout(false);
            this.tableLayoutPanelListaSiglas.ResumeLayout(false);
            this.xtraTabPageTextual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTextoCapitulos)).EndInit();
            this.panelControlTextoCapitulos.ResumeLayout(false);
            this.tableLayoutPanelTextual.ResumeLayout(false);
            this.tableLayoutPanelTextual.PerformLayout();
            this.menuStripReferencias.ResumeLayout(false);
            this.menuStripReferencias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMenuCapitulos)).EndInit();
            this.panelControlMenuCapitulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.xtraTabPagePosTextual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPageReferencias.ResumeLayout(false);
            this.tableLayoutPanelReferencias.ResumeLayout(false);
            this.panelReferenciasSuperior.ResumeLayout(false);
            this.xtraTabPageApendices.ResumeLayout(false);
            this.tableLayoutPanelApendices.ResumeLayout(false);
            this.tableLayoutPanelApendices.PerformLayout();
            this.menuStripApendices.ResumeLayout(false);
            this.menuStripApendices.PerformLayout();
            this.xtraTabPageAnexos.ResumeLayout(false);
            this.tableLayoutPanelAnexos.ResumeLayout(false);
            this.tableLayoutPanelAnexos.PerformLayout();
            this.menuStripAnexos.ResumeLayout(false);
            this.menuStripAnexos.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlFormatter;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupNovoProjeto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNovoProjeto;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFases;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePreTextual;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTextual;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePosTextual;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPreTextual;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCapa;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFolhaRosto;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReferencias;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFolhaAprovacao;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDedicatoria;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAgradecimentos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEpigrafe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageResumo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAbstract;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageListaSiglas;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageListaSimbolos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCapa;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFolhaRosto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFolhaAprovacao;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDedicatoria;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAgradecimentos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEpigrafe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelResumo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAbstract;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxProjeto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcluirProjeto;
        public DevExpress.XtraBars.BarEditItem barEditItemProjeto;
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditProjeto;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlCapa;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlFolhaRosto;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlFolhaAprovacao;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlDedicatoria;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlAgradecimentos;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlEpigrafe;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlResumo;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlAbstract;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFichaCatalografica;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFichaCatalografica;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlFichaCatalografica;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageApendices;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnexos;
        private DevExpress.XtraEditors.PanelControl panelControlTextoCapitulos;
        private DevExpress.XtraEditors.PanelControl panelControlMenuCapitulos;
        private DevExpress.XtraEditors.SimpleButton botaoCarregarTextoCapitulo;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportarTexto;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlCapitulos;
        private System.Windows.Forms.MenuStrip menuStripReferencias;
        private System.Windows.Forms.ToolStripMenuItem menuReferênciasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem obterReferênciasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InserirReferênciasToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTextual;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelApendices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAnexos;
        private System.Windows.Forms.MenuStrip menuStripApendices;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarTextoToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStripAnexos;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importarTextoToolStripMenuItem1;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlApendices;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlAnexos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGerarTrabalho;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupVersaoFinal;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlReferencias;
        public DevExpress.XtraEditors.SimpleButton botaoFiguras;
        public DevExpress.XtraEditors.SimpleButton botaoTabelas;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelListaSiglas;
        public DevExpress.XtraRichEdit.RichEditControl richEditControlListaSiglas;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSalvarAlteracoes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelReferencias;
        private System.Windows.Forms.Panel panelReferenciasSuperior;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNegrito;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSalvar;
        private System.Windows.Forms.ToolStripMenuItem salvarAlteraçõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvarAlteraçõesToolStripMenuItem1;
    }
}
