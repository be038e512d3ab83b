namespace FormatterDevExpress.FORM.FORM_REFERENCIAS
{
    partial class FormGerarReferencias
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGerarReferencias));
            this.tableLayoutPanelVisualizarReferencias = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBotaoVisualizarReferencias = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonGerarReferencia = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelGridControl = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlReferencias = new DevExpress.XtraGrid.GridControl();
            this.gridViewReferencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlNumeroReferencia = new DevExpress.XtraEditors.PanelControl();
            this.gridColumnIdReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdProjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaCompleta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoNegrito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelVisualizarReferencias.SuspendLayout();
            this.tableLayoutPanelBotaoVisualizarReferencias.SuspendLayout();
            this.tableLayoutPanelGridControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNumeroReferencia)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelVisualizarReferencias
            // 
            this.tableLayoutPanelVisualizarReferencias.ColumnCount = 1;
            this.tableLayoutPanelVisualizarReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelVisualizarReferencias.Controls.Add(this.tableLayoutPanelBotaoVisualizarReferencias, 0, 1);
            this.tableLayoutPanelVisualizarReferencias.Controls.Add(this.tableLayoutPanelGridControl, 0, 0);
            this.tableLayoutPanelVisualizarReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelVisualizarReferencias.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelVisualizarReferencias.Name = "tableLayoutPanelVisualizarReferencias";
            this.tableLayoutPanelVisualizarReferencias.RowCount = 2;
            this.tableLayoutPanelVisualizarReferencias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.73786F));
            this.tableLayoutPanelVisualizarReferencias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.26214F));
            this.tableLayoutPanelVisualizarReferencias.Size = new System.Drawing.Size(748, 515);
            this.tableLayoutPanelVisualizarReferencias.TabIndex = 2;
            // 
            // tableLayoutPanelBotaoVisualizarReferencias
            // 
            this.tableLayoutPanelBotaoVisualizarReferencias.ColumnCount = 3;
            this.tableLayoutPanelBotaoVisualizarReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoVisualizarReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoVisualizarReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoVisualizarReferencias.Controls.Add(this.simpleButtonGerarReferencia, 1, 0);
            this.tableLayoutPanelBotaoVisualizarReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBotaoVisualizarReferencias.Location = new System.Drawing.Point(3, 459);
            this.tableLayoutPanelBotaoVisualizarReferencias.Name = "tableLayoutPanelBotaoVisualizarReferencias";
            this.tableLayoutPanelBotaoVisualizarReferencias.RowCount = 1;
            this.tableLayoutPanelBotaoVisualizarReferencias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBotaoVisualizarReferencias.Size = new System.Drawing.Size(742, 53);
            this.tableLayoutPanelBotaoVisualizarReferencias.TabIndex = 1;
            // 
            // simpleButtonGerarReferencia
            // 
            this.simpleButtonGerarReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonGerarReferencia.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonGerarReferencia.Image")));
            this.simpleButtonGerarReferencia.Location = new System.Drawing.Point(250, 3);
            this.simpleButtonGerarReferencia.Name = "simpleButtonGerarReferencia";
            this.simpleButtonGerarReferencia.Size = new System.Drawing.Size(241, 47);
            this.simpleButtonGerarReferencia.TabIndex = 0;
            this.simpleButtonGerarReferencia.Text = "Gerar Página de Referências";
            this.simpleButtonGerarReferencia.Click += new System.EventHandler(this.simpleButtonGerarReferencia_Click);
            // 
            // tableLayoutPanelGridControl
            // 
            this.tableLayoutPanelGridControl.ColumnCount = 1;
            this.tableLayoutPanelGridControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGridControl.Controls.Add(this.gridControlReferencias, 0, 0);
            this.tableLayoutPanelGridControl.Controls.Add(this.panelControlNumeroReferencia, 0, 1);
            this.tableLayoutPanelGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGridControl.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGridControl.Name = "tableLayoutPanelGridControl";
            this.tableLayoutPanelGridControl.RowCount = 2;
            this.tableLayoutPanelGridControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.66346F));
            this.tableLayoutPanelGridControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.33654F));
            this.tableLayoutPanelGridControl.Size = new System.Drawing.Size(742, 450);
            this.tableLayoutPanelGridControl.TabIndex = 2;
            // 
            // gridControlReferencias
            // 
            this.gridControlReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReferencias.Location = new System.Drawing.Point(3, 3);
            this.gridControlReferencias.MainView = this.gridViewReferencias;
            this.gridControlReferencias.Name = "gridControlReferencias";
            this.gridControlReferencias.Size = new System.Drawing.Size(736, 397);
            this.gridControlReferencias.TabIndex = 1;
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
            // 
            // panelControlNumeroReferencia
            // 
            this.panelControlNumeroReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlNumeroReferencia.Location = new System.Drawing.Point(3, 406);
            this.panelControlNumeroReferencia.Name = "panelControlNumeroReferencia";
            this.panelControlNumeroReferencia.Size = new System.Drawing.Size(736, 41);
            this.panelControlNumeroReferencia.TabIndex = 2;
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
            this.gridColumnTextoReferenciaCompleta.Caption = "REFERÊNCIA BIBLIOGRÁFICA";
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
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Caption = "TextoReferenciaParagrafoSemAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.FieldName = "TextoReferenciaParagrafoSemAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Name = "gridColumnTextoReferenciaParagrafoSemAutorIncluido";
            // 
            // gridColumnTextoNegrito
            // 
            this.gridColumnTextoNegrito.Caption = "TextoNegrito";
            this.gridColumnTextoNegrito.FieldName = "TextoNegrito";
            this.gridColumnTextoNegrito.Name = "gridColumnTextoNegrito";
            // 
            // FormGerarReferencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 515);
            this.Controls.Add(this.tableLayoutPanelVisualizarReferencias);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormGerarReferencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar Referências";
            this.Load += new System.EventHandler(this.FormGerarReferencias_Load);
            this.tableLayoutPanelVisualizarReferencias.ResumeLayout(false);
            this.tableLayoutPanelBotaoVisualizarReferencias.ResumeLayout(false);
            this.tableLayoutPanelGridControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNumeroReferencia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVisualizarReferencias;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBotaoVisualizarReferencias;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGerarReferencia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGridControl;
        private DevExpress.XtraGrid.GridControl gridControlReferencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReferencias;
        private DevExpress.XtraEditors.PanelControl panelControlNumeroReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdProjeto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaCompleta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaParagrafoComAutorIncluido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaParagrafoSemAutorIncluido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoNegrito;
    }
}
