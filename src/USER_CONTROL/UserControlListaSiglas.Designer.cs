namespace FormatterDevExpress.USER_CONTROL
{
    partial class UserControlListaSiglas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlListaSiglas));
            this.labelSigla = new System.Windows.Forms.Label();
            this.labelSignificado = new System.Windows.Forms.Label();
            this.textBoxSigla = new System.Windows.Forms.TextBox();
            this.textBoxSignificado = new System.Windows.Forms.TextBox();
            this.gridControlSiglas = new DevExpress.XtraGrid.GridControl();
            this.gridViewSiglas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdProjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSignificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.botaoGerarListaSiglas = new DevExpress.XtraEditors.SimpleButton();
            this.errorProviderListaSiglas = new System.Windows.Forms.ErrorProvider(this.components);
            this.simpleButtonInserirSigla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSiglas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSiglas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderListaSiglas)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSigla
            // 
            this.labelSigla.AutoSize = true;
            this.labelSigla.Location = new System.Drawing.Point(23, 19);
            this.labelSigla.Name = "labelSigla";
            this.labelSigla.Size = new System.Drawing.Size(30, 13);
            this.labelSigla.TabIndex = 0;
            this.labelSigla.Text = "Sigla";
            // 
            // labelSignificado
            // 
            this.labelSignificado.AutoSize = true;
            this.labelSignificado.Location = new System.Drawing.Point(129, 19);
            this.labelSignificado.Name = "labelSignificado";
            this.labelSignificado.Size = new System.Drawing.Size(59, 13);
            this.labelSignificado.TabIndex = 1;
            this.labelSignificado.Text = "Significado";
            // 
            // textBoxSigla
            // 
            this.textBoxSigla.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxSigla.Location = new System.Drawing.Point(26, 36);
            this.textBoxSigla.Name = "textBoxSigla";
            this.textBoxSigla.Size = new System.Drawing.Size(100, 20);
            this.textBoxSigla.TabIndex = 0;
            // 
            // textBoxSignificado
            // 
            this.textBoxSignificado.Location = new System.Drawing.Point(132, 36);
            this.textBoxSignificado.Name = "textBoxSignificado";
            this.textBoxSignificado.Size = new System.Drawing.Size(261, 20);
            this.textBoxSignificado.TabIndex = 1;
            // 
            // gridControlSiglas
            // 
            this.gridControlSiglas.Location = new System.Drawing.Point(26, 73);
            this.gridControlSiglas.MainView = this.gridViewSiglas;
            this.gridControlSiglas.Name = "gridControlSiglas";
            this.gridControlSiglas.Size = new System.Drawing.Size(448, 386);
            this.gridControlSiglas.TabIndex = 4;
            this.gridControlSiglas.TabStop = false;
            this.gridControlSiglas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSiglas});
            this.gridControlSiglas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlSiglas_KeyDown);
            // 
            // gridViewSiglas
            // 
            this.gridViewSiglas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdSigla,
            this.gridColumnIdProjeto,
            this.gridColumnIdCapitulo,
            this.gridColumnSigla,
            this.gridColumnSignificado});
            this.gridViewSiglas.GridControl = this.gridControlSiglas;
            this.gridViewSiglas.Name = "gridViewSiglas";
            this.gridViewSiglas.OptionsBehavior.Editable = false;
            // 
            // gridColumnIdSigla
            // 
            this.gridColumnIdSigla.Caption = "IdSigla";
            this.gridColumnIdSigla.FieldName = "IdSigla";
            this.gridColumnIdSigla.Name = "gridColumnIdSigla";
            this.gridColumnIdSigla.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnIdProjeto
            // 
            this.gridColumnIdProjeto.Caption = "IdProjeto";
            this.gridColumnIdProjeto.FieldName = "IdProjeto";
            this.gridColumnIdProjeto.Name = "gridColumnIdProjeto";
            this.gridColumnIdProjeto.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnIdCapitulo
            // 
            this.gridColumnIdCapitulo.Caption = "IdCapitulo";
            this.gridColumnIdCapitulo.FieldName = "IdCapitulo";
            this.gridColumnIdCapitulo.Name = "gridColumnIdCapitulo";
            this.gridColumnIdCapitulo.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnSigla
            // 
            this.gridColumnSigla.Caption = "Sigla";
            this.gridColumnSigla.FieldName = "Sigla";
            this.gridColumnSigla.Name = "gridColumnSigla";
            this.gridColumnSigla.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnSigla.Visible = true;
            this.gridColumnSigla.VisibleIndex = 0;
            // 
            // gridColumnSignificado
            // 
            this.gridColumnSignificado.Caption = "Significado";
            this.gridColumnSignificado.FieldName = "Significado";
            this.gridColumnSignificado.Name = "gridColumnSignificado";
            this.gridColumnSignificado.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnSignificado.OptionsEditForm.VisibleIndex = 1;
            this.gridColumnSignificado.Visible = true;
            this.gridColumnSignificado.VisibleIndex = 1;
            // 
            // botaoGerarListaSiglas
            // 
            this.botaoGerarListaSiglas.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarListaSiglas.Image")));
            this.botaoGerarListaSiglas.Location = new System.Drawing.Point(349, 465);
            this.botaoGerarListaSiglas.Name = "botaoGerarListaSiglas";
            this.botaoGerarListaSiglas.Size = new System.Drawing.Size(125, 48);
            this.botaoGerarListaSiglas.TabIndex = 2;
            this.botaoGerarListaSiglas.Text = "Siglas";
            this.botaoGerarListaSiglas.Click += new System.EventHandler(this.botaoGerarListaSiglas_Click);
            // 
            // errorProviderListaSiglas
            // 
            this.errorProviderListaSiglas.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderListaSiglas.ContainerControl = this;
            // 
            // simpleButtonInserirSigla
            // 
            this.simpleButtonInserirSigla.Location = new System.Drawing.Point(399, 34);
            this.simpleButtonInserirSigla.Name = "simpleButtonInserirSigla";
            this.simpleButtonInserirSigla.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonInserirSigla.TabIndex = 5;
            this.simpleButtonInserirSigla.Text = "Inserir";
            this.simpleButtonInserirSigla.Click += new System.EventHandler(this.simpleButtonInserirSigla_Click);
            // 
            // UserControlListaSiglas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.simpleButtonInserirSigla);
            this.Controls.Add(this.botaoGerarListaSiglas);
            this.Controls.Add(this.gridControlSiglas);
            this.Controls.Add(this.textBoxSignificado);
            this.Controls.Add(this.textBoxSigla);
            this.Controls.Add(this.labelSignificado);
            this.Controls.Add(this.labelSigla);
            this.Name = "UserControlListaSiglas";
            this.Size = new System.Drawing.Size(508, 525);
            this.Load += new System.EventHandler(this.UserControlListaSiglas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSiglas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSiglas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderListaSiglas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSigla;
        private System.Windows.Forms.Label labelSignificado;
        private System.Windows.Forms.TextBox textBoxSigla;
        private System.Windows.Forms.TextBox textBoxSignificado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSiglas;
        private DevExpress.XtraEditors.SimpleButton botaoGerarListaSiglas;
        public DevExpress.XtraGrid.GridControl gridControlSiglas;
        private System.Windows.Forms.ErrorProvider errorProviderListaSiglas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdSigla;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdProjeto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSigla;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSignificado;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInserirSigla;
    }
}
