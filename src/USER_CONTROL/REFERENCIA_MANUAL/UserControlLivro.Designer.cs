namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    partial class UserControlLivro
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBoxTipoAutor;
        private System.Windows.Forms.ComboBox comboBoxResponsabilidadeIntelectual;
        private System.Windows.Forms.ComboBox comboBoxMaisDe3Autores;
        private System.Windows.Forms.TextBox textBoxAutor;
        private System.Windows.Forms.TextBox textBoxSegundoAutor;
        private System.Windows.Forms.TextBox textBoxTerceiroAutor;
        private System.Windows.Forms.TextBox textBoxTitulo;
        private System.Windows.Forms.TextBox textBoxSubtitulo;
        private System.Windows.Forms.TextBox textBoxNumeroEdicao;
        private System.Windows.Forms.TextBox textBoxLocal;
        private System.Windows.Forms.TextBox textBoxEditora;
        private System.Windows.Forms.TextBox textBoxAno;
        private System.Windows.Forms.ComboBox comboBoxNumeroPagVolFol;
        private System.Windows.Forms.TextBox textBoxNumPagVolFol;
        private System.Windows.Forms.TextBox textBoxSerie;
        private System.Windows.Forms.ComboBox comboBoxOnline;
        private System.Windows.Forms.TextBox textBoxEnderecoURL;
        private System.Windows.Forms.TextBox textBoxMesAcesso;
        private System.Windows.Forms.TextBox textBoxAnoAcesso;
        private System.Windows.Forms.TextBox textBoxDiaAcesso;
        private System.Windows.Forms.Label labelTipoAutor;
        private System.Windows.Forms.Label labelResponsabilidadeIntelectual;
        private System.Windows.Forms.Label labelMaisDe3Autores;
        private System.Windows.Forms.Label labelAutor;
        private System.Windows.Forms.Label labelSegundoAutor;
        private System.Windows.Forms.Label labelTerceiroAutor;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Label labelSubtitulo;
        private System.Windows.Forms.Label labelNumeroEdicao;
        private System.Windows.Forms.Label labelCidade;
        private System.Windows.Forms.Label labelEditora;
        private System.Windows.Forms.Label labelAno;
        private System.Windows.Forms.Label labelNumeroPaginasVolumeFolha;
        private System.Windows.Forms.Label labelSerie;
        private System.Windows.Forms.Label labelNotas;
        private System.Windows.Forms.TextBox textBoxNotas;
        private System.Windows.Forms.Label labelOnline;
        private System.Windows.Forms.Label labelURL;
        private System.Windows.Forms.Label labelDiaAcesso;
        private System.Windows.Forms.Label labelMesAcesso;
        private System.Windows.Forms.Label labelAnoAcesso;
        private System.Windows.Forms.GroupBox groupBoxOnline;
        private DevExpress.XtraEditors.SeparatorControl separatorControlUserControlLivro;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGerarReferencia;
        private System.Windows.Forms.ErrorProvider errorProviderLivro;


        /// <summary> 
        /// Limpar todos os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlLivro));
            this.comboBoxTipoAutor = new System.Windows.Forms.ComboBox();
            this.comboBoxResponsabilidadeIntelectual = new System.Windows.Forms.ComboBox();
            this.comboBoxMaisDe3Autores = new System.Windows.Forms.ComboBox();
            this.textBoxAutor = new System.Windows.Forms.TextBox();
            this.textBoxSegundoAutor = new System.Windows.Forms.TextBox();
            this.textBoxTerceiroAutor = new System.Windows.Forms.TextBox();
            this.textBoxTitulo = new System.Windows.Forms.TextBox();
            this.textBoxSubtitulo = new System.Windows.Forms.TextBox();
            this.textBoxNumeroEdicao = new System.Windows.Forms.TextBox();
            this.textBoxLocal = new System.Windows.Forms.TextBox();
            this.textBoxEditora = new System.Windows.Forms.TextBox();
            this.textBoxAno = new System.Windows.Forms.TextBox();
            this.comboBoxNumeroPagVolFol = new System.Windows.Forms.ComboBox();
            this.textBoxNumPagVolFol = new System.Windows.Forms.TextBox();
            this.textBoxSerie = new System.Windows.Forms.TextBox();
            this.comboBoxOnline = new System.Windows.Forms.ComboBox();
            this.textBoxEnderecoURL = new System.Windows.Forms.TextBox();
            this.textBoxMesAcesso = new System.Windows.Forms.TextBox();
            this.textBoxAnoAcesso = new System.Windows.Forms.TextBox();
            this.textBoxDiaAcesso = new System.Windows.Forms.TextBox();
            this.labelTipoAutor = new System.Windows.Forms.Label();
            this.labelResponsabilidadeIntelectual = new System.Windows.Forms.Label();
            this.labelMaisDe3Autores = new System.Windows.Forms.Label();
            this.labelAutor = new System.Windows.Forms.Label();
            this.labelSegundoAutor = new System.Windows.Forms.Label();
            this.labelTerceiroAutor = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.labelSubtitulo = new System.Windows.Forms.Label();
            this.labelNumeroEdicao = new System.Windows.Forms.Label();
            this.labelCidade = new System.Windows.Forms.Label();
            this.labelEditora = new System.Windows.Forms.Label();
            this.labelAno = new System.Windows.Forms.Label();
            this.labelNumeroPaginasVolumeFolha = new System.Windows.Forms.Label();
            this.labelSerie = new System.Windows.Forms.Label();
            this.labelNotas = new System.Windows.Forms.Label();
            this.textBoxNotas = new System.Windows.Forms.TextBox();
            this.labelOnline = new System.Windows.Forms.Label();
            this.labelURL = new System.Windows.Forms.Label();
            this.labelDiaAcesso = new System.Windows.Forms.Label();
            this.labelMesAcesso = new System.Windows.Forms.Label();
            this.labelAnoAcesso = new System.Windows.Forms.Label();
            this.groupBoxOnline = new System.Windows.Forms.GroupBox();
            this.separatorControlUserControlLivro = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonGerarReferencia = new DevExpress.XtraEditors.SimpleButton();
            this.errorProviderLivro = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxOnline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControlUserControlLivro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLivro)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxTipoAutor
            // 
            this.comboBoxTipoAutor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoAutor.Enabled = false;
            this.comboBoxTipoAutor.FormattingEnabled = true;
            this.comboBoxTipoAutor.Location = new System.Drawing.Point(9, 22);
            this.comboBoxTipoAutor.Name = "comboBoxTipoAutor";
            this.comboBoxTipoAutor.Size = new System.Drawing.Size(193, 21);
            this.comboBoxTipoAutor.TabIndex = 0;
            // 
            // comboBoxResponsabilidadeIntelectual
            // 
            this.comboBoxResponsabilidadeIntelectual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResponsabilidadeIntelectual.Enabled = false;
            this.comboBoxResponsabilidadeIntelectual.FormattingEnabled = true;
            this.comboBoxResponsabilidadeIntelectual.Location = new System.Drawing.Point(9, 66);
            this.comboBoxResponsabilidadeIntelectual.Name = "comboBoxResponsabilidadeIntelectual";
            this.comboBoxResponsabilidadeIntelectual.Size = new System.Drawing.Size(193, 21);
            this.comboBoxResponsabilidadeIntelectual.TabIndex = 1;
            // 
            // comboBoxMaisDe3Autores
            // 
            this.comboBoxMaisDe3Autores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaisDe3Autores.FormattingEnabled = true;
            this.comboBoxMaisDe3Autores.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBoxMaisDe3Autores.Location = new System.Drawing.Point(9, 107);
            this.comboBoxMaisDe3Autores.Name = "comboBoxMaisDe3Autores";
            this.comboBoxMaisDe3Autores.Size = new System.Drawing.Size(193, 21);
            this.comboBoxMaisDe3Autores.TabIndex = 2;
            // 
            // textBoxAutor
            // 
            this.textBoxAutor.Location = new System.Drawing.Point(6, 158);
            this.textBoxAutor.Name = "textBoxAutor";
            this.textBoxAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxAutor.TabIndex = 3;
            // 
            // textBoxSegundoAutor
            // 
            this.textBoxSegundoAutor.Location = new System.Drawing.Point(6, 196);
            this.textBoxSegundoAutor.Name = "textBoxSegundoAutor";
            this.textBoxSegundoAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxSegundoAutor.TabIndex = 4;
            // 
            // textBoxTerceiroAutor
            // 
            this.textBoxTerceiroAutor.Location = new System.Drawing.Point(6, 235);
            this.textBoxTerceiroAutor.Name = "textBoxTerceiroAutor";
            this.textBoxTerceiroAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxTerceiroAutor.TabIndex = 5;
            // 
            // textBoxTitulo
            // 
            this.textBoxTitulo.Location = new System.Drawing.Point(6, 310);
            this.textBoxTitulo.Name = "textBoxTitulo";
            this.textBoxTitulo.Size = new System.Drawing.Size(351, 20);
            this.textBoxTitulo.TabIndex = 6;
            // 
            // textBoxSubtitulo
            // 
            this.textBoxSubtitulo.Location = new System.Drawing.Point(6, 351);
            this.textBoxSubtitulo.Name = "textBoxSubtitulo";
            this.textBoxSubtitulo.Size = new System.Drawing.Size(351, 20);
            this.textBoxSubtitulo.TabIndex = 7;
            // 
            // textBoxNumeroEdicao
            // 
            this.textBoxNumeroEdicao.Location = new System.Drawing.Point(9, 405);
            this.textBoxNumeroEdicao.Name = "textBoxNumeroEdicao";
            this.textBoxNumeroEdicao.Size = new System.Drawing.Size(150, 20);
            this.textBoxNumeroEdicao.TabIndex = 8;
            // 
            // textBoxLocal
            // 
            this.textBoxLocal.Location = new System.Drawing.Point(416, 22);
            this.textBoxLocal.Name = "textBoxLocal";
            this.textBoxLocal.Size = new System.Drawing.Size(345, 20);
            this.textBoxLocal.TabIndex = 9;
            // 
            // textBoxEditora
            // 
            this.textBoxEditora.Location = new System.Drawing.Point(416, 62);
            this.textBoxEditora.Name = "textBoxEditora";
            this.textBoxEditora.Size = new System.Drawing.Size(345, 20);
            this.textBoxEditora.TabIndex = 10;
            // 
            // textBoxAno
            // 
            this.textBoxAno.Location = new System.Drawing.Point(416, 107);
            this.textBoxAno.Name = "textBoxAno";
            this.textBoxAno.Size = new System.Drawing.Size(150, 20);
            this.textBoxAno.TabIndex = 11;
            // 
            // comboBoxNumeroPagVolFol
            // 
            this.comboBoxNumeroPagVolFol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNumeroPagVolFol.FormattingEnabled = true;
            this.comboBoxNumeroPagVolFol.Items.AddRange(new object[] {
            "Páginas",
            "Volumes",
            "Folhas"});
            this.comboBoxNumeroPagVolFol.Location = new System.Drawing.Point(417, 157);
            this.comboBoxNumeroPagVolFol.Name = "comboBoxNumeroPagVolFol";
            this.comboBoxNumeroPagVolFol.Size = new System.Drawing.Size(241, 21);
            this.comboBoxNumeroPagVolFol.TabIndex = 12;
            // 
            // textBoxNumPagVolFol
            // 
            this.textBoxNumPagVolFol.Location = new System.Drawing.Point(664, 157);
            this.textBoxNumPagVolFol.Name = "textBoxNumPagVolFol";
            this.textBoxNumPagVolFol.Size = new System.Drawing.Size(97, 20);
            this.textBoxNumPagVolFol.TabIndex = 13;
            // 
            // textBoxSerie
            // 
            this.textBoxSerie.Location = new System.Drawing.Point(416, 216);
            this.textBoxSerie.Name = "textBoxSerie";
            this.textBoxSerie.Size = new System.Drawing.Size(345, 20);
            this.textBoxSerie.TabIndex = 14;
            // 
            // comboBoxOnline
            // 
            this.comboBoxOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnline.FormattingEnabled = true;
            this.comboBoxOnline.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBoxOnline.Location = new System.Drawing.Point(416, 309);
            this.comboBoxOnline.Name = "comboBoxOnline";
            this.comboBoxOnline.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOnline.TabIndex = 15;
            this.comboBoxOnline.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnline_SelectedIndexChanged);
            // 
            // textBoxEnderecoURL
            // 
            this.textBoxEnderecoURL.Location = new System.Drawing.Point(12, 29);
            this.textBoxEnderecoURL.Name = "textBoxEnderecoURL";
            this.textBoxEnderecoURL.Size = new System.Drawing.Size(314, 20);
            this.textBoxEnderecoURL.TabIndex = 16;
            // 
            // textBoxMesAcesso
            // 
            this.textBoxMesAcesso.Location = new System.Drawing.Point(118, 69);
            this.textBoxMesAcesso.Name = "textBoxMesAcesso";
            this.textBoxMesAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxMesAcesso.TabIndex = 17;
            // 
            // textBoxAnoAcesso
            // 
            this.textBoxAnoAcesso.Location = new System.Drawing.Point(226, 69);
            this.textBoxAnoAcesso.Name = "textBoxAnoAcesso";
            this.textBoxAnoAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxAnoAcesso.TabIndex = 18;
            // 
            // textBoxDiaAcesso
            // 
            this.textBoxDiaAcesso.Location = new System.Drawing.Point(12, 69);
            this.textBoxDiaAcesso.Name = "textBoxDiaAcesso";
            this.textBoxDiaAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxDiaAcesso.TabIndex = 19;
            // 
            // labelTipoAutor
            // 
            this.labelTipoAutor.AutoSize = true;
            this.labelTipoAutor.Location = new System.Drawing.Point(9, 7);
            this.labelTipoAutor.Name = "labelTipoAutor";
            this.labelTipoAutor.Size = new System.Drawing.Size(71, 13);
            this.labelTipoAutor.TabIndex = 20;
            this.labelTipoAutor.Text = "Tipo do Autor";
            // 
            // labelResponsabilidadeIntelectual
            // 
            this.labelResponsabilidadeIntelectual.AutoSize = true;
            this.labelResponsabilidadeIntelectual.Location = new System.Drawing.Point(9, 50);
            this.labelResponsabilidadeIntelectual.Name = "labelResponsabilidadeIntelectual";
            this.labelResponsabilidadeIntelectual.Size = new System.Drawing.Size(143, 13);
            this.labelResponsabilidadeIntelectual.TabIndex = 21;
            this.labelResponsabilidadeIntelectual.Text = "Responsabilidade Intelectual";
            // 
            // labelMaisDe3Autores
            // 
            this.labelMaisDe3Autores.AutoSize = true;
            this.labelMaisDe3Autores.Location = new System.Drawing.Point(9, 91);
            this.labelMaisDe3Autores.Name = "labelMaisDe3Autores";
            this.labelMaisDe3Autores.Size = new System.Drawing.Size(92, 13);
            this.labelMaisDe3Autores.TabIndex = 22;
            this.labelMaisDe3Autores.Text = "Mais de 3 Autores";
            // 
            // labelAutor
            // 
            this.labelAutor.AutoSize = true;
            this.labelAutor.Location = new System.Drawing.Point(6, 139);
            this.labelAutor.Name = "labelAutor";
            this.labelAutor.Size = new System.Drawing.Size(32, 13);
            this.labelAutor.TabIndex = 23;
            this.labelAutor.Text = "Autor";
            // 
            // labelSegundoAutor
            // 
            this.labelSegundoAutor.AutoSize = true;
            this.labelSegundoAutor.Location = new System.Drawing.Point(6, 180);
            this.labelSegundoAutor.Name = "labelSegundoAutor";
            this.labelSegundoAutor.Size = new System.Drawing.Size(45, 13);
            this.labelSegundoAutor.TabIndex = 24;
            this.labelSegundoAutor.Text = "2º Autor";
            // 
            // labelTerceiroAutor
            // 
            this.labelTerceiroAutor.AutoSize = true;
            this.labelTerceiroAutor.Location = new System.Drawing.Point(6, 219);
            this.labelTerceiroAutor.Name = "labelTerceiroAutor";
            this.labelTerceiroAutor.Size = new System.Drawing.Size(45, 13);
            this.labelTerceiroAutor.TabIndex = 25;
            this.labelTerceiroAutor.Text = "3º Autor";
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Location = new System.Drawing.Point(6, 294);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(35, 13);
            this.labelTitulo.TabIndex = 26;
            this.labelTitulo.Text = "Título";
            // 
            // labelSubtitulo
            // 
            this.labelSubtitulo.AutoSize = true;
            this.labelSubtitulo.Location = new System.Drawing.Point(6, 335);
            this.labelSubtitulo.Name = "labelSubtitulo";
            this.labelSubtitulo.Size = new System.Drawing.Size(50, 13);
            this.labelSubtitulo.TabIndex = 27;
            this.labelSubtitulo.Text = "Subtítulo";
            // 
            // labelNumeroEdicao
            // 
            this.labelNumeroEdicao.AutoSize = true;
            this.labelNumeroEdicao.Location = new System.Drawing.Point(9, 389);
            this.labelNumeroEdicao.Name = "labelNumeroEdicao";
            this.labelNumeroEdicao.Size = new System.Drawing.Size(95, 13);
            this.labelNumeroEdicao.TabIndex = 28;
            this.labelNumeroEdicao.Text = "Número da Edição";
            // 
            // labelCidade
            // 
            this.labelCidade.AutoSize = true;
            this.labelCidade.Location = new System.Drawing.Point(416, 7);
            this.labelCidade.Name = "labelCidade";
            this.labelCidade.Size = new System.Drawing.Size(40, 13);
            this.labelCidade.TabIndex = 29;
            this.labelCidade.Text = "Cidade";
            // 
            // labelEditora
            // 
            this.labelEditora.AutoSize = true;
            this.labelEditora.Location = new System.Drawing.Point(416, 48);
            this.labelEditora.Name = "labelEditora";
            this.labelEditora.Size = new System.Drawing.Size(40, 13);
            this.labelEditora.TabIndex = 30;
            this.labelEditora.Text = "Editora";
            // 
            // labelAno
            // 
            this.labelAno.AutoSize = true;
            this.labelAno.Location = new System.Drawing.Point(416, 91);
            this.labelAno.Name = "labelAno";
            this.labelAno.Size = new System.Drawing.Size(26, 13);
            this.labelAno.TabIndex = 31;
            this.labelAno.Text = "Ano";
            // 
            // labelNumeroPaginasVolumeFolha
            // 
            this.labelNumeroPaginasVolumeFolha.AutoSize = true;
            this.labelNumeroPaginasVolumeFolha.Location = new System.Drawing.Point(417, 142);
            this.labelNumeroPaginasVolumeFolha.Name = "labelNumeroPaginasVolumeFolha";
            this.labelNumeroPaginasVolumeFolha.Size = new System.Drawing.Size(190, 13);
            this.labelNumeroPaginasVolumeFolha.TabIndex = 32;
            this.labelNumeroPaginasVolumeFolha.Text = "Número de páginas, volumes ou folhas";
            // 
            // labelSerie
            // 
            this.labelSerie.AutoSize = true;
            this.labelSerie.Location = new System.Drawing.Point(416, 200);
            this.labelSerie.Name = "labelSerie";
            this.labelSerie.Size = new System.Drawing.Size(31, 13);
            this.labelSerie.TabIndex = 33;
            this.labelSerie.Text = "Série";
            // 
            // labelNotas
            // 
            this.labelNotas.AutoSize = true;
            this.labelNotas.Location = new System.Drawing.Point(416, 239);
            this.labelNotas.Name = "labelNotas";
            this.labelNotas.Size = new System.Drawing.Size(35, 13);
            this.labelNotas.TabIndex = 35;
            this.labelNotas.Text = "Notas";
            // 
            // textBoxNotas
            // 
            this.textBoxNotas.Location = new System.Drawing.Point(416, 255);
            this.textBoxNotas.Name = "textBoxNotas";
            this.textBoxNotas.Size = new System.Drawing.Size(345, 20);
            this.textBoxNotas.TabIndex = 34;
            // 
            // labelOnline
            // 
            this.labelOnline.AutoSize = true;
            this.labelOnline.Location = new System.Drawing.Point(416, 294);
            this.labelOnline.Name = "labelOnline";
            this.labelOnline.Size = new System.Drawing.Size(37, 13);
            this.labelOnline.TabIndex = 36;
            this.labelOnline.Text = "Online";
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(14, 13);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(84, 13);
            this.labelURL.TabIndex = 37;
            this.labelURL.Text = "Endereço (URL)";
            // 
            // labelDiaAcesso
            // 
            this.labelDiaAcesso.AutoSize = true;
            this.labelDiaAcesso.Location = new System.Drawing.Point(12, 53);
            this.labelDiaAcesso.Name = "labelDiaAcesso";
            this.labelDiaAcesso.Size = new System.Drawing.Size(23, 13);
            this.labelDiaAcesso.TabIndex = 38;
            this.labelDiaAcesso.Text = "Dia";
            // 
            // labelMesAcesso
            // 
            this.labelMesAcesso.AutoSize = true;
            this.labelMesAcesso.Location = new System.Drawing.Point(118, 53);
            this.labelMesAcesso.Name = "labelMesAcesso";
            this.labelMesAcesso.Size = new System.Drawing.Size(27, 13);
            this.labelMesAcesso.TabIndex = 39;
            this.labelMesAcesso.Text = "Mês";
            // 
            // labelAnoAcesso
            // 
            this.labelAnoAcesso.AutoSize = true;
            this.labelAnoAcesso.Location = new System.Drawing.Point(226, 53);
            this.labelAnoAcesso.Name = "labelAnoAcesso";
            this.labelAnoAcesso.Size = new System.Drawing.Size(26, 13);
            this.labelAnoAcesso.TabIndex = 40;
            this.labelAnoAcesso.Text = "Ano";
            // 
            // groupBoxOnline
            // 
            this.groupBoxOnline.Controls.Add(this.textBoxEnderecoURL);
            this.groupBoxOnline.Controls.Add(this.labelAnoAcesso);
            this.groupBoxOnline.Controls.Add(this.textBoxMesAcesso);
            this.groupBoxOnline.Controls.Add(this.labelMesAcesso);
            this.groupBoxOnline.Controls.Add(this.textBoxAnoAcesso);
            this.groupBoxOnline.Controls.Add(this.labelDiaAcesso);
            this.groupBoxOnline.Controls.Add(this.textBoxDiaAcesso);
            this.groupBoxOnline.Controls.Add(this.labelURL);
            this.groupBoxOnline.Enabled = false;
            this.groupBoxOnline.Location = new System.Drawing.Point(416, 336);
            this.groupBoxOnline.Name = "groupBoxOnline";
            this.groupBoxOnline.Size = new System.Drawing.Size(347, 102);
            this.groupBoxOnline.TabIndex = 41;
            this.groupBoxOnline.TabStop = false;
            // 
            // separatorControlUserControlLivro
            // 
            this.separatorControlUserControlLivro.AutoSizeMode = true;
            this.separatorControlUserControlLivro.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControlUserControlLivro.Location = new System.Drawing.Point(380, 0);
            this.separatorControlUserControlLivro.Name = "separatorControlUserControlLivro";
            this.separatorControlUserControlLivro.Size = new System.Drawing.Size(20, 549);
            this.separatorControlUserControlLivro.TabIndex = 42;
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancelar.Image")));
            this.simpleButtonCancelar.Location = new System.Drawing.Point(497, 497);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(126, 34);
            this.simpleButtonCancelar.TabIndex = 43;
            this.simpleButtonCancelar.Text = "Cancelar";
            this.simpleButtonCancelar.Click += new System.EventHandler(this.simpleButtonCancelar_Click);
            // 
            // simpleButtonGerarReferencia
            // 
            this.simpleButtonGerarReferencia.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonGerarReferencia.Image")));
            this.simpleButtonGerarReferencia.Location = new System.Drawing.Point(638, 497);
            this.simpleButtonGerarReferencia.Name = "simpleButtonGerarReferencia";
            this.simpleButtonGerarReferencia.Size = new System.Drawing.Size(126, 34);
            this.simpleButtonGerarReferencia.TabIndex = 44;
            this.simpleButtonGerarReferencia.Text = "Gerar Referência";
            this.simpleButtonGerarReferencia.Click += new System.EventHandler(this.simpleButtonGerarReferencia_Click);
            // 
            // errorProviderLivro
            // 
            this.errorProviderLivro.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderLivro.ContainerControl = this;
            // 
            // UserControlLivro
            // 
            this.AccessibleDescription = "";
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonGerarReferencia);
            this.Controls.Add(this.simpleButtonCancelar);
            this.Controls.Add(this.separatorControlUserControlLivro);
            this.Controls.Add(this.groupBoxOnline);
            this.Controls.Add(this.labelOnline);
            this.Controls.Add(this.labelNotas);
            this.Controls.Add(this.textBoxNotas);
            this.Controls.Add(this.labelSerie);
            this.Controls.Add(this.labelNumeroPaginasVolumeFolha);
            this.Controls.Add(this.labelAno);
            this.Controls.Add(this.labelEditora);
            this.Controls.Add(this.labelCidade);
            this.Controls.Add(this.labelNumeroEdicao);
            this.Controls.Add(this.labelSubtitulo);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.labelTerceiroAutor);
            this.Controls.Add(this.labelSegundoAutor);
            this.Controls.Add(this.labelAutor);
            this.Controls.Add(this.labelMaisDe3Autores);
            this.Controls.Add(this.labelResponsabilidadeIntelectual);
            this.Controls.Add(this.labelTipoAutor);
            this.Controls.Add(this.comboBoxOnline);
            this.Controls.Add(this.textBoxSerie);
            this.Controls.Add(this.textBoxNumPagVolFol);
            this.Controls.Add(this.comboBoxNumeroPagVolFol);
            this.Controls.Add(this.textBoxAno);
            this.Controls.Add(this.textBoxEditora);
            this.Controls.Add(this.textBoxLocal);
            this.Controls.Add(this.textBoxNumeroEdicao);
            this.Controls.Add(this.textBoxSubtitulo);
            this.Controls.Add(this.textBoxTitulo);
            this.Controls.Add(this.textBoxTerceiroAutor);
            this.Controls.Add(this.textBoxSegundoAutor);
            this.Controls.Add(this.textBoxAutor);
            this.Controls.Add(this.comboBoxMaisDe3Autores);
            this.Controls.Add(this.comboBoxResponsabilidadeIntelectual);
            this.Controls.Add(this.comboBoxTipoAutor);
            this.Name = "UserControlLivro";
            this.Size = new System.Drawing.Size(790, 552);
            this.Tag = "";
            this.Load += new System.EventHandler(this.UserControlLivro_Load);
            this.groupBoxOnline.ResumeLayout(false);
            this.groupBoxOnline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControlUserControlLivro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLivro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
