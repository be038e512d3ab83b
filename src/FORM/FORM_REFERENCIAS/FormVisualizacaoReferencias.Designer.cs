namespace FormatterDevExpress.FORM.FORM_REFERENCIAS
{
    partial class FormVisualizacaoReferencias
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVisualizacaoReferencias));
            this.gridControlReferencias = new DevExpress.XtraGrid.GridControl();
            this.gridViewReferencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelVisualizarReferencias = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBotaoVisualizarReferencias = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonInserirReferencia = new DevExpress.XtraEditors.SimpleButton();
            this.panelExportacao = new System.Windows.Forms.Panel();
            this.simpleButtonExportarParaExcel = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialogExportacao = new System.Windows.Forms.SaveFileDialog();
            this.gridColumnIdReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdProjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaCompleta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoNegrito = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferencias)).BeginInit();
            this.tableLayoutPanelVisualizarReferencias.SuspendLayout();
            this.tableLayoutPanelBotaoVisualizarReferencias.SuspendLayout();
            this.panelExportacao.SuspendLayout();
            this.SuspendLayout();
            //
            // gridControlReferencias
            //
            this.gridControlReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReferencias.Location = new System.Drawing.Point(3, 3);
            this.gridControlReferencias.MainView = this.gridViewReferencias;
            this.gridControlReferencias.Name = "gridControlReferencias";
            this.gridControlReferencias.Size = new System.Drawing.Size(742, 457);
            this.gridControlReferencias.TabIndex = 0;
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
            // tableLayoutPanelVisualizarReferencias
            //
            this.tableLayoutPanelVisualizarReferencias.ColumnCount = 1;
            this.tableLayoutPanelVisualizarReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelVisualizarReferencias.Controls.Add(this.gridControlReferencias, 0, 0);
            this.tableLayoutPanelVisualizarReferencias.Controls.Add(this.tableLayoutPanelBotaoVisualizarReferencias, 0, 1);
            this.tableLayoutPanelVisualizarReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelVisualizarReferencias.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelVisualizarReferencias.Name = "tableLayoutPanelVisualizarReferencias";
            this.tableLayoutPanelVisualizarReferencias.RowCount = 2;
            this.tableLayoutPanelVisualizarReferencias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.09708F));
            this.tableLayoutPanelVisualizarReferencias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.902913F));
            this.tableLayoutPanelVisualizarReferencias.Size = new System.Drawing.Size(748, 515);
            this.tableLayoutPanelVisualizarReferencias.TabIndex = 1;
            //
            // tableLayoutPanelBotaoVisualizarReferencias
            //
            this.tableLayoutPanelBotaoVisualizarReferencias.ColumnCount = 3;
            this.tableLayoutPanelBotaoVisualizarReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoVisualizarReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoVisualizarReferencias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelBotaoVisualizarReferencias.Controls.Add(this.simpleButtonInserirReferencia, 1, 0);
            this.tableLayoutPanelBotaoVisualizarReferencias.Controls.Add(this.panelExportacao, 0, 0);
            this.tableLayoutPanelBotaoVisualizarReferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBotaoVisualizarReferencias.Location = new System.Drawing.Point(3, 466);
            this.tableLayoutPanelBotaoVisualizarReferencias.Name = "tableLayoutPanelBotaoVisualizarReferencias";
            this.tableLayoutPanelBotaoVisualizarReferencias.RowCount = 1;
            this.tableLayoutPanelBotaoVisualizarReferencias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBotaoVisualizarReferencias.Size = new System.Drawing.Size(742, 46);
            this.tableLayoutPanelBotaoVisualizarReferencias.TabIndex = 1;
            //
            // simpleButtonInserirReferencia
            //
            this.simpleButtonInserirReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonInserirReferencia.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonInserirReferencia.Image")));
            this.simpleButtonInserirReferencia.Location = new System.Drawing.Point(250, 3);
            this.simpleButtonInserirReferencia.Name = "simpleButtonInserirReferencia";
            this.simpleButtonInserirReferencia.Size = new System.Drawing.Size(241, 40);
            this.simpleButtonInserirReferencia.TabIndex = 0;
            this.simpleButtonInserirReferencia.Text = "Inserir Referência";
            this.simpleButtonInserirReferencia.Click += new System.EventHandler(this.simpleButtonInserirReferencia_Click);
            //
            // panelExportacao
            //
            this.panelExportacao.Controls.Add(this.simpleButtonExportarParaExcel);
            this.panelExportacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExportacao.Location = new System.Drawing.Point(3, 3);
            this.panelExportacao.Name = "panelExportacao";
            this.panelExportacao.Size = new System.Drawing.Size(241, 40);
            this.panelExportacao.TabIndex = 1;
            //
            // simpleButtonExportarParaExcel
            //
            this.simpleButtonExportarParaExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonExportarParaExcel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonExportarParaExcel.Image")));
            this.simpleButtonExportarParaExcel.Location = new System.Drawing.Point(0, 0);
            this.simpleButtonExportarParaExcel.Name = "simpleButtonExportarParaExcel";
            this.simpleButtonExportarParaExcel.Size = new System.Drawing.Size(241, 40);
            this.simpleButtonExportarParaExcel.TabIndex = 0;
            this.simpleButtonExportarParaExcel.Text = "Exportar para Excel";
            this.simpleButtonExportarParaExcel.Click += new System.EventHandler(this.simpleButtonExportarParaExcel_Click);
            //
            // gridColumnIdReferencia
            //
            this.gridColumnIdReferencia.Caption = "IdReferencia";
            this.gridColumnIdReferencia.FieldName = "IdReferencia";
            this.gridColumnIdReferencia.Name = "gridColumnIdReferencia";
            this.gridColumnIdReferencia.Width = 96;
            //
            // gridColumnIdProjeto
            //
            this.gridColumnIdProjeto.Caption = "IdProjeto";
            this.gridColumnIdProjeto.FieldName = "IdProjeto";
            this.gridColumnIdProjeto.Name = "gridColumnIdProjeto";
            this.gridColumnIdProjeto.Width = 96;
            //
            // gridColumnIdCapitulo
            //
            this.gridColumnIdCapitulo.Caption = "IdCapitulo";
            this.gridColumnIdCapitulo.FieldName = "IdCapitulo";
            this.gridColumnIdCapitulo.Name = "gridColumnIdCapitulo";
            this.gridColumnIdCapitulo.Width = 96;
            //
            // gridColumnTextoReferenciaCompleta
            //
            this.gridColumnTextoReferenciaCompleta.Caption = "REFERÊNCIA";
            this.gridColumnTextoReferenciaCompleta.FieldName = "TextoReferenciaCompleta";
            this.gridColumnTextoReferenciaCompleta.Name = "gridColumnTextoReferenciaCompleta";
            this.gridColumnTextoReferenciaCompleta.Visible = true;
            this.gridColumnTextoReferenciaCompleta.VisibleIndex = 0;
            this.gridColumnTextoReferenciaCompleta.Width = 376;
            //
            // gridColumnTextoReferenciaParagrafoComAutorIncluido
            //
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido.Caption = "TextoReferenciaParagrafoComAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido.FieldName = "TextoReferenciaParagrafoComAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido.Name = "gridColumnTextoReferenciaParagrafoComAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoComAutorIncluido.Width = 20;
            //
            // gridColumnTextoReferenciaParagrafoSemAutorIncluido
            //
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Caption = "CITAÇÃO";
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.FieldName = "TextoReferenciaParagrafoSemAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Name = "gridColumnTextoReferenciaParagrafoSemAutorIncluido";
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Visible = true;
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.VisibleIndex = 1;
            this.gridColumnTextoReferenciaParagrafoSemAutorIncluido.Width = 200;
            //
            // gridColumnTextoNegrito
            //
            this.gridColumnTextoNegrito.Caption = "TextoNegrito";
            this.gridColumnTextoNegrito.FieldName = "TextoNegrito";
            this.gridColumnTextoNegrito.Name = "gridColumnTextoNegrito";
            this.gridColumnTextoNegrito.Width = 20;
            //
            // FormVisualizacaoReferencias
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 515);
            this.Controls.Add(this.tableLayoutPanelVisualizarReferencias);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVisualizacaoReferencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Referências Bibliográficas";
            this.Load += new System.EventHandler(this.FormVisualizacaoReferencias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferencias)).EndInit();
            this.tableLayoutPanelVisualizarReferencias.ResumeLayout(false);
            this.tableLayoutPanelBotaoVisualizarReferencias.ResumeLayout(false);
            this.panelExportacao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlReferencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReferencias;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVisualizarReferencias;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBotaoVisualizarReferencias;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInserirReferencia;
        private System.Windows.Forms.Panel panelExportacao;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportarParaExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExportacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdProjeto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaCompleta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaParagrafoComAutorIncluido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoReferenciaParagrafoSemAutorIncluido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoNegrito;
    }
}
