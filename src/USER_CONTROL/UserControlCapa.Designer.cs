namespace FormatterDevExpress.USER_CONTROL
{
    partial class UserControlCapa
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCapa));
            this.labelUniversidade = new System.Windows.Forms.Label();
            this.contextMenuStripCapa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.textBoxUniversidade = new System.Windows.Forms.TextBox();
            this.textBoxPrograma = new System.Windows.Forms.TextBox();
            this.labelPrograma = new System.Windows.Forms.Label();
            this.textBoxCurso = new System.Windows.Forms.TextBox();
            this.labelCurso = new System.Windows.Forms.Label();
            this.textBoxAutor = new System.Windows.Forms.TextBox();
            this.labelAutor = new System.Windows.Forms.Label();
            this.textBoxTitulo = new System.Windows.Forms.TextBox();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.textBoxSubtitulo = new System.Windows.Forms.TextBox();
            this.labelSubtitulo = new System.Windows.Forms.Label();
            this.labelCidade = new System.Windows.Forms.Label();
            this.labelEstado = new System.Windows.Forms.Label();
            this.textBoxSiglaUniversidade = new System.Windows.Forms.TextBox();
            this.labelSiglaUniversidade = new System.Windows.Forms.Label();
            this.searchLookUpEditEstado = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditEstadoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchLookUpEditCidade = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewEstado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comboBoxMes = new System.Windows.Forms.ComboBox();
            this.labelMes = new System.Windows.Forms.Label();
            this.spinEditAno = new DevExpress.XtraEditors.SpinEdit();
            this.labelAno = new System.Windows.Forms.Label();
            this.botaoGerarCapa = new DevExpress.XtraEditors.SimpleButton();
            this.errorProviderCapa = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditEstadoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCapa)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUniversidade
            // 
            this.labelUniversidade.AutoSize = true;
            this.labelUniversidade.Location = new System.Drawing.Point(17, 42);
            this.labelUniversidade.Name = "labelUniversidade";
            this.labelUniversidade.Size = new System.Drawing.Size(69, 13);
            this.labelUniversidade.TabIndex = 0;
            this.labelUniversidade.Text = "Universidade";
            // 
            // contextMenuStripCapa
            // 
            this.contextMenuStripCapa.Name = "contextMenuStrip1";
            this.contextMenuStripCapa.Size = new System.Drawing.Size(61, 4);
            // 
            // textBoxUniversidade
            // 
            this.textBoxUniversidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxUniversidade.Location = new System.Drawing.Point(123, 39);
            this.textBoxUniversidade.Name = "textBoxUniversidade";
            this.textBoxUniversidade.Size = new System.Drawing.Size(337, 20);
            this.textBoxUniversidade.TabIndex = 0;
            // 
            // textBoxPrograma
            // 
            this.textBoxPrograma.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxPrograma.Location = new System.Drawing.Point(123, 93);
            this.textBoxPrograma.Name = "textBoxPrograma";
            this.textBoxPrograma.Size = new System.Drawing.Size(337, 20);
            this.textBoxPrograma.TabIndex = 2;
            // 
            // labelPrograma
            // 
            this.labelPrograma.AutoSize = true;
            this.labelPrograma.Location = new System.Drawing.Point(17, 94);
            this.labelPrograma.Name = "labelPrograma";
            this.labelPrograma.Size = new System.Drawing.Size(52, 13);
            this.labelPrograma.TabIndex = 3;
            this.labelPrograma.Text = "Programa";
            // 
            // textBoxCurso
            // 
            this.textBoxCurso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCurso.Location = new System.Drawing.Point(123, 120);
            this.textBoxCurso.Name = "textBoxCurso";
            this.textBoxCurso.Size = new System.Drawing.Size(337, 20);
            this.textBoxCurso.TabIndex = 3;
            // 
            // labelCurso
            // 
            this.labelCurso.AutoSize = true;
            this.labelCurso.Location = new System.Drawing.Point(17, 120);
            this.labelCurso.Name = "labelCurso";
            this.labelCurso.Size = new System.Drawing.Size(34, 13);
            this.labelCurso.TabIndex = 5;
            this.labelCurso.Text = "Curso";
            // 
            // textBoxAutor
            // 
            this.textBoxAutor.Location = new System.Drawing.Point(123, 147);
            this.textBoxAutor.Name = "textBoxAutor";
            this.textBoxAutor.Size = new System.Drawing.Size(337, 20);
            this.textBoxAutor.TabIndex = 4;
            // 
            // labelAutor
            // 
            this.labelAutor.AutoSize = true;
            this.labelAutor.Location = new System.Drawing.Point(17, 146);
            this.labelAutor.Name = "labelAutor";
            this.labelAutor.Size = new System.Drawing.Size(32, 13);
            this.labelAutor.TabIndex = 7;
            this.labelAutor.Text = "Autor";
            // 
            // textBoxTitulo
            // 
            this.textBoxTitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTitulo.Location = new System.Drawing.Point(123, 174);
            this.textBoxTitulo.Name = "textBoxTitulo";
            this.textBoxTitulo.Size = new System.Drawing.Size(337, 20);
            this.textBoxTitulo.TabIndex = 5;
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Location = new System.Drawing.Point(17, 172);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(35, 13);
            this.labelTitulo.TabIndex = 9;
            this.labelTitulo.Text = "Título";
            // 
            // textBoxSubtitulo
            // 
            this.textBoxSubtitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxSubtitulo.Location = new System.Drawing.Point(123, 201);
            this.textBoxSubtitulo.Name = "textBoxSubtitulo";
            this.textBoxSubtitulo.Size = new System.Drawing.Size(337, 20);
            this.textBoxSubtitulo.TabIndex = 6;
            // 
            // labelSubtitulo
            // 
            this.labelSubtitulo.AutoSize = true;
            this.labelSubtitulo.Location = new System.Drawing.Point(17, 198);
            this.labelSubtitulo.Name = "labelSubtitulo";
            this.labelSubtitulo.Size = new System.Drawing.Size(50, 13);
            this.labelSubtitulo.TabIndex = 11;
            this.labelSubtitulo.Text = "Subtítulo";
            // 
            // labelCidade
            // 
            this.labelCidade.AutoSize = true;
            this.labelCidade.Location = new System.Drawing.Point(17, 250);
            this.labelCidade.Name = "labelCidade";
            this.labelCidade.Size = new System.Drawing.Size(40, 13);
            this.labelCidade.TabIndex = 13;
            this.labelCidade.Text = "Cidade";
            // 
            // labelEstado
            // 
            this.labelEstado.AutoSize = true;
            this.labelEstado.Location = new System.Drawing.Point(17, 224);
            this.labelEstado.Name = "labelEstado";
            this.labelEstado.Size = new System.Drawing.Size(40, 13);
            this.labelEstado.TabIndex = 15;
            this.labelEstado.Text = "Estado";
            // 
            // textBoxSiglaUniversidade
            // 
            this.textBoxSiglaUniversidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxSiglaUniversidade.Location = new System.Drawing.Point(123, 66);
            this.textBoxSiglaUniversidade.Name = "textBoxSiglaUniversidade";
            this.textBoxSiglaUniversidade.Size = new System.Drawing.Size(337, 20);
            this.textBoxSiglaUniversidade.TabIndex = 1;
            // 
            // labelSiglaUniversidade
            // 
            this.labelSiglaUniversidade.AutoSize = true;
            this.labelSiglaUniversidade.Location = new System.Drawing.Point(17, 68);
            this.labelSiglaUniversidade.Name = "labelSiglaUniversidade";
            this.labelSiglaUniversidade.Size = new System.Drawing.Size(95, 13);
            this.labelSiglaUniversidade.TabIndex = 17;
            this.labelSiglaUniversidade.Text = "Sigla Universidade";
            // 
            // searchLookUpEditEstado
            // 
            this.searchLookUpEditEstado.Location = new System.Drawing.Point(123, 228);
            this.searchLookUpEditEstado.Name = "searchLookUpEditEstado";
            this.searchLookUpEditEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditEstado.Properties.DisplayMember = "NOME_ESTADO";
            this.searchLookUpEditEstado.Properties.NullText = "...";
            this.searchLookUpEditEstado.Properties.ValueMember = "SIGLA_ESTADO";
            this.searchLookUpEditEstado.Properties.View = this.searchLookUpEditEstadoView;
            this.searchLookUpEditEstado.Size = new System.Drawing.Size(337, 20);
            this.searchLookUpEditEstado.TabIndex = 7;
            this.searchLookUpEditEstado.EditValueChanged += new System.EventHandler(this.searchLookUpEditEstado_EditValueChanged);
            // 
            // searchLookUpEditEstadoView
            // 
            this.searchLookUpEditEstadoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditEstadoView.Name = "searchLookUpEditEstadoView";
            this.searchLookUpEditEstadoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditEstadoView.OptionsView.ShowGroupPanel = false;
            // 
            // searchLookUpEditCidade
            // 
            this.searchLookUpEditCidade.Location = new System.Drawing.Point(123, 255);
            this.searchLookUpEditCidade.Name = "searchLookUpEditCidade";
            this.searchLookUpEditCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditCidade.Properties.DisplayMember = "NOME_CIDADE";
            this.searchLookUpEditCidade.Properties.NullText = "...";
            this.searchLookUpEditCidade.Properties.ValueMember = "NOME_CIDADE";
            this.searchLookUpEditCidade.Properties.View = this.gridViewEstado;
            this.searchLookUpEditCidade.Size = new System.Drawing.Size(337, 20);
            this.searchLookUpEditCidade.TabIndex = 8;
            // 
            // gridViewEstado
            // 
            this.gridViewEstado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewEstado.Name = "gridViewEstado";
            this.gridViewEstado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEstado.OptionsView.ShowGroupPanel = false;
            // 
            // comboBoxMes
            // 
            this.comboBoxMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMes.FormattingEnabled = true;
            this.comboBoxMes.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.comboBoxMes.Location = new System.Drawing.Point(123, 282);
            this.comboBoxMes.Name = "comboBoxMes";
            this.comboBoxMes.Size = new System.Drawing.Size(243, 21);
            this.comboBoxMes.TabIndex = 9;
            // 
            // labelMes
            // 
            this.labelMes.AutoSize = true;
            this.labelMes.Location = new System.Drawing.Point(17, 276);
            this.labelMes.Name = "labelMes";
            this.labelMes.Size = new System.Drawing.Size(27, 13);
            this.labelMes.TabIndex = 22;
            this.labelMes.Text = "Mês";
            // 
            // spinEditAno
            // 
            this.spinEditAno.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAno.Location = new System.Drawing.Point(123, 310);
            this.spinEditAno.Name = "spinEditAno";
            this.spinEditAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAno.Properties.IsFloatValue = false;
            this.spinEditAno.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEditAno.Size = new System.Drawing.Size(115, 20);
            this.spinEditAno.TabIndex = 10;
            // 
            // labelAno
            // 
            this.labelAno.AutoSize = true;
            this.labelAno.Location = new System.Drawing.Point(17, 302);
            this.labelAno.Name = "labelAno";
            this.labelAno.Size = new System.Drawing.Size(26, 13);
            this.labelAno.TabIndex = 24;
            this.labelAno.Text = "Ano";
            // 
            // botaoGerarCapa
            // 
            this.botaoGerarCapa.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarCapa.Image")));
            this.botaoGerarCapa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.botaoGerarCapa.Location = new System.Drawing.Point(321, 346);
            this.botaoGerarCapa.Name = "botaoGerarCapa";
            this.botaoGerarCapa.Size = new System.Drawing.Size(139, 49);
            this.botaoGerarCapa.TabIndex = 11;
            this.botaoGerarCapa.Click += new System.EventHandler(this.botaoGerarCapa_Click);
            // 
            // errorProviderCapa
            // 
            this.errorProviderCapa.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderCapa.ContainerControl = this;
            // 
            // UserControlCapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.botaoGerarCapa);
            this.Controls.Add(this.labelAno);
            this.Controls.Add(this.spinEditAno);
            this.Controls.Add(this.labelMes);
            this.Controls.Add(this.comboBoxMes);
            this.Controls.Add(this.searchLookUpEditCidade);
            this.Controls.Add(this.searchLookUpEditEstado);
            this.Controls.Add(this.textBoxSiglaUniversidade);
            this.Controls.Add(this.labelSiglaUniversidade);
            this.Controls.Add(this.labelEstado);
            this.Controls.Add(this.labelCidade);
            this.Controls.Add(this.textBoxSubtitulo);
            this.Controls.Add(this.labelSubtitulo);
            this.Controls.Add(this.textBoxTitulo);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.textBoxAutor);
            this.Controls.Add(this.labelAutor);
            this.Controls.Add(this.textBoxCurso);
            this.Controls.Add(this.labelCurso);
            this.Controls.Add(this.textBoxPrograma);
            this.Controls.Add(this.labelPrograma);
            this.Controls.Add(this.textBoxUniversidade);
            this.Controls.Add(this.labelUniversidade);
            this.Name = "UserControlCapa";
            this.Size = new System.Drawing.Size(479, 409);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditEstadoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelUniversidade;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCapa;
        private System.Windows.Forms.Label labelPrograma;
        private System.Windows.Forms.Label labelCurso;
        private System.Windows.Forms.Label labelAutor;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Label labelSubtitulo;
        private System.Windows.Forms.Label labelCidade;
        private System.Windows.Forms.Label labelEstado;
        private System.Windows.Forms.Label labelSiglaUniversidade;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditEstadoView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEstado;
        private System.Windows.Forms.Label labelMes;
        private System.Windows.Forms.Label labelAno;
        private DevExpress.XtraEditors.SimpleButton botaoGerarCapa;
        public System.Windows.Forms.TextBox textBoxUniversidade;
        public System.Windows.Forms.TextBox textBoxPrograma;
        public System.Windows.Forms.TextBox textBoxCurso;
        public System.Windows.Forms.TextBox textBoxAutor;
        public System.Windows.Forms.TextBox textBoxTitulo;
        public System.Windows.Forms.TextBox textBoxSubtitulo;
        public System.Windows.Forms.TextBox textBoxSiglaUniversidade;
        public DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditEstado;
        public DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditCidade;
        public System.Windows.Forms.ComboBox comboBoxMes;
        public DevExpress.XtraEditors.SpinEdit spinEditAno;
        private System.Windows.Forms.ErrorProvider errorProviderCapa;
    }
}
