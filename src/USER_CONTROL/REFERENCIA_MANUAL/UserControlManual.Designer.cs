namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    partial class UserControlManual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlManual));
            this.labelRefencia = new System.Windows.Forms.Label();
            this.textBoxReferencia = new System.Windows.Forms.TextBox();
            this.textBoxCitacao = new System.Windows.Forms.TextBox();
            this.labelCitacao = new System.Windows.Forms.Label();
            this.simpleButtonInserir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlReferencias = new DevExpress.XtraGrid.GridControl();
            this.gridViewReferencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButtonSalvarReferencias = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnIdReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdProjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaCompleta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoNegrito = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferencias)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRefencia
            // 
            this.labelRefencia.AutoSize = true;
            this.labelRefencia.Location = new System.Drawing.Point(16, 13);
            this.labelRefencia.Name = "labelRefencia";
            this.labelRefencia.Size = new System.Drawing.Size(75, 13);
            this.labelRefencia.TabIndex = 0;
            this.labelRefencia.Text = "REFERÊNCIA";
            // 
            // textBoxReferencia
            // 
            this.textBoxReferencia.Location = new System.Drawing.Point(19, 29);
            this.textBoxReferencia.Name = "textBoxReferencia";
            this.textBoxReferencia.Size = new System.Drawing.Size(424, 20);
            this.textBoxReferencia.TabIndex = 1;
            // 
            // textBoxCitacao
            // 
            this.textBoxCitacao.Location = new System.Drawing.Point(449, 29);
            this.textBoxCitacao.Name = "textBoxCitacao";
            this.textBoxCitacao.Size = new System.Drawing.Size(187, 20);
            this.textBoxCitacao.TabIndex = 3;
            // 
            // labelCitacao
            // 
            this.labelCitacao.AutoSize = true;
            this.labelCitacao.Location = new System.Drawing.Point(446, 13);
            this.labelCitacao.Name = "labelCitacao";
            this.labelCitacao.Size = new System.Drawing.Size(53, 13);
            this.labelCitacao.TabIndex = 2;
            this.labelCitacao.Text = "CITAÇÃO";
            // 
            // simpleButtonInserir
            // 
            this.simpleButtonInserir.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonInserir.Image")));
            this.simpleButtonInserir.Location = new System.Drawing.Point(657, 13);
            this.simpleButtonInserir.Name = "simpleButtonInserir";
            this.simpleButtonInserir.Size = new System.Drawing.Size(115, 36);
            this.simpleButtonInserir.TabIndex = 4;
            this.simpleButtonInserir.Text = "INSERIR";
            this.simpleButtonInserir.Click += new System.EventHandler(this.simpleButtonInserir_Click);
            // 
            // gridControlReferencias
            // 
            this.gridControlReferencias.Location = new System.Drawing.Point(19, 56);
            this.gridControlReferencias.MainView = this.gridViewReferencias;
            this.gridControlReferencias.Name = "gridControlReferencias";
            this.gridControlReferencias.Size = new System.Drawing.Size(753, 428);
            this.gridControlReferencias.TabIndex = 5;
            this.gridControlReferencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReferencias});
            // 
            // gridViewReferencias
            // 
            this.gridViewReferencias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdReferencia,
            this.gridColumnIdProjeto,
            this.gridColumnIdCapitulo,
            this.gridColumnTextoReferenciaCompleta,
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido,
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido,
            this.gridColumnTextoNegrito});
            this.gridViewReferencias.GridControl = this.gridControlReferencias;
            this.gridViewReferencias.Name = "gridViewReferencias";
            this.gridViewReferencias.OptionsBehavior.Editable = false;
            this.gridViewReferencias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewReferencias_KeyDown);
            // 
            // simpleButtonSalvarReferencias
            // 
            this.simpleButtonSalvarReferencias.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonSalvarReferencias.Image")));
            this.simpleButtonSalvarReferencias.Location = new System.Drawing.Point(633, 500);
            this.simpleButtonSalvarReferencias.Name = "simpleButtonSalvarReferencias";
            this.simpleButtonSalvarReferencias.Size = new System.Drawing.Size(139, 34);
            this.simpleButtonSalvarReferencias.TabIndex = 83;
            this.simpleButtonSalvarReferencias.Text = "Salvar Referências";
            this.simpleButtonSalvarReferencias.Click += new System.EventHandler(this.simpleButtonSalvarReferencias_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancelar.Image")));
            this.simpleButtonCancelar.Location = new System.Drawing.Point(475, 500);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(139, 34);
            this.simpleButtonCancelar.TabIndex = 82;
            this.simpleButtonCancelar.Text = "Cancelar";
            this.simpleButtonCancelar.Click += new System.EventHandler(this.simpleButtonCancelar_Click);
            // 
            // gridColumnIdReferencia
            // 
            this.gridColumnIdReferencia.Caption = "IdReferencia";
            this.gridColumnIdReferencia.FieldName = "IdReferencia";
            this.gridColumnIdReferencia.Name = "gridColumnIdReferencia";
            // 
            // gridColumnIdProjeto
            // 
            this.gridColumnIdProjeto.Caption = "IdProjeto";
            this.gridColumnIdProjeto.FieldName = "IdProjeto";
            this.gridColumnIdProjeto.Name = "gridColumnIdProjeto";
            // 
            // gridColumnIdCapitulo
            // 
            this.gridColumnIdCapitulo.Caption = "IdCapitulo";
            this.gridColumnIdCapitulo.FieldName = "IdCapitulo";
            this.gridColumnIdCapitulo.Name = "gridColumnIdCapitulo";
            // 
            // gridColumnTextoReferenciaCompleta
            // 
            this.gridColumnTextoReferenciaCompleta.Caption = "Texto Referênica";
            this.gridColumnTextoReferenciaCompleta.FieldName = "TextoReferenciaCompleta";
            this.gridColumnTextoReferenciaCompleta.Name = "gridColumnTextoReferenciaCompleta";
            this.gridColumnTextoReferenciaCompleta.Visible = true;
            this.gridColumnTextoReferenciaCompleta.VisibleIndex = 0;
            // 
            // gridColumnTextoReferenciaParagrafoComAutorIncluido
            // 
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido.Caption = "TextoReferenciaParagrafoComAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido.FieldName = "TextoReferenciaParagrafoComAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido.Name = "gridColumnTextoReferenciaParagrafoComAutorIncluido";
            // 
            // gridColumnTextoReferenciaParagrafoSemAutorIncluido
            // 
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Caption = "Citação";
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.FieldName = "TextoReferenciaParagrafoSemAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Name = "gridColumnTextoReferenciaParagrafoSemAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Visible = true;
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.VisibleIndex = 1;
            // 
            // gridColumnTextoNegrito
            // 
            this.gridColumnTextoNegrito.Caption = "TextoNegrito";
            this.gridColumnTextoNegrito.FieldName = "TextoNegrito";
            this.gridColumnTextoNegrito.Name = "gridColumnTextoNegrito";
            // 
            // UserControlManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonSalvarReferencias);
            this.Controls.Add(this.simpleButtonCancelar);
            this.Controls.Add(this.gridControlReferencias);
            this.Controls.Add(this.simpleButtonInserir);
            this.Controls.Add(this.textBoxCitacao);
            this.Controls.Add(this.labelCitacao);
            this.Controls.Add(this.textBoxReferencia);
            this.Controls.Add(this.labelRefencia);
            this.Name = "UserControlManual";
            this.Size = new System.Drawing.Size(790, 552);
            this.Load += new System.EventHandler(this.UserControlManual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferencias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelRefencia;
        private System.Windows.Forms.TextBox textBoxReferencia;
        private System.Windows.Forms.TextBox textBoxCitacao;
        private System.Windows.Forms.Label labelCitacao;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInserir;
        private DevExpress.XtraGrid.GridControl gridControlReferencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReferencias;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSalvarReferencias;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdProjeto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaCompleta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaParagrafoComAutorIncluido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaParagrafoSemAutorIncluido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoNegrito;
    }
}
