namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    partial class UserControlTcc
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTcc));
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
            this.labelCurso = new System.Windows.Forms.Label();
            this.textBoxCurso = new System.Windows.Forms.TextBox();
            this.labelInstituicao = new System.Windows.Forms.Label();
            this.labelNumeroPaginasVolumeFolha = new System.Windows.Forms.Label();
            this.labelAnoEntrega = new System.Windows.Forms.Label();
            this.labelCidade = new System.Windows.Forms.Label();
            this.labelSubtitulo = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.labelTerceiroAutor = new System.Windows.Forms.Label();
            this.labelSegundoAutor = new System.Windows.Forms.Label();
            this.labelAutor = new System.Windows.Forms.Label();
            this.comboBoxOnline = new System.Windows.Forms.ComboBox();
            this.textBoxInstituicao = new System.Windows.Forms.TextBox();
            this.textBoxNumFolVol = new System.Windows.Forms.TextBox();
            this.comboBoxNumeroFolVol = new System.Windows.Forms.ComboBox();
            this.textBoxAnoEntrega = new System.Windows.Forms.TextBox();
            this.textBoxLocal = new System.Windows.Forms.TextBox();
            this.textBoxSubtitulo = new System.Windows.Forms.TextBox();
            this.textBoxTitulo = new System.Windows.Forms.TextBox();
            this.textBoxTerceiroAutor = new System.Windows.Forms.TextBox();
            this.textBoxSegundoAutor = new System.Windows.Forms.TextBox();
            this.textBoxAutor = new System.Windows.Forms.TextBox();
            this.comboBoxTipoTrabalho = new System.Windows.Forms.ComboBox();
            this.labelTipoTrabalho = new System.Windows.Forms.Label();
            this.comboBoxGrau = new System.Windows.Forms.ComboBox();
            this.labelGrau = new System.Windows.Forms.Label();
            this.labelDepartamento = new System.Windows.Forms.Label();
            this.textBoxDepartamento = new System.Windows.Forms.TextBox();
            this.textBoxAno = new System.Windows.Forms.TextBox();
            this.textBoxCapitulo = new System.Windows.Forms.TextBox();
            this.labelAno = new System.Windows.Forms.Label();
            this.labelCapitulo = new System.Windows.Forms.Label();
            this.errorProviderTCC = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControlUserControlLivro)).BeginInit();
            this.groupBoxOnline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTCC)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonGerarReferencia
            // 
            this.simpleButtonGerarReferencia.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonGerarReferencia.Image")));
            this.simpleButtonGerarReferencia.Location = new System.Drawing.Point(614, 491);
            this.simpleButtonGerarReferencia.Name = "simpleButtonGerarReferencia";
            this.simpleButtonGerarReferencia.Size = new System.Drawing.Size(126, 34);
            this.simpleButtonGerarReferencia.TabIndex = 81;
            this.simpleButtonGerarReferencia.Text = "Gerar Referência";
            this.simpleButtonGerarReferencia.Click += new System.EventHandler(this.simpleButtonGerarReferencia_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancelar.Image")));
            this.simpleButtonCancelar.Location = new System.Drawing.Point(482, 491);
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
            this.separatorControlUserControlLivro.Location = new System.Drawing.Point(378, 0);
            this.separatorControlUserControlLivro.Name = "separatorControlUserControlLivro";
            this.separatorControlUserControlLivro.Size = new System.Drawing.Size(20, 552);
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
            this.groupBoxOnline.Location = new System.Drawing.Point(404, 329);
            this.groupBoxOnline.Name = "groupBoxOnline";
            this.groupBoxOnline.Size = new System.Drawing.Size(336, 102);
            this.groupBoxOnline.TabIndex = 78;
            this.groupBoxOnline.TabStop = false;
            // 
            // textBoxEnderecoURL
            // 
            this.textBoxEnderecoURL.Location = new System.Drawing.Point(6, 33);
            this.textBoxEnderecoURL.Name = "textBoxEnderecoURL";
            this.textBoxEnderecoURL.Size = new System.Drawing.Size(324, 20);
            this.textBoxEnderecoURL.TabIndex = 16;
            // 
            // labelAnoAcesso
            // 
            this.labelAnoAcesso.AutoSize = true;
            this.labelAnoAcesso.Location = new System.Drawing.Point(230, 57);
            this.labelAnoAcesso.Name = "labelAnoAcesso";
            this.labelAnoAcesso.Size = new System.Drawing.Size(26, 13);
            this.labelAnoAcesso.TabIndex = 40;
            this.labelAnoAcesso.Text = "Ano";
            // 
            // textBoxMesAcesso
            // 
            this.textBoxMesAcesso.Location = new System.Drawing.Point(118, 73);
            this.textBoxMesAcesso.Name = "textBoxMesAcesso";
            this.textBoxMesAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxMesAcesso.TabIndex = 17;
            // 
            // labelMesAcesso
            // 
            this.labelMesAcesso.AutoSize = true;
            this.labelMesAcesso.Location = new System.Drawing.Point(118, 57);
            this.labelMesAcesso.Name = "labelMesAcesso";
            this.labelMesAcesso.Size = new System.Drawing.Size(27, 13);
            this.labelMesAcesso.TabIndex = 39;
            this.labelMesAcesso.Text = "Mês";
            // 
            // textBoxAnoAcesso
            // 
            this.textBoxAnoAcesso.Location = new System.Drawing.Point(230, 73);
            this.textBoxAnoAcesso.Name = "textBoxAnoAcesso";
            this.textBoxAnoAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxAnoAcesso.TabIndex = 18;
            // 
            // labelDiaAcesso
            // 
            this.labelDiaAcesso.AutoSize = true;
            this.labelDiaAcesso.Location = new System.Drawing.Point(6, 57);
            this.labelDiaAcesso.Name = "labelDiaAcesso";
            this.labelDiaAcesso.Size = new System.Drawing.Size(23, 13);
            this.labelDiaAcesso.TabIndex = 38;
            this.labelDiaAcesso.Text = "Dia";
            // 
            // textBoxDiaAcesso
            // 
            this.textBoxDiaAcesso.Location = new System.Drawing.Point(6, 73);
            this.textBoxDiaAcesso.Name = "textBoxDiaAcesso";
            this.textBoxDiaAcesso.Size = new System.Drawing.Size(100, 20);
            this.textBoxDiaAcesso.TabIndex = 19;
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(6, 17);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(84, 13);
            this.labelURL.TabIndex = 37;
            this.labelURL.Text = "Endereço (URL)";
            // 
            // labelOnline
            // 
            this.labelOnline.AutoSize = true;
            this.labelOnline.Location = new System.Drawing.Point(404, 283);
            this.labelOnline.Name = "labelOnline";
            this.labelOnline.Size = new System.Drawing.Size(37, 13);
            this.labelOnline.TabIndex = 77;
            this.labelOnline.Text = "Online";
            // 
            // labelCurso
            // 
            this.labelCurso.AutoSize = true;
            this.labelCurso.Location = new System.Drawing.Point(405, 144);
            this.labelCurso.Name = "labelCurso";
            this.labelCurso.Size = new System.Drawing.Size(34, 13);
            this.labelCurso.TabIndex = 76;
            this.labelCurso.Text = "Curso";
            // 
            // textBoxCurso
            // 
            this.textBoxCurso.Location = new System.Drawing.Point(405, 160);
            this.textBoxCurso.Name = "textBoxCurso";
            this.textBoxCurso.Size = new System.Drawing.Size(332, 20);
            this.textBoxCurso.TabIndex = 75;
            // 
            // labelInstituicao
            // 
            this.labelInstituicao.AutoSize = true;
            this.labelInstituicao.Location = new System.Drawing.Point(405, 53);
            this.labelInstituicao.Name = "labelInstituicao";
            this.labelInstituicao.Size = new System.Drawing.Size(55, 13);
            this.labelInstituicao.TabIndex = 74;
            this.labelInstituicao.Text = "Instituição";
            // 
            // labelNumeroPaginasVolumeFolha
            // 
            this.labelNumeroPaginasVolumeFolha.AutoSize = true;
            this.labelNumeroPaginasVolumeFolha.Location = new System.Drawing.Point(18, 395);
            this.labelNumeroPaginasVolumeFolha.Name = "labelNumeroPaginasVolumeFolha";
            this.labelNumeroPaginasVolumeFolha.Size = new System.Drawing.Size(147, 13);
            this.labelNumeroPaginasVolumeFolha.TabIndex = 73;
            this.labelNumeroPaginasVolumeFolha.Text = "Número de folhas ou volumes";
            // 
            // labelAnoEntrega
            // 
            this.labelAnoEntrega.AutoSize = true;
            this.labelAnoEntrega.Location = new System.Drawing.Point(405, 92);
            this.labelAnoEntrega.Name = "labelAnoEntrega";
            this.labelAnoEntrega.Size = new System.Drawing.Size(81, 13);
            this.labelAnoEntrega.TabIndex = 72;
            this.labelAnoEntrega.Text = "Ano de Entrega";
            // 
            // labelCidade
            // 
            this.labelCidade.AutoSize = true;
            this.labelCidade.Location = new System.Drawing.Point(18, 237);
            this.labelCidade.Name = "labelCidade";
            this.labelCidade.Size = new System.Drawing.Size(75, 13);
            this.labelCidade.TabIndex = 70;
            this.labelCidade.Text = "Local (Cidade)";
            // 
            // labelSubtitulo
            // 
            this.labelSubtitulo.AutoSize = true;
            this.labelSubtitulo.Location = new System.Drawing.Point(18, 185);
            this.labelSubtitulo.Name = "labelSubtitulo";
            this.labelSubtitulo.Size = new System.Drawing.Size(50, 13);
            this.labelSubtitulo.TabIndex = 68;
            this.labelSubtitulo.Text = "Subtítulo";
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Location = new System.Drawing.Point(18, 144);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(35, 13);
            this.labelTitulo.TabIndex = 67;
            this.labelTitulo.Text = "Título";
            // 
            // labelTerceiroAutor
            // 
            this.labelTerceiroAutor.AutoSize = true;
            this.labelTerceiroAutor.Location = new System.Drawing.Point(18, 92);
            this.labelTerceiroAutor.Name = "labelTerceiroAutor";
            this.labelTerceiroAutor.Size = new System.Drawing.Size(45, 13);
            this.labelTerceiroAutor.TabIndex = 66;
            this.labelTerceiroAutor.Text = "3º Autor";
            // 
            // labelSegundoAutor
            // 
            this.labelSegundoAutor.AutoSize = true;
            this.labelSegundoAutor.Location = new System.Drawing.Point(18, 53);
            this.labelSegundoAutor.Name = "labelSegundoAutor";
            this.labelSegundoAutor.Size = new System.Drawing.Size(45, 13);
            this.labelSegundoAutor.TabIndex = 65;
            this.labelSegundoAutor.Text = "2º Autor";
            // 
            // labelAutor
            // 
            this.labelAutor.AutoSize = true;
            this.labelAutor.Location = new System.Drawing.Point(18, 12);
            this.labelAutor.Name = "labelAutor";
            this.labelAutor.Size = new System.Drawing.Size(32, 13);
            this.labelAutor.TabIndex = 64;
            this.labelAutor.Text = "Autor";
            // 
            // comboBoxOnline
            // 
            this.comboBoxOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnline.FormattingEnabled = true;
            this.comboBoxOnline.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBoxOnline.Location = new System.Drawing.Point(404, 298);
            this.comboBoxOnline.Name = "comboBoxOnline";
            this.comboBoxOnline.Size = new System.Drawing.Size(149, 21);
            this.comboBoxOnline.TabIndex = 60;
            this.comboBoxOnline.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnline_SelectedIndexChanged);
            // 
            // textBoxInstituicao
            // 
            this.textBoxInstituicao.Location = new System.Drawing.Point(405, 69);
            this.textBoxInstituicao.Name = "textBoxInstituicao";
            this.textBoxInstituicao.Size = new System.Drawing.Size(333, 20);
            this.textBoxInstituicao.TabIndex = 59;
            // 
            // textBoxNumFolVol
            // 
            this.textBoxNumFolVol.Location = new System.Drawing.Point(269, 411);
            this.textBoxNumFolVol.Name = "textBoxNumFolVol";
            this.textBoxNumFolVol.Size = new System.Drawing.Size(100, 20);
            this.textBoxNumFolVol.TabIndex = 58;
            // 
            // comboBoxNumeroFolVol
            // 
            this.comboBoxNumeroFolVol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNumeroFolVol.FormattingEnabled = true;
            this.comboBoxNumeroFolVol.Items.AddRange(new object[] {
            "Folhas",
            "Volumes"});
            this.comboBoxNumeroFolVol.Location = new System.Drawing.Point(18, 410);
            this.comboBoxNumeroFolVol.Name = "comboBoxNumeroFolVol";
            this.comboBoxNumeroFolVol.Size = new System.Drawing.Size(229, 21);
            this.comboBoxNumeroFolVol.TabIndex = 57;
            // 
            // textBoxAnoEntrega
            // 
            this.textBoxAnoEntrega.Location = new System.Drawing.Point(405, 108);
            this.textBoxAnoEntrega.Name = "textBoxAnoEntrega";
            this.textBoxAnoEntrega.Size = new System.Drawing.Size(164, 20);
            this.textBoxAnoEntrega.TabIndex = 56;
            // 
            // textBoxLocal
            // 
            this.textBoxLocal.Location = new System.Drawing.Point(18, 252);
            this.textBoxLocal.Name = "textBoxLocal";
            this.textBoxLocal.Size = new System.Drawing.Size(351, 20);
            this.textBoxLocal.TabIndex = 54;
            // 
            // textBoxSubtitulo
            // 
            this.textBoxSubtitulo.Location = new System.Drawing.Point(18, 201);
            this.textBoxSubtitulo.Name = "textBoxSubtitulo";
            this.textBoxSubtitulo.Size = new System.Drawing.Size(351, 20);
            this.textBoxSubtitulo.TabIndex = 52;
            // 
            // textBoxTitulo
            // 
            this.textBoxTitulo.Location = new System.Drawing.Point(18, 160);
            this.textBoxTitulo.Name = "textBoxTitulo";
            this.textBoxTitulo.Size = new System.Drawing.Size(351, 20);
            this.textBoxTitulo.TabIndex = 51;
            // 
            // textBoxTerceiroAutor
            // 
            this.textBoxTerceiroAutor.Location = new System.Drawing.Point(18, 108);
            this.textBoxTerceiroAutor.Name = "textBoxTerceiroAutor";
            this.textBoxTerceiroAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxTerceiroAutor.TabIndex = 50;
            // 
            // textBoxSegundoAutor
            // 
            this.textBoxSegundoAutor.Location = new System.Drawing.Point(18, 69);
            this.textBoxSegundoAutor.Name = "textBoxSegundoAutor";
            this.textBoxSegundoAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxSegundoAutor.TabIndex = 49;
            // 
            // textBoxAutor
            // 
            this.textBoxAutor.Location = new System.Drawing.Point(18, 31);
            this.textBoxAutor.Name = "textBoxAutor";
            this.textBoxAutor.Size = new System.Drawing.Size(351, 20);
            this.textBoxAutor.TabIndex = 48;
            // 
            // comboBoxTipoTrabalho
            // 
            this.comboBoxTipoTrabalho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoTrabalho.FormattingEnabled = true;
            this.comboBoxTipoTrabalho.Location = new System.Drawing.Point(18, 361);
            this.comboBoxTipoTrabalho.Name = "comboBoxTipoTrabalho";
            this.comboBoxTipoTrabalho.Size = new System.Drawing.Size(229, 21);
            this.comboBoxTipoTrabalho.TabIndex = 82;
            this.comboBoxTipoTrabalho.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoTrabalho_SelectedIndexChanged);
            // 
            // labelTipoTrabalho
            // 
            this.labelTipoTrabalho.AutoSize = true;
            this.labelTipoTrabalho.Location = new System.Drawing.Point(18, 345);
            this.labelTipoTrabalho.Name = "labelTipoTrabalho";
            this.labelTipoTrabalho.Size = new System.Drawing.Size(88, 13);
            this.labelTipoTrabalho.TabIndex = 83;
            this.labelTipoTrabalho.Text = "Tipo de Trabalho";
            // 
            // comboBoxGrau
            // 
            this.comboBoxGrau.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGrau.FormattingEnabled = true;
            this.comboBoxGrau.Location = new System.Drawing.Point(405, 31);
            this.comboBoxGrau.Name = "comboBoxGrau";
            this.comboBoxGrau.Size = new System.Drawing.Size(164, 21);
            this.comboBoxGrau.TabIndex = 84;
            // 
            // labelGrau
            // 
            this.labelGrau.AutoSize = true;
            this.labelGrau.Location = new System.Drawing.Point(405, 12);
            this.labelGrau.Name = "labelGrau";
            this.labelGrau.Size = new System.Drawing.Size(30, 13);
            this.labelGrau.TabIndex = 85;
            this.labelGrau.Text = "Grau";
            // 
            // labelDepartamento
            // 
            this.labelDepartamento.AutoSize = true;
            this.labelDepartamento.Location = new System.Drawing.Point(405, 185);
            this.labelDepartamento.Name = "labelDepartamento";
            this.labelDepartamento.Size = new System.Drawing.Size(74, 13);
            this.labelDepartamento.TabIndex = 87;
            this.labelDepartamento.Text = "Departamento";
            // 
            // textBoxDepartamento
            // 
            this.textBoxDepartamento.Location = new System.Drawing.Point(405, 201);
            this.textBoxDepartamento.Name = "textBoxDepartamento";
            this.textBoxDepartamento.Size = new System.Drawing.Size(332, 20);
            this.textBoxDepartamento.TabIndex = 86;
            // 
            // textBoxAno
            // 
            this.textBoxAno.Location = new System.Drawing.Point(18, 298);
            this.textBoxAno.Name = "textBoxAno";
            this.textBoxAno.Size = new System.Drawing.Size(166, 20);
            this.textBoxAno.TabIndex = 88;
            // 
            // textBoxCapitulo
            // 
            this.textBoxCapitulo.Location = new System.Drawing.Point(203, 298);
            this.textBoxCapitulo.Name = "textBoxCapitulo";
            this.textBoxCapitulo.Size = new System.Drawing.Size(166, 20);
            this.textBoxCapitulo.TabIndex = 89;
            // 
            // labelAno
            // 
            this.labelAno.AutoSize = true;
            this.labelAno.Location = new System.Drawing.Point(18, 279);
            this.labelAno.Name = "labelAno";
            this.labelAno.Size = new System.Drawing.Size(59, 13);
            this.labelAno.TabIndex = 90;
            this.labelAno.Text = "Ano (aaaa)";
            // 
            // labelCapitulo
            // 
            this.labelCapitulo.AutoSize = true;
            this.labelCapitulo.Location = new System.Drawing.Point(200, 282);
            this.labelCapitulo.Name = "labelCapitulo";
            this.labelCapitulo.Size = new System.Drawing.Size(47, 13);
            this.labelCapitulo.TabIndex = 91;
            this.labelCapitulo.Text = "Capítulo";
            // 
            // errorProviderTCC
            // 
            this.errorProviderTCC.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderTCC.ContainerControl = this;
            // 
            // UserControlTcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelCapitulo);
            this.Controls.Add(this.labelAno);
            this.Controls.Add(this.textBoxCapitulo);
            this.Controls.Add(this.textBoxAno);
            this.Controls.Add(this.labelDepartamento);
            this.Controls.Add(this.textBoxDepartamento);
            this.Controls.Add(this.labelGrau);
            this.Controls.Add(this.comboBoxGrau);
            this.Controls.Add(this.labelTipoTrabalho);
            this.Controls.Add(this.comboBoxTipoTrabalho);
            this.Controls.Add(this.simpleButtonGerarReferencia);
            this.Controls.Add(this.simpleButtonCancelar);
            this.Controls.Add(this.separatorControlUserControlLivro);
            this.Controls.Add(this.groupBoxOnline);
            this.Controls.Add(this.labelOnline);
            this.Controls.Add(this.labelCurso);
            this.Controls.Add(this.textBoxCurso);
            this.Controls.Add(this.labelInstituicao);
            this.Controls.Add(this.labelNumeroPaginasVolumeFolha);
            this.Controls.Add(this.labelAnoEntrega);
            this.Controls.Add(this.labelCidade);
            this.Controls.Add(this.labelSubtitulo);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.labelTerceiroAutor);
            this.Controls.Add(this.labelSegundoAutor);
            this.Controls.Add(this.labelAutor);
            this.Controls.Add(this.comboBoxOnline);
            this.Controls.Add(this.textBoxInstituicao);
            this.Controls.Add(this.textBoxNumFolVol);
            this.Controls.Add(this.comboBoxNumeroFolVol);
            this.Controls.Add(this.textBoxAnoEntrega);
            this.Controls.Add(this.textBoxLocal);
            this.Controls.Add(this.textBoxSubtitulo);
            this.Controls.Add(this.textBoxTitulo);
            this.Controls.Add(this.textBoxTerceiroAutor);
            this.Controls.Add(this.textBoxSegundoAutor);
            this.Controls.Add(this.textBoxAutor);
            this.Name = "UserControlTcc";
            this.Size = new System.Drawing.Size(790, 552);
            this.Load += new System.EventHandler(this.UserControlTCC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControlUserControlLivro)).EndInit();
            this.groupBoxOnline.ResumeLayout(false);
            this.groupBoxOnline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTCC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.Label labelCurso;
        private System.Windows.Forms.TextBox textBoxCurso;
        private System.Windows.Forms.Label labelInstituicao;
        private System.Windows.Forms.Label labelNumeroPaginasVolumeFolha;
        private System.Windows.Forms.Label labelAnoEntrega;
        private System.Windows.Forms.Label labelCidade;
        private System.Windows.Forms.Label labelSubtitulo;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Label labelTerceiroAutor;
        private System.Windows.Forms.Label labelSegundoAutor;
        private System.Windows.Forms.Label labelAutor;
        private System.Windows.Forms.ComboBox comboBoxOnline;
        private System.Windows.Forms.TextBox textBoxInstituicao;
        private System.Windows.Forms.TextBox textBoxNumFolVol;
        private System.Windows.Forms.ComboBox comboBoxNumeroFolVol;
        private System.Windows.Forms.TextBox textBoxAnoEntrega;
        private System.Windows.Forms.TextBox textBoxLocal;
        private System.Windows.Forms.TextBox textBoxSubtitulo;
        private System.Windows.Forms.TextBox textBoxTitulo;
        private System.Windows.Forms.TextBox textBoxTerceiroAutor;
        private System.Windows.Forms.TextBox textBoxSegundoAutor;
        private System.Windows.Forms.TextBox textBoxAutor;
        private System.Windows.Forms.ComboBox comboBoxTipoTrabalho;
        private System.Windows.Forms.Label labelTipoTrabalho;
        private System.Windows.Forms.ComboBox comboBoxGrau;
        private System.Windows.Forms.Label labelGrau;
        private System.Windows.Forms.Label labelDepartamento;
        private System.Windows.Forms.TextBox textBoxDepartamento;
        private System.Windows.Forms.TextBox textBoxAno;
        private System.Windows.Forms.TextBox textBoxCapitulo;
        private System.Windows.Forms.Label labelAno;
        private System.Windows.Forms.Label labelCapitulo;
        private System.Windows.Forms.ErrorProvider errorProviderTCC;
    }
}
