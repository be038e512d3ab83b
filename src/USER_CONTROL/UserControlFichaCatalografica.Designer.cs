namespace FormatterDevExpress.USER_CONTROL
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    partial class UserControlFichaCatalografica
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlFichaCatalografica));
            this.labelAutor = new Label();
            this.textBoxAutor = new TextBox();
            this.textBoxTitulo = new TextBox();
            this.labelTitulo = new Label();
            this.labelNumeroFolhas = new Label();
            this.textBoxOrientador = new TextBox();
            this.labelOrientador = new Label();
            this.textBoxObjetivo = new TextBox();
            this.labelObjetivo = new Label();
            this.textBoxAssunto = new TextBox();
            this.labelAssunto = new Label();
            this.textBoxCoorientador = new TextBox();
            this.labelCoorientador = new Label();
            this.textBoxSubtitulo = new TextBox();
            this.labelSubtitulo = new Label();
            this.labelAno = new Label();
            this.labelPaginaInicial = new Label();
            this.labelPaginaFinal = new Label();
            this.groupBoxReferencias = new GroupBox();
            this.spinEditPaginaInicial = new SpinEdit();
            this.spinEditPaginaFinal = new SpinEdit();
            this.botaoGerarFichaCatalográfica = new SimpleButton();
            this.spinEditAno = new SpinEdit();
            this.spinEditNumeroFolhas = new SpinEdit();
            this.comboBoxTipoTrabalho = new ComboBox();
            this.labelTipoTrabalho = new Label();
            this.groupBoxReferencias.SuspendLayout();
            ((ISupportInitialize)(this.spinEditPaginaInicial.Properties)).BeginInit();
            ((ISupportInitialize)(this.spinEditPaginaFinal.Properties)).BeginInit();
            ((ISupportInitialize)(this.spinEditAno.Properties)).BeginInit();
            ((ISupportInitialize)(this.spinEditNumeroFolhas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAutor
            // 
            this.labelAutor.AutoSize = true;
            this.labelAutor.Location = new System.Drawing.Point(30, 21);
            this.labelAutor.Name = "labelAutor";
            this.labelAutor.Size = new System.Drawing.Size(35, 13);
            this.labelAutor.TabIndex = 0;
            this.labelAutor.Text = "Autor:";
            // 
            // textBoxAutor
            // 
            this.textBoxAutor.Location = new System.Drawing.Point(125, 18);
            this.textBoxAutor.Name = "textBoxAutor";
            this.textBoxAutor.ReadOnly = true;
            this.textBoxAutor.Size = new System.Drawing.Size(410, 20);
            this.textBoxAutor.TabIndex = 0;
            // 
            // textBoxTitulo
            // 
            this.textBoxTitulo.Location = new System.Drawing.Point(125, 44);
            this.textBoxTitulo.Name = "textBoxTitulo";
            this.textBoxTitulo.ReadOnly = true;
            this.textBoxTitulo.Size = new System.Drawing.Size(410, 20);
            this.textBoxTitulo.TabIndex = 1;
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Location = new System.Drawing.Point(30, 44);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(38, 13);
            this.labelTitulo.TabIndex = 2;
            this.labelTitulo.Text = "Título:";
            // 
            // labelNumeroFolhas
            // 
            this.labelNumeroFolhas.AutoSize = true;
            this.labelNumeroFolhas.Location = new System.Drawing.Point(30, 125);
            this.labelNumeroFolhas.Name = "labelNumeroFolhas";
            this.labelNumeroFolhas.Size = new System.Drawing.Size(96, 13);
            this.labelNumeroFolhas.TabIndex = 4;
            this.labelNumeroFolhas.Text = "Número de Folhas:";
            // 
            // textBoxOrientador
            // 
            this.textBoxOrientador.Location = new System.Drawing.Point(125, 148);
            this.textBoxOrientador.Name = "textBoxOrientador";
            this.textBoxOrientador.ReadOnly = true;
            this.textBoxOrientador.Size = new System.Drawing.Size(410, 20);
            this.textBoxOrientador.TabIndex = 5;
            // 
            // labelOrientador
            // 
            this.labelOrientador.AutoSize = true;
            this.labelOrientador.Location = new System.Drawing.Point(30, 148);
            this.labelOrientador.Name = "labelOrientador";
            this.labelOrientador.Size = new System.Drawing.Size(59, 13);
            this.labelOrientador.TabIndex = 6;
            this.labelOrientador.Text = "Orientador:";
            // 
            // textBoxObjetivo
            // 
            this.textBoxObjetivo.Location = new System.Drawing.Point(124, 243);
            this.textBoxObjetivo.Multiline = true;
            this.textBoxObjetivo.Name = "textBoxObjetivo";
            this.textBoxObjetivo.Size = new System.Drawing.Size(410, 41);
            this.textBoxObjetivo.TabIndex = 7;
            // 
            // labelObjetivo
            // 
            this.labelObjetivo.AutoSize = true;
            this.labelObjetivo.Location = new System.Drawing.Point(29, 246);
            this.labelObjetivo.Name = "labelObjetivo";
            this.labelObjetivo.Size = new System.Drawing.Size(49, 13);
            this.labelObjetivo.TabIndex = 8;
            this.labelObjetivo.Text = "Objetivo:";
            // 
            // textBoxAssunto
            // 
            this.textBoxAssunto.Location = new System.Drawing.Point(119, 359);
            this.textBoxAssunto.Multiline = true;
            this.textBoxAssunto.Name = "textBoxAssunto";
            this.textBoxAssunto.Size = new System.Drawing.Size(416, 41);
            this.textBoxAssunto.TabIndex = 9;
            // 
            // labelAssunto
            // 
            this.labelAssunto.AutoSize = true;
            this.labelAssunto.Location = new System.Drawing.Point(30, 359);
            this.labelAssunto.Name = "labelAssunto";
            this.labelAssunto.Size = new System.Drawing.Size(48, 13);
            this.labelAssunto.TabIndex = 12;
            this.labelAssunto.Text = "Assunto:";
            // 
            // textBoxCoorientador
            // 
            this.textBoxCoorientador.Location = new System.Drawing.Point(125, 174);
            this.textBoxCoorientador.Name = "textBoxCoorientador";
            this.textBoxCoorientador.ReadOnly = true;
            this.textBoxCoorientador.Size = new System.Drawing.Size(410, 20);
            this.textBoxCoorientador.TabIndex = 6;
            // 
            // labelCoorientador
            // 
            this.labelCoorientador.AutoSize = true;
            this.labelCoorientador.Location = new System.Drawing.Point(30, 174);
            this.labelCoorientador.Name = "labelCoorientador";
            this.labelCoorientador.Size = new System.Drawing.Size(70, 13);
            this.labelCoorientador.TabIndex = 14;
            this.labelCoorientador.Text = "Coorientador:";
            // 
            // textBoxSubtitulo
            // 
            this.textBoxSubtitulo.Location = new System.Drawing.Point(125, 70);
            this.textBoxSubtitulo.Name = "textBoxSubtitulo";
            this.textBoxSubtitulo.ReadOnly = true;
            this.textBoxSubtitulo.Size = new System.Drawing.Size(410, 20);
            this.textBoxSubtitulo.TabIndex = 2;
            // 
            // labelSubtitulo
            // 
            this.labelSubtitulo.AutoSize = true;
            this.labelSubtitulo.Location = new System.Drawing.Point(30, 70);
            this.labelSubtitulo.Name = "labelSubtitulo";
            this.labelSubtitulo.Size = new System.Drawing.Size(53, 13);
            this.labelSubtitulo.TabIndex = 16;
            this.labelSubtitulo.Text = "Subtítulo:";
            // 
            // labelAno
            // 
            this.labelAno.AutoSize = true;
            this.labelAno.Location = new System.Drawing.Point(30, 96);
            this.labelAno.Name = "labelAno";
            this.labelAno.Size = new System.Drawing.Size(29, 13);
            this.labelAno.TabIndex = 19;
            this.labelAno.Text = "Ano:";
            // 
            // labelPaginaInicial
            // 
            this.labelPaginaInicial.AutoSize = true;
            this.labelPaginaInicial.Location = new System.Drawing.Point(13, 32);
            this.labelPaginaInicial.Name = "labelPaginaInicial";
            this.labelPaginaInicial.Size = new System.Drawing.Size(73, 13);
            this.labelPaginaInicial.TabIndex = 21;
            this.labelPaginaInicial.Text = "Página Inicial:";
            // 
            // labelPaginaFinal
            // 
            this.labelPaginaFinal.AutoSize = true;
            this.labelPaginaFinal.Location = new System.Drawing.Point(227, 31);
            this.labelPaginaFinal.Name = "labelPaginaFinal";
            this.labelPaginaFinal.Size = new System.Drawing.Size(68, 13);
            this.labelPaginaFinal.TabIndex = 23;
            this.labelPaginaFinal.Text = "Página Final:";
            // 
            // groupBoxReferencias
            // 
            this.groupBoxReferencias.Controls.Add(this.spinEditPaginaInicial);
            this.groupBoxReferencias.Controls.Add(this.spinEditPaginaFinal);
            this.groupBoxReferencias.Controls.Add(this.labelPaginaFinal);
            this.groupBoxReferencias.Controls.Add(this.labelPaginaInicial);
            this.groupBoxReferencias.Location = new System.Drawing.Point(119, 290);
            this.groupBoxReferencias.Name = "groupBoxReferencias";
            this.groupBoxReferencias.Size = new System.Drawing.Size(416, 63);
            this.groupBoxReferencias.TabIndex = 8;
            this.groupBoxReferencias.TabStop = false;
            this.groupBoxReferencias.Text = "Referências Bigliográficas";
            // 
            // spinEditPaginaInicial
            // 
            this.spinEditPaginaInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPaginaInicial.Location = new System.Drawing.Point(92, 29);
            this.spinEditPaginaInicial.Name = "spinEditPaginaInicial";
            this.spinEditPaginaInicial.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPaginaInicial.Size = new System.Drawing.Size(99, 20);
            this.spinEditPaginaInicial.TabIndex = 0;
            // 
            // spinEditPaginaFinal
            // 
            this.spinEditPaginaFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPaginaFinal.Location = new System.Drawing.Point(297, 29);
            this.spinEditPaginaFinal.Name = "spinEditPaginaFinal";
            this.spinEditPaginaFinal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPaginaFinal.Size = new System.Drawing.Size(99, 20);
            this.spinEditPaginaFinal.TabIndex = 1;
            // 
            // botaoGerarFichaCatalográfica
            // 
            this.botaoGerarFichaCatalográfica.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarFichaCatalográfica.Image")));
            this.botaoGerarFichaCatalográfica.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.botaoGerarFichaCatalográfica.Location = new System.Drawing.Point(423, 406);
            this.botaoGerarFichaCatalográfica.Name = "botaoGerarFichaCatalográfica";
            this.botaoGerarFichaCatalográfica.Size = new System.Drawing.Size(112, 35);
            this.botaoGerarFichaCatalográfica.TabIndex = 10;
            this.botaoGerarFichaCatalográfica.Click += new System.EventHandler(this.botaoGerarFichaCatalográfica_Click);
            // 
            // spinEditAno
            // 
            this.spinEditAno.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAno.Location = new System.Drawing.Point(125, 97);
            this.spinEditAno.Name = "spinEditAno";
            this.spinEditAno.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAno.Properties.ReadOnly = true;
            this.spinEditAno.Size = new System.Drawing.Size(126, 20);
            this.spinEditAno.TabIndex = 3;
            // 
            // spinEditNumeroFolhas
            // 
            this.spinEditNumeroFolhas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditNumeroFolhas.Location = new System.Drawing.Point(125, 122);
            this.spinEditNumeroFolhas.Name = "spinEditNumeroFolhas";
            this.spinEditNumeroFolhas.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditNumeroFolhas.Size = new System.Drawing.Size(126, 20);
            this.spinEditNumeroFolhas.TabIndex = 4;
            // 
            // comboBoxTipoTrabalho
            // 
            this.comboBoxTipoTrabalho.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTipoTrabalho.FormattingEnabled = true;
            this.comboBoxTipoTrabalho.Items.AddRange(new object[] {
            "DISSERTAÇÃO",
            "TCC"});
            this.comboBoxTipoTrabalho.Location = new System.Drawing.Point(124, 213);
            this.comboBoxTipoTrabalho.Name = "comboBoxTipoTrabalho";
            this.comboBoxTipoTrabalho.Size = new System.Drawing.Size(186, 21);
            this.comboBoxTipoTrabalho.TabIndex = 20;
            this.comboBoxTipoTrabalho.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoTrabalho_SelectedIndexChanged);
            // 
            // labelTipoTrabalho
            // 
            this.labelTipoTrabalho.AutoSize = true;
            this.labelTipoTrabalho.Location = new System.Drawing.Point(27, 216);
            this.labelTipoTrabalho.Name = "labelTipoTrabalho";
            this.labelTipoTrabalho.Size = new System.Drawing.Size(91, 13);
            this.labelTipoTrabalho.TabIndex = 21;
            this.labelTipoTrabalho.Text = "Tipo de Trabalho:";
            // 
            // UserControlFichaCatalografica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelTipoTrabalho);
            this.Controls.Add(this.comboBoxTipoTrabalho);
            this.Controls.Add(this.spinEditNumeroFolhas);
            this.Controls.Add(this.spinEditAno);
            this.Controls.Add(this.botaoGerarFichaCatalográfica);
            this.Controls.Add(this.groupBoxReferencias);
            this.Controls.Add(this.labelAno);
            this.Controls.Add(this.textBoxSubtitulo);
            this.Controls.Add(this.labelSubtitulo);
            this.Controls.Add(this.textBoxCoorientador);
            this.Controls.Add(this.labelCoorientador);
            this.Controls.Add(this.textBoxAssunto);
            this.Controls.Add(this.labelAssunto);
            this.Controls.Add(this.textBoxObjetivo);
            this.Controls.Add(this.labelObjetivo);
            this.Controls.Add(this.textBoxOrientador);
            this.Controls.Add(this.labelOrientador);
            this.Controls.Add(this.labelNumeroFolhas);
            this.Controls.Add(this.textBoxTitulo);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.textBoxAutor);
            this.Controls.Add(this.labelAutor);
            this.Name = "UserControlFichaCatalografica";
            this.Size = new System.Drawing.Size(554, 459);
            this.groupBoxReferencias.ResumeLayout(false);
            this.groupBoxReferencias.PerformLayout();
            ((ISupportInitialize)(this.spinEditPaginaInicial.Properties)).EndInit();
            ((ISupportInitialize)(this.spinEditPaginaFinal.Properties)).EndInit();
            ((ISupportInitialize)(this.spinEditAno.Properties)).EndInit();
            ((ISupportInitialize)(this.spinEditNumeroFolhas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelAutor;
        private Label labelTitulo;
        private Label labelNumeroFolhas;
        private Label labelOrientador;
        private Label labelObjetivo;
        private Label labelAssunto;
        private Label labelCoorientador;
        private Label labelSubtitulo;
        private Label labelAno;
        private Label labelPaginaInicial;
        private Label labelPaginaFinal;
        private GroupBox groupBoxReferencias;
        public TextBox textBoxAutor;
        public TextBox textBoxTitulo;
        public TextBox textBoxOrientador;
        public TextBox textBoxObjetivo;
        public TextBox textBoxAssunto;
        public TextBox textBoxCoorientador;
        public TextBox textBoxSubtitulo;
        private SimpleButton botaoGerarFichaCatalográfica;
        public SpinEdit spinEditPaginaInicial;
        public SpinEdit spinEditPaginaFinal;
        public SpinEdit spinEditAno;
        public SpinEdit spinEditNumeroFolhas;

        private ComboBox comboBoxTipoTrabalho;
        private Label labelTipoTrabalho;
    }
}
