namespace FormatterDevExpress.FORM.SUMARIO
{
    partial class FormIdentificacaoTextoSumario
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIdentificacaoTextoSumario));
            this.gridControlSumario = new DevExpress.XtraGrid.GridControl();
            this.gridViewSumario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButtonGerarSumario = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRodape = new System.Windows.Forms.TableLayoutPanel();
            this.panelLegendas = new System.Windows.Forms.Panel();
            this.labelAnexo = new System.Windows.Forms.Label();
            this.labelApendice = new System.Windows.Forms.Label();
            this.panelAnexo = new System.Windows.Forms.Panel();
            this.panelApendice = new System.Windows.Forms.Panel();
            this.labelTituloQuaternario = new System.Windows.Forms.Label();
            this.labelTituloTerciario = new System.Windows.Forms.Label();
            this.panelTituloQuaternario = new System.Windows.Forms.Panel();
            this.labelTituloSecundario = new System.Windows.Forms.Label();
            this.panelTituloTerciario = new System.Windows.Forms.Panel();
            this.panelTituloSecundario = new System.Windows.Forms.Panel();
            this.labelTituloPrimario = new System.Windows.Forms.Label();
            this.panelTituloPrimario = new System.Windows.Forms.Panel();
            this.gridColumnObjetoParagrafo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumeroTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPaginaTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTituloPrimario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTituloSecundario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTituloTerciario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTituloQuaternario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnReferencias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnApendice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnexo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoParagrafo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoCaixaAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTextoNegrito = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSumario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSumario)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.tableLayoutPanelRodape.SuspendLayout();
            this.panelLegendas.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlSumario
            // 
            this.gridControlSumario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSumario.Location = new System.Drawing.Point(3, 3);
            this.gridControlSumario.MainView = this.gridViewSumario;
            this.gridControlSumario.Name = "gridControlSumario";
            this.gridControlSumario.Size = new System.Drawing.Size(899, 451);
            this.gridControlSumario.TabIndex = 0;
            this.gridControlSumario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSumario});
            // 
            // gridViewSumario
            // 
            this.gridViewSumario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnObjetoParagrafo,
            this.gridColumnNumeroTitulo,
            this.gridColumnTextoTitulo,
            this.gridColumnPaginaTitulo,
            this.gridColumnTituloPrimario,
            this.gridColumnTituloSecundario,
            this.gridColumnTituloTerciario,
            this.gridColumnTituloQuaternario,
            this.gridColumnReferencias,
            this.gridColumnApendice,
            this.gridColumnAnexo,
            this.gridColumnTextoParagrafo,
            this.gridColumnTextoCaixaAlta,
            this.gridColumnTextoNegrito});
            this.gridViewSumario.GridControl = this.gridControlSumario;
            this.gridViewSumario.Name = "gridViewSumario";
            this.gridViewSumario.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSumario_RowCellStyle);
            this.gridViewSumario.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewSumario_CellValueChanging);
            // 
            // simpleButtonGerarSumario
            // 
            this.simpleButtonGerarSumario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonGerarSumario.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonGerarSumario.Image")));
            this.simpleButtonGerarSumario.Location = new System.Drawing.Point(302, 3);
            this.simpleButtonGerarSumario.Name = "simpleButtonGerarSumario";
            this.simpleButtonGerarSumario.Size = new System.Drawing.Size(293, 80);
            this.simpleButtonGerarSumario.TabIndex = 1;
            this.simpleButtonGerarSumario.Text = "Gerar Sumário";
            this.simpleButtonGerarSumario.Click += new System.EventHandler(this.simpleButtonGerarSumario_Click);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.gridControlSumario, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.tableLayoutPanelRodape, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 2;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83.42441F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.57559F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(905, 549);
            this.tableLayoutPanelPrincipal.TabIndex = 2;
            // 
            // tableLayoutPanelRodape
            // 
            this.tableLayoutPanelRodape.ColumnCount = 3;
            this.tableLayoutPanelRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRodape.Controls.Add(this.simpleButtonGerarSumario, 1, 0);
            this.tableLayoutPanelRodape.Controls.Add(this.panelLegendas, 0, 0);
            this.tableLayoutPanelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRodape.Location = new System.Drawing.Point(3, 460);
            this.tableLayoutPanelRodape.Name = "tableLayoutPanelRodape";
            this.tableLayoutPanelRodape.RowCount = 1;
            this.tableLayoutPanelRodape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRodape.Size = new System.Drawing.Size(899, 86);
            this.tableLayoutPanelRodape.TabIndex = 0;
            // 
            // panelLegendas
            // 
            this.panelLegendas.Controls.Add(this.labelAnexo);
            this.panelLegendas.Controls.Add(this.labelApendice);
            this.panelLegendas.Controls.Add(this.panelAnexo);
            this.panelLegendas.Controls.Add(this.panelApendice);
            this.panelLegendas.Controls.Add(this.labelTituloQuaternario);
            this.panelLegendas.Controls.Add(this.labelTituloTerciario);
            this.panelLegendas.Controls.Add(this.panelTituloQuaternario);
            this.panelLegendas.Controls.Add(this.labelTituloSecundario);
            this.panelLegendas.Controls.Add(this.panelTituloTerciario);
            this.panelLegendas.Controls.Add(this.panelTituloSecundario);
            this.panelLegendas.Controls.Add(this.labelTituloPrimario);
            this.panelLegendas.Controls.Add(this.panelTituloPrimario);
            this.panelLegendas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLegendas.Location = new System.Drawing.Point(3, 3);
            this.panelLegendas.Name = "panelLegendas";
            this.panelLegendas.Size = new System.Drawing.Size(293, 80);
            this.panelLegendas.TabIndex = 2;
            // 
            // labelAnexo
            // 
            this.labelAnexo.AutoSize = true;
            this.labelAnexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAnexo.Location = new System.Drawing.Point(226, 49);
            this.labelAnexo.Name = "labelAnexo";
            this.labelAnexo.Size = new System.Drawing.Size(49, 13);
            this.labelAnexo.TabIndex = 11;
            this.labelAnexo.Text = "ANEXO";
            // 
            // labelApendice
            // 
            this.labelApendice.AutoSize = true;
            this.labelApendice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApendice.Location = new System.Drawing.Point(226, 25);
            this.labelApendice.Name = "labelApendice";
            this.labelApendice.Size = new System.Drawing.Size(60, 13);
            this.labelApendice.TabIndex = 9;
            this.labelApendice.Text = "Apêndice";
            // 
            // panelAnexo
            // 
            this.panelAnexo.Location = new System.Drawing.Point(201, 44);
            this.panelAnexo.Name = "panelAnexo";
            this.panelAnexo.Size = new System.Drawing.Size(19, 18);
            this.panelAnexo.TabIndex = 10;
            // 
            // panelApendice
            // 
            this.panelApendice.Location = new System.Drawing.Point(201, 20);
            this.panelApendice.Name = "panelApendice";
            this.panelApendice.Size = new System.Drawing.Size(19, 18);
            this.panelApendice.TabIndex = 8;
            // 
            // labelTituloQuaternario
            // 
            this.labelTituloQuaternario.AutoSize = true;
            this.labelTituloQuaternario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTituloQuaternario.Location = new System.Drawing.Point(127, 49);
            this.labelTituloQuaternario.Name = "labelTituloQuaternario";
            this.labelTituloQuaternario.Size = new System.Drawing.Size(73, 13);
            this.labelTituloQuaternario.TabIndex = 7;
            this.labelTituloQuaternario.Text = "Quaternário";
            // 
            // labelTituloTerciario
            // 
            this.labelTituloTerciario.AutoSize = true;
            this.labelTituloTerciario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTituloTerciario.Location = new System.Drawing.Point(127, 25);
            this.labelTituloTerciario.Name = "labelTituloTerciario";
            this.labelTituloTerciario.Size = new System.Drawing.Size(57, 13);
            this.labelTituloTerciario.TabIndex = 5;
            this.labelTituloTerciario.Text = "Terciário";
            // 
            // panelTituloQuaternario
            // 
            this.panelTituloQuaternario.Location = new System.Drawing.Point(102, 44);
            this.panelTituloQuaternario.Name = "panelTituloQuaternario";
            this.panelTituloQuaternario.Size = new System.Drawing.Size(19, 18);
            this.panelTituloQuaternario.TabIndex = 6;
            // 
            // labelTituloSecundario
            // 
            this.labelTituloSecundario.AutoSize = true;
            this.labelTituloSecundario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTituloSecundario.Location = new System.Drawing.Point(31, 49);
            this.labelTituloSecundario.Name = "labelTituloSecundario";
            this.labelTituloSecundario.Size = new System.Drawing.Size(71, 13);
            this.labelTituloSecundario.TabIndex = 3;
            this.labelTituloSecundario.Text = "Secundário";
            // 
            // panelTituloTerciario
            // 
            this.panelTituloTerciario.Location = new System.Drawing.Point(102, 20);
            this.panelTituloTerciario.Name = "panelTituloTerciario";
            this.panelTituloTerciario.Size = new System.Drawing.Size(19, 18);
            this.panelTituloTerciario.TabIndex = 4;
            // 
            // panelTituloSecundario
            // 
            this.panelTituloSecundario.Location = new System.Drawing.Point(6, 44);
            this.panelTituloSecundario.Name = "panelTituloSecundario";
            this.panelTituloSecundario.Size = new System.Drawing.Size(19, 18);
            this.panelTituloSecundario.TabIndex = 2;
            // 
            // labelTituloPrimario
            // 
            this.labelTituloPrimario.AutoSize = true;
            this.labelTituloPrimario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTituloPrimario.Location = new System.Drawing.Point(31, 25);
            this.labelTituloPrimario.Name = "labelTituloPrimario";
            this.labelTituloPrimario.Size = new System.Drawing.Size(52, 13);
            this.labelTituloPrimario.TabIndex = 1;
            this.labelTituloPrimario.Text = "Primário";
            // 
            // panelTituloPrimario
            // 
            this.panelTituloPrimario.Location = new System.Drawing.Point(6, 20);
            this.panelTituloPrimario.Name = "panelTituloPrimario";
            this.panelTituloPrimario.Size = new System.Drawing.Size(19, 18);
            this.panelTituloPrimario.TabIndex = 0;
            // 
            // gridColumnObjetoParagrafo
            // 
            this.gridColumnObjetoParagrafo.Caption = "ObjetoParagrafo";
            this.gridColumnObjetoParagrafo.FieldName = "ObjetoParagrafo";
            this.gridColumnObjetoParagrafo.Name = "gridColumnObjetoParagrafo";
            // 
            // gridColumnNumeroTitulo
            // 
            this.gridColumnNumeroTitulo.Caption = "Número";
            this.gridColumnNumeroTitulo.FieldName = "NumeroTitulo";
            this.gridColumnNumeroTitulo.Name = "gridColumnNumeroTitulo";
            this.gridColumnNumeroTitulo.OptionsColumn.AllowEdit = false;
            this.gridColumnNumeroTitulo.Visible = true;
            this.gridColumnNumeroTitulo.VisibleIndex = 0;
            this.gridColumnNumeroTitulo.Width = 74;
            // 
            // gridColumnTextoTitulo
            // 
            this.gridColumnTextoTitulo.Caption = "Título";
            this.gridColumnTextoTitulo.FieldName = "TextoTitulo";
            this.gridColumnTextoTitulo.Name = "gridColumnTextoTitulo";
            this.gridColumnTextoTitulo.OptionsColumn.AllowEdit = false;
            this.gridColumnTextoTitulo.Visible = true;
            this.gridColumnTextoTitulo.VisibleIndex = 1;
            this.gridColumnTextoTitulo.Width = 187;
            // 
            // gridColumnPaginaTitulo
            // 
            this.gridColumnPaginaTitulo.Caption = "Página";
            this.gridColumnPaginaTitulo.FieldName = "PaginaTitulo";
            this.gridColumnPaginaTitulo.Name = "gridColumnPaginaTitulo";
            this.gridColumnPaginaTitulo.OptionsColumn.AllowEdit = false;
            this.gridColumnPaginaTitulo.Visible = true;
            this.gridColumnPaginaTitulo.VisibleIndex = 2;
            this.gridColumnPaginaTitulo.Width = 74;
            // 
            // gridColumnTituloPrimario
            // 
            this.gridColumnTituloPrimario.Caption = "Título Primário";
            this.gridColumnTituloPrimario.FieldName = "TituloPrimario";
            this.gridColumnTituloPrimario.Name = "gridColumnTituloPrimario";
            this.gridColumnTituloPrimario.Visible = true;
            this.gridColumnTituloPrimario.VisibleIndex = 3;
            this.gridColumnTituloPrimario.Width = 74;
            // 
            // gridColumnTituloSecundario
            // 
            this.gridColumnTituloSecundario.Caption = "Título Secundário";
            this.gridColumnTituloSecundario.FieldName = "TituloSecundario";
            this.gridColumnTituloSecundario.Name = "gridColumnTituloSecundario";
            this.gridColumnTituloSecundario.Visible = true;
            this.gridColumnTituloSecundario.VisibleIndex = 4;
            this.gridColumnTituloSecundario.Width = 74;
            // 
            // gridColumnTituloTerciario
            // 
            this.gridColumnTituloTerciario.Caption = "Título Terciário";
            this.gridColumnTituloTerciario.FieldName = "TituloTerciario";
            this.gridColumnTituloTerciario.Name = "gridColumnTituloTerciario";
            this.gridColumnTituloTerciario.Visible = true;
            this.gridColumnTituloTerciario.VisibleIndex = 5;
            this.gridColumnTituloTerciario.Width = 74;
            // 
            // gridColumnTituloQuaternario
            // 
            this.gridColumnTituloQuaternario.Caption = "Título Quaternário";
            this.gridColumnTituloQuaternario.FieldName = "TituloQuaternario";
            this.gridColumnTituloQuaternario.Name = "gridColumnTituloQuaternario";
            this.gridColumnTituloQuaternario.Visible = true;
            this.gridColumnTituloQuaternario.VisibleIndex = 6;
            this.gridColumnTituloQuaternario.Width = 74;
            // 
            // gridColumnReferencias
            // 
            this.gridColumnReferencias.Caption = "Referênicas";
            this.gridColumnReferencias.FieldName = "Referencias";
            this.gridColumnReferencias.Name = "gridColumnReferencias";
            this.gridColumnReferencias.Visible = true;
            this.gridColumnReferencias.VisibleIndex = 7;
            this.gridColumnReferencias.Width = 74;
            // 
            // gridColumnApendice
            // 
            this.gridColumnApendice.Caption = "Apêndice";
            this.gridColumnApendice.FieldName = "Apendice";
            this.gridColumnApendice.Name = "gridColumnApendice";
            this.gridColumnApendice.Visible = true;
            this.gridColumnApendice.VisibleIndex = 8;
            this.gridColumnApendice.Width = 74;
            // 
            // gridColumnAnexo
            // 
            this.gridColumnAnexo.Caption = "Anexo";
            this.gridColumnAnexo.FieldName = "Anexo";
            this.gridColumnAnexo.Name = "gridColumnAnexo";
            this.gridColumnAnexo.Visible = true;
            this.gridColumnAnexo.VisibleIndex = 9;
            this.gridColumnAnexo.Width = 74;
            // 
            // gridColumnTextoParagrafo
            // 
            this.gridColumnTextoParagrafo.Caption = "Texto";
            this.gridColumnTextoParagrafo.FieldName = "TextoParagrafo";
            this.gridColumnTextoParagrafo.Name = "gridColumnTextoParagrafo";
            this.gridColumnTextoParagrafo.OptionsColumn.AllowEdit = false;
            this.gridColumnTextoParagrafo.Visible = true;
            this.gridColumnTextoParagrafo.VisibleIndex = 10;
            this.gridColumnTextoParagrafo.Width = 500;
            // 
            // gridColumnTextoCaixaAlta
            // 
            this.gridColumnTextoCaixaAlta.Caption = "TextoCaixaAlta";
            this.gridColumnTextoCaixaAlta.FieldName = "TextoCaixaAlta";
            this.gridColumnTextoCaixaAlta.Name = "gridColumnTextoCaixaAlta";
            // 
            // gridColumnTextoNegrito
            // 
            this.gridColumnTextoNegrito.Caption = "TextoNegrito";
            this.gridColumnTextoNegrito.FieldName = "TextoNegrito";
            this.gridColumnTextoNegrito.Name = "gridColumnTextoNegrito";
            // 
            // FormIdentificacaoTextoSumario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 549);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormIdentificacaoTextoSumario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Identificação do Texto do Sumário";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormIdentificacaoTextoSumario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSumario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSumario)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.tableLayoutPanelRodape.ResumeLayout(false);
            this.panelLegendas.ResumeLayout(false);
            this.panelLegendas.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlSumario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSumario;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGerarSumario;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRodape;
        private System.Windows.Forms.Panel panelLegendas;
        private System.Windows.Forms.Label labelTituloPrimario;
        private System.Windows.Forms.Panel panelTituloPrimario;
        private System.Windows.Forms.Label labelAnexo;
        private System.Windows.Forms.Label labelApendice;
        private System.Windows.Forms.Panel panelAnexo;
        private System.Windows.Forms.Panel panelApendice;
        private System.Windows.Forms.Label labelTituloQuaternario;
        private System.Windows.Forms.Label labelTituloTerciario;
        private System.Windows.Forms.Panel panelTituloQuaternario;
        private System.Windows.Forms.Label labelTituloSecundario;
        private System.Windows.Forms.Panel panelTituloTerciario;
        private System.Windows.Forms.Panel panelTituloSecundario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObjetoParagrafo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaginaTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTituloPrimario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTituloSecundario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTituloTerciario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTituloQuaternario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnReferencias;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnApendice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnexo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoParagrafo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoCaixaAlta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTextoNegrito;
    }
}
