namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    partial class UserControlArtigos
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlArtigos));
            this.simpleButtonGerarReferencia = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControlUserControlLivro = new DevExpress.XtraEditors.SeparatorControl();
            this.groupBoxOnline = new System.Windows.Forms.GroupBox();
            this.textBoxEnderecoURL = new System.Windows.Forms.TextBox();
            this.labelAnoAcesso = new System.Windows.Forms.Label();
            this.textBoxMesAcesso = new System.Windows.Forms.TextBox();
            this.labelMesAcesso = new System.Windows.Forms.Label();
            this.textBoxAnoAcesso = new System.Windows.Forms.TextBox();
            this.labelDiaAcesso = new System.Windows.Forms.Label();
            this.textBoxDiaAcesso = new System.Windows.Forms.TextBox();
            this.labelURL = new System.Windows.Forms.Label();
            this.labelOnline = new System.Windows.Forms.Label();
            this.labelSubtituloJornalRevista = new System.Windows.Forms.Label();
            this.textBoxSubtituloJoranlRevista = new System.Windows.Forms.TextBox();
            this.labelTituloJornalRevista = new System.Windows.Forms.Label();
            this.labelPaginaInicial = new System.Windows.Forms.Label();
            this.labelAno = new System.Windows.Forms.Label();
            this.labelCidade = new System.Windows.Forms.Label();
            this.labelNumeroFasciculo = new System.Windows.Forms.Label();
            this.labelSubtitulo = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.labelTerceiroAutor = new System.Windows.Forms.Label();
            this.labelSegundoAutor = new System.Windows.Forms.Label();
            this.labelAutor = new System.Windows.Forms.Label();
            this.labelMaisDe3Autores = new System.Windows.Forms.Label();
            this.labelResponsabilidadeIntelectual = new System.Windows.Forms.Label();
            this.labelTipoAutor = new System.Windows.Forms.Label();
            this.comboBoxOnline = new System.Windows.Forms.ComboBox();
            this.textBoxTituloJornalRevista = new System.Windows.Forms.TextBox();
            this.textBoxPaginaInicial = new System.Windows.Forms.TextBox();
            this.textBoxAno = new System.Windows.Forms.TextBox();
            this.textBoxLocal = new System.Windows.Forms.TextBox();
            this.textBoxNumeroFasciculo = new System.Windows.Forms.TextBox();
            this.textBoxSubtitulo = new System.Windows.Forms.TextBox();
            this.textBoxTitulo = new System.Windows.Forms.TextBox();
            this.textBoxTerceiroAutor = new System.Windows.Forms.TextBox();
            this.textBoxSegundoAutor = new System.Windows.Forms.TextBox();
            this.textBoxAutor = new System.Windows.Forms.TextBox();
            this.comboBoxMaisDe3Autores = new System.Windows.Forms.ComboBox();
            this.comboBoxResponsabilidadeIntelectual = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoAutor = new System.Windows.Forms.ComboBox();
            this.labelNumeroVolume = new System.Windows.Forms.Label();
            this.textBoxNumeroVolume = new System.Windows.Forms.TextBox();
            this.labelDia = new System.Windows.Forms.Label();
            this.textBoxDia = new System.Windows.Forms.TextBox();
            this.labelMes = new System.Windows.Forms.Label();
            this.textBoxMes = new System.Windows.Forms.TextBox();
            this.labelPaginaFinal = new System.Windows.Forms.Label();
            this.textBoxPagianFinal = new System.Windows.Forms.TextBox();
            this.labelPeriodicidade = new System.Windows.Forms.Label();
            this.textBoxPeriodicidade = new System.Windows.Forms.TextBox();
            this.labelNotas = new System.Windows.Forms.Label();
            this.textBoxNotas = new System.Windows.Forms.TextBox();
            this.comboBoxTipoComplemento = new System.Windows.Forms.ComboBox();
            this.labelTipoComplemento = new System.Windows.Forms.Label();
            this.textBoxNumeroComplemento = new System.Windows.Forms.TextBox();
            this.textBoxNomeComplemento = new System.Windows.Forms.TextBox();
            this.labelNumeroComplemento = new System.Windows.Forms.Label();
            this.labelNomeComplemento = new System.Windows.Forms.Label();
            this.comboBoxTipoPeriodico = new System.Windows.Forms.ComboBox();
            this.labelTipoPeriodico = new System.Windows.Forms.Label();
            this.groupBoxRevista = new System.Windows.Forms.GroupBox();
            this.groupBoxJornal = new System.Windows.Forms.GroupBox();
            this.errorProviderArtigo = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControlUserControlLivro)).BeginInit();
            this.groupBoxOnline.SuspendLayout();
            this.groupBoxRevista.SuspendLayout();
            this.groupBoxJornal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderArtigo)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonGerarReferencia
            // 
            this.simpleButtonGerarReferencia.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonGerarReferencia.Image")));
            this.simpleButtonGerarReferencia.Location = new System.Drawing.Point(657, 505);
            this.simpleButtonGerarReferencia.Name = "simpleButtonGerarReferencia";
            this.simpleButtonGerarReferencia.Size = new System.Drawing.Size(126, 34);
            this.simpleButtonGerarReferencia.TabIndex = 81;
            this.simpleButtonGerarReferencia.Text = "Gerar Referência";
            this.simpleButtonGerarReferencia.Click += new System.EventHandler(this.simpleButtonGerarReferencia_Click);

            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancelar.Image")));
            this.simpleButtonCancelar.Location = new System.Drawing.Point(516, 505);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(126, 34);
            this.simpleButtonCancelar.TabIndex = 80;
            this.simpleButtonCancelar.Text = "Cancelar";
            this.simpleButtonCancelar.Click += new System.EventHandler(this.simpleButtonCancelar_Click);
            // 
            // separatorControlUserControlLivro
            // 
            this.separatorControlUserControlLivro.AutoSizeMode = true;
            this.separatorControlUserControlLivro.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControlUserControlLivro.Location = new System.Drawing.Point(386, 11);
            this.separatorControlUserControlLivro.Name = "separatorControlUserControlLivro";
            this.separatorControlUserControlLivro.Size = new System.Drawing.Size(20, 541);
            this.separatorControlUserControlLivro.TabIndex = 79;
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
            this.groupBoxOnline.Location = new System.Drawing.Point(417, 369);
            this.groupBoxOnline.Name = "groupBoxOnline";
            this.groupBoxOnline.Size = new System.Drawing.Size(363, 102);
            this.groupBoxOnline.TabIndex = 78;
            this.groupBoxOnline.TabStop = false;
            // 
            // textBoxEnderecoURL
            // 
            this.textBoxEnderecoURL.Location = new System.Drawing.Point(9, 29);
            this.textBoxEnderecoURL.Name = "textBoxEnderecoURL";
            this.textBoxEnderecoURL.Size = new System.Drawing.Size(343, 20);
            this.textBoxEnderecoURL.TabIndex = 16;
            // 
            // labelAnoAcesso
            // 
            this.labelAnoAcesso.AutoSize = true;
            this.labelAnoAcesso.Location = new System.Drawing.Point(252, 52);
            this.labelAnoAcesso.Name = "labelAnoAcesso";
            this.labelAnoAcesso.Size = new System.Drawing.Size(26, 13);
            this.labelAnoAcesso.TabIndex = 40;
            this.labelAnoAcesso.Text = "Ano";
            // 
            // textBoxMesAcesso
            // 
            this.textBoxMesAcesso.Location = new System.Drawing.Point(131, 68);
            this.textBoxMesAcesso.Name = "textBoxMesAcesso";
            this.textBoxMesAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxMesAcesso.TabIndex = 17;
            // 
            // labelMesAcesso
            // 
            this.labelMesAcesso.AutoSize = true;
            this.labelMesAcesso.Location = new System.Drawing.Point(131, 52);
            this.labelMesAcesso.Name = "labelMesAcesso";
            this.labelMesAcesso.Size = new System.Drawing.Size(27, 13);
            this.labelMesAcesso.TabIndex = 39;
            this.labelMesAcesso.Text = "Mês";
            // 
            // textBoxAnoAcesso
            // 
            this.textBoxAnoAcesso.Location = new System.Drawing.Point(252, 68);
            this.textBoxAnoAcesso.Name = "textBoxAnoAcesso";
            this.textBoxAnoAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxAnoAcesso.TabIndex = 18;
            // 
            // labelDiaAcesso
            // 
            this.labelDiaAcesso.AutoSize = true;
            this.labelDiaAcesso.Location = new System.Drawing.Point(8, 52);
            this.labelDiaAcesso.Name = "labelDiaAcesso";
            this.labelDiaAcesso.Size = new System.Drawing.Size(23, 13);
            this.labelDiaAcesso.TabIndex = 38;
            this.labelDiaAcesso.Text = "Dia";
            // 
            // textBoxDiaAcesso
            // 
            this.textBoxDiaAcesso.Location = new System.Drawing.Point(8, 68);
            this.textBoxDiaAcesso.Name = "textBoxDiaAcesso";
            this.textBoxDiaAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxDiaAcesso.TabIndex = 19;
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(9, 13);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(84, 13);
            this.labelURL.TabIndex = 37;
            this.labelURL.Text = "Endereço (URL)";
            // 
            // labelOnline
            // 
            this.labelOnline.AutoSize = true;
            this.labelOnline.Location = new System.Drawing.Point(415, 327);
            this.labelOnline.Name = "labelOnline";
            this.labelOnline.Size = new System.Drawing.Size(37, 13);
            this.labelOnline.TabIndex = 77;
            this.labelOnline.Text = "Online";
            // 
            // labelSubtituloJornalRevista
            // 
            this.labelSubtituloJornalRevista.AutoSize = true;
            this.labelSubtituloJornalRevista.Location = new System.Drawing.Point(22, 425);
            this.labelSubtituloJornalRevista.Name = "labelSubtituloJornalRevista";
            this.labelSubtituloJornalRevista.Size = new System.Drawing.Size(141, 13);
            this.labelSubtituloJornalRevista.TabIndex = 76;
            this.labelSubtituloJornalRevista.Text = "Subtítulo (Jornal ou Revista)";
            // 
            // textBoxSubtituloJoranlRevista
            // 
            this.textBoxSubtituloJoranlRevista.Location = new System.Drawing.Point(22, 441);
            this.textBoxSubtituloJoranlRevista.Name = "textBoxSubtituloJoranlRevista";
            this.textBoxSubtituloJoranlRevista.Size = new System.Drawing.Size(353, 20);
            this.textBoxSubtituloJoranlRevista.TabIndex = 75;
            // 
            // labelTituloJornalRevista
            // 
            this.labelTituloJornalRevista.AutoSize = true;
            this.labelTituloJornalRevista.Location = new System.Drawing.Point(23, 386);
            this.labelTituloJornalRevista.Name = "labelTituloJornalRevista";
            this.labelTituloJornalRevista.Size = new System.Drawing.Size(126, 13);
            this.labelTituloJornalRevista.TabIndex = 74;
            this.labelTituloJornalRevista.Text = "Título (Jornal ou Revista)";
            // 
            // labelPaginaInicial
            // 
            this.labelPaginaInicial.AutoSize = true;
            this.labelPaginaInicial.Location = new System.Drawing.Point(414, 59);
            this.labelPaginaInicial.Name = "labelPaginaInicial";
            this.labelPaginaInicial.Size = new System.Drawing.Size(70, 13);
            this.labelPaginaInicial.TabIndex = 73;
            this.labelPaginaInicial.Text = "Página Inicial";
            // 
            // labelAno
            // 
            this.labelAno.AutoSize = true;
            this.labelAno.Location = new System.Drawing.Point(667, 10);
            this.labelAno.Name = "labelAno";
            this.labelAno.Size = new System.Drawing.Size(26, 13);
            this.labelAno.TabIndex = 72;
            this.labelAno.Text = "Ano";
            // 
            // labelCidade
            // 
            this.labelCidade.AutoSize = true;
            this.labelCidade.Location = new System.Drawing.Point(22, 345);
            this.labelCidade.Name = "labelCidade";
            this.labelCidade.Size = new System.Drawing.Size(40, 13);
            this.labelCidade.TabIndex = 70;
            this.labelCidade.Text = "Cidade";
            // 
            // labelNumeroFasciculo
            // 
            this.labelNumeroFasciculo.AutoSize = true;
            this.labelNumeroFasciculo.Location = new System.Drawing.Point(23, 464);
            this.labelNumeroFasciculo.Name = "labelNumeroFasciculo";
            this.labelNumeroFasciculo.Size = new System.Drawing.Size(109, 13);
            this.labelNumeroFasciculo.TabIndex = 69;
            this.labelNumeroFasciculo.Text = "Número do Fascículo";
            // 
            // labelSubtitulo
            // 
            this.labelSubtitulo.AutoSize = true;
            this.labelSubtitulo.Location = new System.Drawing.Point(22, 304);
            this.labelSubtitulo.Name = "labelSubtitulo";
            this.labelSubtitulo.Size = new System.Drawing.Size(50, 13);
            this.labelSubtitulo.TabIndex = 68;
            this.labelSubtitulo.Text = "Subtítulo";
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Location = new System.Drawing.Point(22, 258);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(35, 13);
            this.labelTitulo.TabIndex = 67;
            this.labelTitulo.Text = "Título";
            // 
            // labelTerceiroAutor
            // 
            this.labelTerceiroAutor.AutoSize = true;
            this.labelTerceiroAutor.Location = new System.Drawing.Point(21, 213);
            this.labelTerceiroAutor.Name = "labelTerceiroAutor";
            this.labelTerceiroAutor.Size = new System.Drawing.Size(45, 13);
            this.labelTerceiroAutor.TabIndex = 66;
            this.labelTerceiroAutor.Text = "3º Autor";
            // 
            // labelSegundoAutor
            // 
            this.labelSegundoAutor.AutoSize = true;
            this.labelSegundoAutor.Location = new System.Drawing.Point(20, 172);
            this.labelSegundoAutor.Name = "labelSegundoAutor";
            this.labelSegundoAutor.Size = new System.Drawing.Size(45, 13);
            this.labelSegundoAutor.TabIndex = 65;
            this.labelSegundoAutor.Text = "2º Autor";
            // 
            // labelAutor
            // 
            this.labelAutor.AutoSize = true;
            this.labelAutor.Location = new System.Drawing.Point(20, 131);
            this.labelAutor.Name = "labelAutor";
            this.labelAutor.Size = new System.Drawing.Size(32, 13);
            this.labelAutor.TabIndex = 64;
            this.labelAutor.Text = "Autor";
            // 
            // labelMaisDe3Autores
            // 
            this.labelMaisDe3Autores.AutoSize = true;
            this.labelMaisDe3Autores.Location = new System.Drawing.Point(167, 97);
            this.labelMaisDe3Autores.Name = "labelMaisDe3Autores";
            this.labelMaisDe3Autores.Size = new System.Drawing.Size(92, 13);
            this.labelMaisDe3Autores.TabIndex = 63;
            this.labelMaisDe3Autores.Text = "Mais de 3 Autores";
            // 
            // labelResponsabilidadeIntelectual
            // 
            this.labelResponsabilidadeIntelectual.AutoSize = true;
            this.labelResponsabilidadeIntelectual.Location = new System.Drawing.Point(167, 55);
            this.labelResponsabilidadeIntelectual.Name = "labelResponsabilidadeIntelectual";
            this.labelResponsabilidadeIntelectual.Size = new System.Drawing.Size(143, 13);
            this.labelResponsabilidadeIntelectual.TabIndex = 62;
            this.labelResponsabilidadeIntelectual.Text = "Responsabilidade Intelectual";
            // 
            // labelTipoAutor
            // 
            this.labelTipoAutor.AutoSize = true;
            this.labelTipoAutor.Location = new System.Drawing.Point(167, 13);
            this.labelTipoAutor.Name = "labelTipoAutor";
            this.labelTipoAutor.Size = new System.Drawing.Size(71, 13);
            this.labelTipoAutor.TabIndex = 61;
            this.labelTipoAutor.Text = "Tipo do Autor";
            // 
            // comboBoxOnline
            // 
            this.comboBoxOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnline.FormattingEnabled = true;
            this.comboBoxOnline.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBoxOnline.Location = new System.Drawing.Point(415, 342);
            this.comboBoxOnline.Name = "comboBoxOnline";
            this.comboBoxOnline.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOnline.TabIndex = 60;
            this.comboBoxOnline.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnline_SelectedIndexChanged);
            // 
            // textBoxTituloJornalRevista
            // 
            this.textBoxTituloJornalRevista.Location = new System.Drawing.Point(23, 402);
            this.textBoxTituloJornalRevista.Name = "textBoxTituloJornalRevista";
            this.textBoxTituloJornalRevista.Size = new System.Drawing.Size(351, 20);
            this.textBoxTituloJornalRevista.TabIndex = 59;
            // 
            // textBoxPaginaInicial
            // 
            this.textBoxPaginaInicial.Location = new System.Drawing.Point(414, 75);
            this.textBoxPaginaInicial.Name = "textBoxPaginaInicial";
            this.textBoxPaginaInicial.Size = new System.Drawing.Size(106, 20);
            this.textBoxPaginaInicial.TabIndex = 58;
            // 
            // textBoxAno
            // 
            this.textBoxAno.Location = new System.Drawing.Point(667, 28);
            this.textBoxAno.Name = "textBoxAno";
            this.textBoxAno.Size = new System.Drawing.Size(101, 20);
            this.textBoxAno.TabIndex = 56;
            // 
            // textBoxLocal
            // 
            this.textBoxLocal.Location = new System.Drawing.Point(22, 360);
            this.textBoxLocal.Name = "textBoxLocal";
            this.textBoxLocal.Size = new System.Drawing.Size(351, 20);
            this.textBoxLocal.TabIndex = 54;
            // 
            // textBoxNumeroFasciculo
            // 
            this.textBoxNumeroFasciculo.Location = new System.Drawing.Point(23, 480);
            this.textBoxNumeroFasciculo.Name = "textBoxNumeroFasciculo";
            this.textBoxNumeroFasciculo.Size = new System.Drawing.Size(150, 20);
            this.textBoxNumeroFasciculo.TabIndex = 53;
            // 
            // textBoxSubtitulo
            // 
            this.textBoxSubtitulo.Location = new System.Drawing.Point(22, 320);
            this.textBoxSubtitulo.Name = "textBoxSubtitulo";
            this.textBoxSubtitulo.Size = new System.Drawing.Size(351, 20);
            this.textBoxSubtitulo.TabIndex = 52;
            // 
            // textBoxTitulo
            // 
            this.textBoxTitulo.Location = new System.Drawing.Point(22, 274);
            this.textBoxTitulo.Name = "textBoxTitulo";
            this.textBoxTitulo.Size = new System.Drawing.Size(351, 20);
            this.textBoxTitulo.TabIndex = 51;
            // 
            // textBoxTerceiroAutor
            // 
            this.textBoxTerceiroAutor.Location = new System.Drawing.Point(21, 229);
            this.textBoxTerceiroAutor.Name = "textBoxTerceiroAutor";
            this.textBoxTerceiroAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxTerceiroAutor.TabIndex = 50;
            // 
            // textBoxSegundoAutor
            // 
            this.textBoxSegundoAutor.Location = new System.Drawing.Point(20, 188);
            this.textBoxSegundoAutor.Name = "textBoxSegundoAutor";
            this.textBoxSegundoAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxSegundoAutor.TabIndex = 49;
            // 
            // textBoxAutor
            // 
            this.textBoxAutor.Location = new System.Drawing.Point(20, 150);
            this.textBoxAutor.Name = "textBoxAutor";
            this.textBoxAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxAutor.TabIndex = 48;
            // 
            // comboBoxMaisDe3Autores
            // 
            this.comboBoxMaisDe3Autores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaisDe3Autores.FormattingEnabled = true;
            this.comboBoxMaisDe3Autores.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBoxMaisDe3Autores.Location = new System.Drawing.Point(167, 113);
            this.comboBoxMaisDe3Autores.Name = "comboBoxMaisDe3Autores";
            this.comboBoxMaisDe3Autores.Size = new System.Drawing.Size(202, 21);
            this.comboBoxMaisDe3Autores.TabIndex = 47;
            // 
            // comboBoxResponsabilidadeIntelectual
            // 
            this.comboBoxResponsabilidadeIntelectual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResponsabilidadeIntelectual.Enabled = false;
            this.comboBoxResponsabilidadeIntelectual.FormattingEnabled = true;
            this.comboBoxResponsabilidadeIntelectual.Location = new System.Drawing.Point(167, 71);
            this.comboBoxResponsabilidadeIntelectual.Name = "comboBoxResponsabilidadeIntelectual";
            this.comboBoxResponsabilidadeIntelectual.Size = new System.Drawing.Size(202, 21);
            this.comboBoxResponsabilidadeIntelectual.TabIndex = 46;
            // 
            // comboBoxTipoAutor
            // 
            this.comboBoxTipoAutor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoAutor.Enabled = false;
            this.comboBoxTipoAutor.FormattingEnabled = true;
            this.comboBoxTipoAutor.Location = new System.Drawing.Point(167, 28);
            this.comboBoxTipoAutor.Name = "comboBoxTipoAutor";
            this.comboBoxTipoAutor.Size = new System.Drawing.Size(202, 21);
            this.comboBoxTipoAutor.TabIndex = 45;
            // 
            // labelNumeroVolume
            // 
            this.labelNumeroVolume.AutoSize = true;
            this.labelNumeroVolume.Location = new System.Drawing.Point(225, 464);
            this.labelNumeroVolume.Name = "labelNumeroVolume";
            this.labelNumeroVolume.Size = new System.Drawing.Size(97, 13);
            this.labelNumeroVolume.TabIndex = 83;
            this.labelNumeroVolume.Text = "Número do Volume";
            // 
            // textBoxNumeroVolume
            // 
            this.textBoxNumeroVolume.Location = new System.Drawing.Point(225, 480);
            this.textBoxNumeroVolume.Name = "textBoxNumeroVolume";
            this.textBoxNumeroVolume.Size = new System.Drawing.Size(150, 20);
            this.textBoxNumeroVolume.TabIndex = 82;
            // 
            // labelDia
            // 
            this.labelDia.AutoSize = true;
            this.labelDia.Location = new System.Drawing.Point(415, 10);
            this.labelDia.Name = "labelDia";
            this.labelDia.Size = new System.Drawing.Size(23, 13);
            this.labelDia.TabIndex = 85;
            this.labelDia.Text = "Dia";
            // 
            // textBoxDia
            // 
            this.textBoxDia.Location = new System.Drawing.Point(415, 28);
            this.textBoxDia.Name = "textBoxDia";
            this.textBoxDia.Size = new System.Drawing.Size(105, 20);
            this.textBoxDia.TabIndex = 84;
            // 
            // labelMes
            // 
            this.labelMes.AutoSize = true;
            this.labelMes.Location = new System.Drawing.Point(543, 10);
            this.labelMes.Name = "labelMes";
            this.labelMes.Size = new System.Drawing.Size(27, 13);
            this.labelMes.TabIndex = 87;
            this.labelMes.Text = "Mês";
            // 
            // textBoxMes
            // 
            this.textBoxMes.Location = new System.Drawing.Point(543, 28);
            this.textBoxMes.Name = "textBoxMes";
            this.textBoxMes.Size = new System.Drawing.Size(101, 20);
            this.textBoxMes.TabIndex = 86;
            // 
            // labelPaginaFinal
            // 
            this.labelPaginaFinal.AutoSize = true;
            this.labelPaginaFinal.Location = new System.Drawing.Point(541, 59);
            this.labelPaginaFinal.Name = "labelPaginaFinal";
            this.labelPaginaFinal.Size = new System.Drawing.Size(65, 13);
            this.labelPaginaFinal.TabIndex = 89;
            this.labelPaginaFinal.Text = "Página Final";
            // 
            // textBoxPagianFinal
            // 
            this.textBoxPagianFinal.Location = new System.Drawing.Point(541, 75);
            this.textBoxPagianFinal.Name = "textBoxPagianFinal";
            this.textBoxPagianFinal.Size = new System.Drawing.Size(103, 20);
            this.textBoxPagianFinal.TabIndex = 88;
            // 
            // labelPeriodicidade
            // 
            this.labelPeriodicidade.AutoSize = true;
            this.labelPeriodicidade.Location = new System.Drawing.Point(6, 13);
            this.labelPeriodicidade.Name = "labelPeriodicidade";
            this.labelPeriodicidade.Size = new System.Drawing.Size(71, 13);
            this.labelPeriodicidade.TabIndex = 91;
            this.labelPeriodicidade.Text = "Periodicidade";
            // 
            // textBoxPeriodicidade
            // 
            this.textBoxPeriodicidade.Location = new System.Drawing.Point(6, 29);
            this.textBoxPeriodicidade.Name = "textBoxPeriodicidade";
            this.textBoxPeriodicidade.Size = new System.Drawing.Size(348, 20);
            this.textBoxPeriodicidade.TabIndex = 90;
            // 
            // labelNotas
            // 
            this.labelNotas.AutoSize = true;
            this.labelNotas.Location = new System.Drawing.Point(6, 54);
            this.labelNotas.Name = "labelNotas";
            this.labelNotas.Size = new System.Drawing.Size(35, 13);
            this.labelNotas.TabIndex = 93;
            this.labelNotas.Text = "Notas";
            // 
            // textBoxNotas
            // 
            this.textBoxNotas.Location = new System.Drawing.Point(6, 70);
            this.textBoxNotas.Name = "textBoxNotas";
            this.textBoxNotas.Size = new System.Drawing.Size(348, 20);
            this.textBoxNotas.TabIndex = 92;
            // 
            // comboBoxTipoComplemento
            // 
            this.comboBoxTipoComplemento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoComplemento.FormattingEnabled = true;
            this.comboBoxTipoComplemento.Location = new System.Drawing.Point(8, 36);
            this.comboBoxTipoComplemento.Name = "comboBoxTipoComplemento";
            this.comboBoxTipoComplemento.Size = new System.Drawing.Size(152, 21);
            this.comboBoxTipoComplemento.TabIndex = 94;
            // 
            // labelTipoComplemento
            // 
            this.labelTipoComplemento.AutoSize = true;
            this.labelTipoComplemento.Location = new System.Drawing.Point(8, 16);
            this.labelTipoComplemento.Name = "labelTipoComplemento";
            this.labelTipoComplemento.Size = new System.Drawing.Size(110, 13);
            this.labelTipoComplemento.TabIndex = 95;
            this.labelTipoComplemento.Text = "Tipo de Complemento";
            // 
            // textBoxNumeroComplemento
            // 
            this.textBoxNumeroComplemento.Location = new System.Drawing.Point(8, 78);
            this.textBoxNumeroComplemento.Name = "textBoxNumeroComplemento";
            this.textBoxNumeroComplemento.Size = new System.Drawing.Size(152, 20);
            this.textBoxNumeroComplemento.TabIndex = 96;
            // 
            // textBoxNomeComplemento
            // 
            this.textBoxNomeComplemento.Location = new System.Drawing.Point(201, 79);
            this.textBoxNomeComplemento.Name = "textBoxNomeComplemento";
            this.textBoxNomeComplemento.Size = new System.Drawing.Size(153, 20);
            this.textBoxNomeComplemento.TabIndex = 97;
            // 
            // labelNumeroComplemento
            // 
            this.labelNumeroComplemento.AutoSize = true;
            this.labelNumeroComplemento.Location = new System.Drawing.Point(8, 62);
            this.labelNumeroComplemento.Name = "labelNumeroComplemento";
            this.labelNumeroComplemento.Size = new System.Drawing.Size(126, 13);
            this.labelNumeroComplemento.TabIndex = 98;
            this.labelNumeroComplemento.Text = "Numero do Complemento";
            // 
            // labelNomeComplemento
            // 
            this.labelNomeComplemento.AutoSize = true;
            this.labelNomeComplemento.Location = new System.Drawing.Point(201, 63);
            this.labelNomeComplemento.Name = "labelNomeComplemento";
            this.labelNomeComplemento.Size = new System.Drawing.Size(103, 13);
            this.labelNomeComplemento.TabIndex = 99;
            this.labelNomeComplemento.Text = "Nome do Complento";
            // 
            // comboBoxTipoPeriodico
            // 
            this.comboBoxTipoPeriodico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoPeriodico.FormattingEnabled = true;
            this.comboBoxTipoPeriodico.Items.AddRange(new object[] {
            "JORNAL",
            "REVISTA"});
            this.comboBoxTipoPeriodico.Location = new System.Drawing.Point(19, 28);
            this.comboBoxTipoPeriodico.Name = "comboBoxTipoPeriodico";
            this.comboBoxTipoPeriodico.Size = new System.Drawing.Size(140, 21);
            this.comboBoxTipoPeriodico.TabIndex = 100;
            this.comboBoxTipoPeriodico.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoPeriodico_SelectedIndexChanged);
            // 
            // labelTipoPeriodico
            // 
            this.labelTipoPeriodico.AutoSize = true;
            this.labelTipoPeriodico.Location = new System.Drawing.Point(19, 10);
            this.labelTipoPeriodico.Name = "labelTipoPeriodico";
            this.labelTipoPeriodico.Size = new System.Drawing.Size(90, 13);
            this.labelTipoPeriodico.TabIndex = 101;
            this.labelTipoPeriodico.Text = "Tipo do Periódico";
            // 
            // groupBoxRevista
            // 
            this.groupBoxRevista.Controls.Add(this.textBoxPeriodicidade);
            this.groupBoxRevista.Controls.Add(this.labelPeriodicidade);
            this.groupBoxRevista.Controls.Add(this.textBoxNotas);
            this.groupBoxRevista.Controls.Add(this.labelNotas);
            this.groupBoxRevista.Location = new System.Drawing.Point(412, 101);
            this.groupBoxRevista.Name = "groupBoxRevista";
            this.groupBoxRevista.Size = new System.Drawing.Size(369, 100);
            this.groupBoxRevista.TabIndex = 102;
            this.groupBoxRevista.TabStop = false;
            // 
            // groupBoxJornal
            // 
            this.groupBoxJornal.Controls.Add(this.labelTipoComplemento);
            this.groupBoxJornal.Controls.Add(this.comboBoxTipoComplemento);
            this.groupBoxJornal.Controls.Add(this.textBoxNumeroComplemento);
            this.groupBoxJornal.Controls.Add(this.textBoxNomeComplemento);
            this.groupBoxJornal.Controls.Add(this.labelNomeComplemento);
            this.groupBoxJornal.Controls.Add(this.labelNumeroComplemento);
            this.groupBoxJornal.Location = new System.Drawing.Point(414, 207);
            this.groupBoxJornal.Name = "groupBoxJornal";
            this.groupBoxJornal.Size = new System.Drawing.Size(366, 115);
            this.groupBoxJornal.TabIndex = 103;
            this.groupBoxJornal.TabStop = false;
            // 
            // errorProviderArtigo
            // 
            this.errorProviderArtigo.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderArtigo.ContainerControl = this;
            // 
            // UserControlArtigos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxJornal);
            this.Controls.Add(this.groupBoxRevista);
            this.Controls.Add(this.labelTipoPeriodico);
            this.Controls.Add(this.comboBoxTipoPeriodico);
            this.Controls.Add(this.labelPaginaFinal);
            this.Controls.Add(this.textBoxPagianFinal);
            this.Controls.Add(this.labelMes);
            this.Controls.Add(this.textBoxMes);
            this.Controls.Add(this.labelDia);
            this.Controls.Add(this.textBoxDia);
            this.Controls.Add(this.labelNumeroVolume);
            this.Controls.Add(this.textBoxNumeroVolume);
            this.Controls.Add(this.simpleButtonGerarReferencia);
            this.Controls.Add(this.simpleButtonCancelar);
            this.Controls.Add(this.separatorControlUserControlLivro);
            this.Controls.Add(this.groupBoxOnline);
            this.Controls.Add(this.labelOnline);
            this.Controls.Add(this.labelSubtituloJornalRevista);
            this.Controls.Add(this.textBoxSubtituloJoranlRevista);
            this.Controls.Add(this.labelTituloJornalRevista);
            this.Controls.Add(this.labelPaginaInicial);
            this.Controls.Add(this.labelAno);
            this.Controls.Add(this.labelCidade);
            this.Controls.Add(this.labelNumeroFasciculo);
            this.Controls.Add(this.labelSubtitulo);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.labelTerceiroAutor);
            this.Controls.Add(this.labelSegundoAutor);
            this.Controls.Add(this.labelAutor);
            this.Controls.Add(this.labelMaisDe3Autores);
            this.Controls.Add(this.labelResponsabilidadeIntelectual);
            this.Controls.Add(this.labelTipoAutor);
            this.Controls.Add(this.comboBoxOnline);
            this.Controls.Add(this.textBoxTituloJornalRevista);
            this.Controls.Add(this.textBoxPaginaInicial);
            this.Controls.Add(this.textBoxAno);
            this.Controls.Add(this.textBoxLocal);
            this.Controls.Add(this.textBoxNumeroFasciculo);
            this.Controls.Add(this.textBoxSubtitulo);
            this.Controls.Add(this.textBoxTitulo);
            this.Controls.Add(this.textBoxTerceiroAutor);
            this.Controls.Add(this.textBoxSegundoAutor);
            this.Controls.Add(this.textBoxAutor);
            this.Controls.Add(this.comboBoxMaisDe3Autores);
            this.Controls.Add(this.comboBoxResponsabilidadeIntelectual);
            this.Controls.Add(this.comboBoxTipoAutor);
            this.Name = "UserControlArtigos";
            this.Size = new System.Drawing.Size(790, 552);
            this.Load += new System.EventHandler(this.UserControlArtigos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControlUserControlLivro)).EndInit();
            this.groupBoxOnline.ResumeLayout(false);
            this.groupBoxOnline.PerformLayout();
            this.groupBoxRevista.ResumeLayout(false);
            this.groupBoxRevista.PerformLayout();
            this.groupBoxJornal.ResumeLayout(false);
            this.groupBoxJornal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderArtigo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButtonGerarReferencia;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
        private DevExpress.XtraEditors.SeparatorControl separatorControlUserControlLivro;
        private System.Windows.Forms.GroupBox groupBoxOnline;
        private System.Windows.Forms.TextBox textBoxEnderecoURL;
        private System.Windows.Forms.Label labelAnoAcesso;
        private System.Windows.Forms.TextBox textBoxMesAcesso;
        private System.Windows.Forms.Label labelMesAcesso;
        private System.Windows.Forms.TextBox textBoxAnoAcesso;
        private System.Windows.Forms.Label labelDiaAcesso;
        private System.Windows.Forms.TextBox textBoxDiaAcesso;
        private System.Windows.Forms.Label labelURL;
        private System.Windows.Forms.Label labelOnline;
        private System.Windows.Forms.Label labelSubtituloJornalRevista;
        private System.Windows.Forms.TextBox textBoxSubtituloJoranlRevista;
        private System.Windows.Forms.Label labelTituloJornalRevista;
        private System.Windows.Forms.Label labelPaginaInicial;
        private System.Windows.Forms.Label labelAno;
        private System.Windows.Forms.Label labelCidade;
        private System.Windows.Forms.Label labelNumeroFasciculo;
        private System.Windows.Forms.Label labelSubtitulo;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Label labelTerceiroAutor;
        private System.Windows.Forms.Label labelSegundoAutor;
        private System.Windows.Forms.Label labelAutor;
        private System.Windows.Forms.Label labelMaisDe3Autores;
        private System.Windows.Forms.Label labelResponsabilidadeIntelectual;
        private System.Windows.Forms.Label labelTipoAutor;
        private System.Windows.Forms.ComboBox comboBoxOnline;
        private System.Windows.Forms.TextBox textBoxTituloJornalRevista;
        private System.Windows.Forms.TextBox textBoxPaginaInicial;
        private System.Windows.Forms.TextBox textBoxAno;
        private System.Windows.Forms.TextBox textBoxLocal;
        private System.Windows.Forms.TextBox textBoxNumeroFasciculo;
        private System.Windows.Forms.TextBox textBoxSubtitulo;
        private System.Windows.Forms.TextBox textBoxTitulo;
        private System.Windows.Forms.TextBox textBoxTerceiroAutor;
        private System.Windows.Forms.TextBox textBoxSegundoAutor;
        private System.Windows.Forms.TextBox textBoxAutor;
        private System.Windows.Forms.ComboBox comboBoxMaisDe3Autores;
        private System.Windows.Forms.ComboBox comboBoxResponsabilidadeIntelectual;
        private System.Windows.Forms.ComboBox comboBoxTipoAutor;
        private System.Windows.Forms.Label labelNumeroVolume;
        private System.Windows.Forms.TextBox textBoxNumeroVolume;
        private System.Windows.Forms.Label labelDia;
        private System.Windows.Forms.TextBox textBoxDia;
        private System.Windows.Forms.Label labelMes;
        private System.Windows.Forms.TextBox textBoxMes;
        private System.Windows.Forms.Label labelPaginaFinal;
        private System.Windows.Forms.TextBox textBoxPagianFinal;
        private System.Windows.Forms.Label labelPeriodicidade;
        private System.Windows.Forms.TextBox textBoxPeriodicidade;
        private System.Windows.Forms.Label labelNotas;
        private System.Windows.Forms.TextBox textBoxNotas;
        private System.Windows.Forms.ComboBox comboBoxTipoComplemento;
        private System.Windows.Forms.Label labelTipoComplemento;
        private System.Windows.Forms.TextBox textBoxNumeroComplemento;
        private System.Windows.Forms.TextBox textBoxNomeComplemento;
        private System.Windows.Forms.Label labelNumeroComplemento;
        private System.Windows.Forms.Label labelNomeComplemento;
        private System.Windows.Forms.ComboBox comboBoxTipoPeriodico;
        private System.Windows.Forms.Label labelTipoPeriodico;
        private System.Windows.Forms.GroupBox groupBoxRevista;
        private System.Windows.Forms.GroupBox groupBoxJornal;
        private System.Windows.Forms.ErrorProvider errorProviderArtigo;
    }
}
