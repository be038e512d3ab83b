namespace FormatterDevExpress.USER_CONTROL
{
    partial class UserControlFolhaAprovacao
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlFolhaAprovacao));
            this.labelPrimeiroExaminador = new System.Windows.Forms.Label();
            this.textBoxExaminador1 = new System.Windows.Forms.TextBox();
            this.textBoxUniversidadeExaminador1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxExaminador2 = new System.Windows.Forms.TextBox();
            this.labelSegundoExaminador = new System.Windows.Forms.Label();
            this.textBoxUniversidadeExaminador2 = new System.Windows.Forms.TextBox();
            this.labelUniversidadeSegundoExaminador = new System.Windows.Forms.Label();
            this.textBoxUniversidadeExaminador3 = new System.Windows.Forms.TextBox();
            this.labelUniversidadeTerceiroExaminador = new System.Windows.Forms.Label();
            this.textBoxExaminador3 = new System.Windows.Forms.TextBox();
            this.labelTerceiroExaminador = new System.Windows.Forms.Label();
            this.botaoGerarFolhaAprovacao = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxTituloExaminador1 = new System.Windows.Forms.ComboBox();
            this.labelTituloExaminador1 = new System.Windows.Forms.Label();
            this.labelTituloExaminador2 = new System.Windows.Forms.Label();
            this.comboBoxTituloExaminador2 = new System.Windows.Forms.ComboBox();
            this.labelTituloExaminador3 = new System.Windows.Forms.Label();
            this.comboBoxTituloExaminador3 = new System.Windows.Forms.ComboBox();
            this.groupBoxExaminador1 = new System.Windows.Forms.GroupBox();
            this.groupBoxExaminador2 = new System.Windows.Forms.GroupBox();
            this.groupBoxExaminador3 = new System.Windows.Forms.GroupBox();
            this.errorProviderFolhaDeAprovacao = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxExaminador1.SuspendLayout();
            this.groupBoxExaminador2.SuspendLayout();
            this.groupBoxExaminador3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFolhaDeAprovacao)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPrimeiroExaminador
            // 
            this.labelPrimeiroExaminador.AutoSize = true;
            this.labelPrimeiroExaminador.Location = new System.Drawing.Point(15, 28);
            this.labelPrimeiroExaminador.Name = "labelPrimeiroExaminador";
            this.labelPrimeiroExaminador.Size = new System.Drawing.Size(35, 13);
            this.labelPrimeiroExaminador.TabIndex = 0;
            this.labelPrimeiroExaminador.Text = "Nome";
            // 
            // textBoxExaminador1
            // 
            this.textBoxExaminador1.Location = new System.Drawing.Point(18, 44);
            this.textBoxExaminador1.Name = "textBoxExaminador1";
            this.textBoxExaminador1.Size = new System.Drawing.Size(449, 20);
            this.textBoxExaminador1.TabIndex = 0;
            // 
            // textBoxUniversidadeExaminador1
            // 
            this.textBoxUniversidadeExaminador1.Location = new System.Drawing.Point(18, 87);
            this.textBoxUniversidadeExaminador1.Name = "textBoxUniversidadeExaminador1";
            this.textBoxUniversidadeExaminador1.Size = new System.Drawing.Size(449, 20);
            this.textBoxUniversidadeExaminador1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Universidade";
            // 
            // textBoxExaminador2
            // 
            this.textBoxExaminador2.Location = new System.Drawing.Point(17, 53);
            this.textBoxExaminador2.Name = "textBoxExaminador2";
            this.textBoxExaminador2.Size = new System.Drawing.Size(449, 20);
            this.textBoxExaminador2.TabIndex = 0;
            // 
            // labelSegundoExaminador
            // 
            this.labelSegundoExaminador.AutoSize = true;
            this.labelSegundoExaminador.Location = new System.Drawing.Point(14, 37);
            this.labelSegundoExaminador.Name = "labelSegundoExaminador";
            this.labelSegundoExaminador.Size = new System.Drawing.Size(35, 13);
            this.labelSegundoExaminador.TabIndex = 5;
            this.labelSegundoExaminador.Text = "Nome";
            // 
            // textBoxUniversidadeExaminador2
            // 
            this.textBoxUniversidadeExaminador2.Location = new System.Drawing.Point(17, 90);
            this.textBoxUniversidadeExaminador2.Name = "textBoxUniversidadeExaminador2";
            this.textBoxUniversidadeExaminador2.Size = new System.Drawing.Size(449, 20);
            this.textBoxUniversidadeExaminador2.TabIndex = 1;
            // 
            // labelUniversidadeSegundoExaminador
            // 
            this.labelUniversidadeSegundoExaminador.AutoSize = true;
            this.labelUniversidadeSegundoExaminador.Location = new System.Drawing.Point(14, 76);
            this.labelUniversidadeSegundoExaminador.Name = "labelUniversidadeSegundoExaminador";
            this.labelUniversidadeSegundoExaminador.Size = new System.Drawing.Size(69, 13);
            this.labelUniversidadeSegundoExaminador.TabIndex = 7;
            this.labelUniversidadeSegundoExaminador.Text = "Universidade";
            // 
            // textBoxUniversidadeExaminador3
            // 
            this.textBoxUniversidadeExaminador3.Location = new System.Drawing.Point(17, 82);
            this.textBoxUniversidadeExaminador3.Name = "textBoxUniversidadeExaminador3";
            this.textBoxUniversidadeExaminador3.Size = new System.Drawing.Size(449, 20);
            this.textBoxUniversidadeExaminador3.TabIndex = 1;
            // 
            // labelUniversidadeTerceiroExaminador
            // 
            this.labelUniversidadeTerceiroExaminador.AutoSize = true;
            this.labelUniversidadeTerceiroExaminador.Location = new System.Drawing.Point(14, 68);
            this.labelUniversidadeTerceiroExaminador.Name = "labelUniversidadeTerceiroExaminador";
            this.labelUniversidadeTerceiroExaminador.Size = new System.Drawing.Size(69, 13);
            this.labelUniversidadeTerceiroExaminador.TabIndex = 11;
            this.labelUniversidadeTerceiroExaminador.Text = "Universidade";
            // 
            // textBoxExaminador3
            // 
            this.textBoxExaminador3.Location = new System.Drawing.Point(17, 45);
            this.textBoxExaminador3.Name = "textBoxExaminador3";
            this.textBoxExaminador3.Size = new System.Drawing.Size(449, 20);
            this.textBoxExaminador3.TabIndex = 0;
            // 
            // labelTerceiroExaminador
            // 
            this.labelTerceiroExaminador.AutoSize = true;
            this.labelTerceiroExaminador.Location = new System.Drawing.Point(14, 29);
            this.labelTerceiroExaminador.Name = "labelTerceiroExaminador";
            this.labelTerceiroExaminador.Size = new System.Drawing.Size(35, 13);
            this.labelTerceiroExaminador.TabIndex = 9;
            this.labelTerceiroExaminador.Text = "Nome";
            // 
            // botaoGerarFolhaAprovacao
            // 
            this.botaoGerarFolhaAprovacao.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarFolhaAprovacao.Image")));
            this.botaoGerarFolhaAprovacao.Location = new System.Drawing.Point(375, 549);
            this.botaoGerarFolhaAprovacao.Name = "botaoGerarFolhaAprovacao";
            this.botaoGerarFolhaAprovacao.Size = new System.Drawing.Size(145, 48);
            this.botaoGerarFolhaAprovacao.TabIndex = 3;
            this.botaoGerarFolhaAprovacao.Text = "Folha de Aprovação";
            this.botaoGerarFolhaAprovacao.Click += new System.EventHandler(this.botaoGerarFolhaAprovacao_Click);
            // 
            // comboBoxTituloExaminador1
            // 
            this.comboBoxTituloExaminador1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTituloExaminador1.FormattingEnabled = true;
            this.comboBoxTituloExaminador1.Items.AddRange(new object[] {
            "M.Sc - Mestre",
            "D.Sc - Doutor",
            "P.h.D - Pós Doutroado"});
            this.comboBoxTituloExaminador1.Location = new System.Drawing.Point(18, 129);
            this.comboBoxTituloExaminador1.Name = "comboBoxTituloExaminador1";
            this.comboBoxTituloExaminador1.Size = new System.Drawing.Size(166, 21);
            this.comboBoxTituloExaminador1.TabIndex = 2;
            // 
            // labelTituloExaminador1
            // 
            this.labelTituloExaminador1.AutoSize = true;
            this.labelTituloExaminador1.Location = new System.Drawing.Point(18, 111);
            this.labelTituloExaminador1.Name = "labelTituloExaminador1";
            this.labelTituloExaminador1.Size = new System.Drawing.Size(91, 13);
            this.labelTituloExaminador1.TabIndex = 29;
            this.labelTituloExaminador1.Text = "Título Acadêmico";
            // 
            // labelTituloExaminador2
            // 
            this.labelTituloExaminador2.AutoSize = true;
            this.labelTituloExaminador2.Location = new System.Drawing.Point(17, 115);
            this.labelTituloExaminador2.Name = "labelTituloExaminador2";
            this.labelTituloExaminador2.Size = new System.Drawing.Size(91, 13);
            this.labelTituloExaminador2.TabIndex = 31;
            this.labelTituloExaminador2.Text = "Título Acadêmico";
            // 
            // comboBoxTituloExaminador2
            // 
            this.comboBoxTituloExaminador2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTituloExaminador2.FormattingEnabled = true;
            this.comboBoxTituloExaminador2.Items.AddRange(new object[] {
            "M.Sc - Mestre",
            "D.Sc - Doutor",
            "P.h.D - Pós Doutroado"});
            this.comboBoxTituloExaminador2.Location = new System.Drawing.Point(17, 133);
            this.comboBoxTituloExaminador2.Name = "comboBoxTituloExaminador2";
            this.comboBoxTituloExaminador2.Size = new System.Drawing.Size(166, 21);
            this.comboBoxTituloExaminador2.TabIndex = 2;
            // 
            // labelTituloExaminador3
            // 
            this.labelTituloExaminador3.AutoSize = true;
            this.labelTituloExaminador3.Location = new System.Drawing.Point(17, 108);
            this.labelTituloExaminador3.Name = "labelTituloExaminador3";
            this.labelTituloExaminador3.Size = new System.Drawing.Size(91, 13);
            this.labelTituloExaminador3.TabIndex = 33;
            this.labelTituloExaminador3.Text = "Título Acadêmico";
            // 
            // comboBoxTituloExaminador3
            // 
            this.comboBoxTituloExaminador3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTituloExaminador3.FormattingEnabled = true;
            this.comboBoxTituloExaminador3.Items.AddRange(new object[] {
            "M.Sc - Mestre",
            "D.Sc - Doutor",
            "P.h.D - Pós Doutroado"});
            this.comboBoxTituloExaminador3.Location = new System.Drawing.Point(17, 125);
            this.comboBoxTituloExaminador3.Name = "comboBoxTituloExaminador3";
            this.comboBoxTituloExaminador3.Size = new System.Drawing.Size(166, 21);
            this.comboBoxTituloExaminador3.TabIndex = 2;
            // 
            // groupBoxExaminador1
            // 
            this.groupBoxExaminador1.Controls.Add(this.textBoxExaminador1);
            this.groupBoxExaminador1.Controls.Add(this.labelPrimeiroExaminador);
            this.groupBoxExaminador1.Controls.Add(this.label1);
            this.groupBoxExaminador1.Controls.Add(this.textBoxUniversidadeExaminador1);
            this.groupBoxExaminador1.Controls.Add(this.comboBoxTituloExaminador1);
            this.groupBoxExaminador1.Controls.Add(this.labelTituloExaminador1);
            this.groupBoxExaminador1.Location = new System.Drawing.Point(3, 12);
            this.groupBoxExaminador1.Name = "groupBoxExaminador1";
            this.groupBoxExaminador1.Size = new System.Drawing.Size(517, 174);
            this.groupBoxExaminador1.TabIndex = 0;
            this.groupBoxExaminador1.TabStop = false;
            this.groupBoxExaminador1.Text = "Primeiro Examinador";
            // 
            // groupBoxExaminador2
            // 
            this.groupBoxExaminador2.Controls.Add(this.textBoxExaminador2);
            this.groupBoxExaminador2.Controls.Add(this.labelSegundoExaminador);
            this.groupBoxExaminador2.Controls.Add(this.labelUniversidadeSegundoExaminador);
            this.groupBoxExaminador2.Controls.Add(this.textBoxUniversidadeExaminador2);
            this.groupBoxExaminador2.Controls.Add(this.labelTituloExaminador2);
            this.groupBoxExaminador2.Controls.Add(this.comboBoxTituloExaminador2);
            this.groupBoxExaminador2.Location = new System.Drawing.Point(4, 193);
            this.groupBoxExaminador2.Name = "groupBoxExaminador2";
            this.groupBoxExaminador2.Size = new System.Drawing.Size(516, 178);
            this.groupBoxExaminador2.TabIndex = 1;
            this.groupBoxExaminador2.TabStop = false;
            this.groupBoxExaminador2.Text = "Segundo Examinador";
            // 
            // groupBoxExaminador3
            // 
            this.groupBoxExaminador3.Controls.Add(this.textBoxExaminador3);
            this.groupBoxExaminador3.Controls.Add(this.labelTerceiroExaminador);
            this.groupBoxExaminador3.Controls.Add(this.labelUniversidadeTerceiroExaminador);
            this.groupBoxExaminador3.Controls.Add(this.labelTituloExaminador3);
            this.groupBoxExaminador3.Controls.Add(this.textBoxUniversidadeExaminador3);
            this.groupBoxExaminador3.Controls.Add(this.comboBoxTituloExaminador3);
            this.groupBoxExaminador3.Location = new System.Drawing.Point(4, 378);
            this.groupBoxExaminador3.Name = "groupBoxExaminador3";
            this.groupBoxExaminador3.Size = new System.Drawing.Size(516, 165);
            this.groupBoxExaminador3.TabIndex = 2;
            this.groupBoxExaminador3.TabStop = false;
            this.groupBoxExaminador3.Text = "Terceiro Examinador";
            // 
            // errorProviderFolhaDeAprovacao
            // 
            this.errorProviderFolhaDeAprovacao.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderFolhaDeAprovacao.ContainerControl = this;
            // 
            // UserControlFolhaAprovacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBoxExaminador3);
            this.Controls.Add(this.groupBoxExaminador2);
            this.Controls.Add(this.groupBoxExaminador1);
            this.Controls.Add(this.botaoGerarFolhaAprovacao);
            this.Name = "UserControlFolhaAprovacao";
            this.Size = new System.Drawing.Size(535, 606);
            this.groupBoxExaminador1.ResumeLayout(false);
            this.groupBoxExaminador1.PerformLayout();
            this.groupBoxExaminador2.ResumeLayout(false);
            this.groupBoxExaminador2.PerformLayout();
            this.groupBoxExaminador3.ResumeLayout(false);
            this.groupBoxExaminador3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFolhaDeAprovacao)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelPrimeiroExaminador;
        public System.Windows.Forms.TextBox textBoxExaminador1;
        public System.Windows.Forms.TextBox textBoxUniversidadeExaminador1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBoxExaminador2;
        private System.Windows.Forms.Label labelSegundoExaminador;
        public System.Windows.Forms.TextBox textBoxUniversidadeExaminador2;
        private System.Windows.Forms.Label labelUniversidadeSegundoExaminador;
        public System.Windows.Forms.TextBox textBoxUniversidadeExaminador3;
        private System.Windows.Forms.Label labelUniversidadeTerceiroExaminador;
        public System.Windows.Forms.TextBox textBoxExaminador3;
        private System.Windows.Forms.Label labelTerceiroExaminador;
        private DevExpress.XtraEditors.SimpleButton botaoGerarFolhaAprovacao;
        private System.Windows.Forms.Label labelTituloExaminador1;
        private System.Windows.Forms.Label labelTituloExaminador2;
        private System.Windows.Forms.Label labelTituloExaminador3;
        public System.Windows.Forms.ComboBox comboBoxTituloExaminador1;
        public System.Windows.Forms.ComboBox comboBoxTituloExaminador2;
        public System.Windows.Forms.ComboBox comboBoxTituloExaminador3;
        private System.Windows.Forms.GroupBox groupBoxExaminador1;
        private System.Windows.Forms.GroupBox groupBoxExaminador2;
        private System.Windows.Forms.GroupBox groupBoxExaminador3;
        private System.Windows.Forms.ErrorProvider errorProviderFolhaDeAprovacao;
    }
}
