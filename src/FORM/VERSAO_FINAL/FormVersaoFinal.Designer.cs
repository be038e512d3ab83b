namespace FormatterDevExpress.FORM.VERSAO_FINAL
{
	partial class FormVersaoFinal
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVersaoFinal));
			this.richEditControlTrabalhoCompleto = new DevExpress.XtraRichEdit.RichEditControl();
			this.saveFileDialogSalvarTrabalho = new System.Windows.Forms.SaveFileDialog();
			this.menuStripSalvar = new System.Windows.Forms.MenuStrip();
			this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.salvarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanelTrabalhoFinal = new System.Windows.Forms.TableLayoutPanel();
			this.panelControlAjustes = new DevExpress.XtraEditors.PanelControl();
			this.groupControlEspacamento = new DevExpress.XtraEditors.GroupControl();
			this.labelPtPosterior = new System.Windows.Forms.Label();
			this.labelPtAnterior = new System.Windows.Forms.Label();
			this.labelPosterior = new System.Windows.Forms.Label();
			this.spinEditEspacamentoPosterior = new DevExpress.XtraEditors.SpinEdit();
			this.labelAnterior = new System.Windows.Forms.Label();
			this.spinEditEspacamentoAnterior = new DevExpress.XtraEditors.SpinEdit();
			this.menuStripSalvar.SuspendLayout();
			this.tableLayoutPanelTrabalhoFinal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlAjustes)).BeginInit();
			this.panelControlAjustes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlEspacamento)).BeginInit();
			this.groupControlEspacamento.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditEspacamentoPosterior.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditEspacamentoAnterior.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// richEditControlTrabalhoCompleto
			// 
			this.richEditControlTrabalhoCompleto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richEditControlTrabalhoCompleto.Location = new System.Drawing.Point(3, 3);
			this.richEditControlTrabalhoCompleto.Margin = new System.Windows.Forms.Padding(3, 3, 2, 2);
			this.richEditControlTrabalhoCompleto.Name = "richEditControlTrabalhoCompleto";
			this.richEditControlTrabalhoCompleto.Options.Import.Html.AsyncImageLoading = false;
			this.richEditControlTrabalhoCompleto.Size = new System.Drawing.Size(705, 500);
			this.richEditControlTrabalhoCompleto.TabIndex = 0;
			this.richEditControlTrabalhoCompleto.Unit = DevExpress.Office.DocumentUnit.Point;
			this.richEditControlTrabalhoCompleto.SelectionChanged += new System.EventHandler(this.richEditControlTrabalhoCompleto_SelectionChanged);
			this.richEditControlTrabalhoCompleto.DoubleClick += new System.EventHandler(this.richEditControlTrabalhoCompleto_DoubleClick);
			// 
			// menuStripSalvar
			// 
			this.menuStripSalvar.Enabled = false;
			this.menuStripSalvar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuToolStripMenuItem});
			this.menuStripSalvar.Location = new System.Drawing.Point(0, 0);
			this.menuStripSalvar.Name = "menuStripSalvar";
			this.menuStripSalvar.Size = new System.Drawing.Size(919, 24);
			this.menuStripSalvar.TabIndex = 1;
			this.menuStripSalvar.Text = "menuStrip1";
			// 
			// menuToolStripMenuItem
			// 
			this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.salvarToolStripMenuItem});
			this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
			this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.menuToolStripMenuItem.Text = "Menu";
			// 
			// salvarToolStripMenuItem
			// 
			this.salvarToolStripMenuItem.Name = "salvarToolStripMenuItem";
			this.salvarToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
			this.salvarToolStripMenuItem.Text = "Salvar";
			this.salvarToolStripMenuItem.Click += new System.EventHandler(this.salvarToolStripMenuItem_Click);
			// 
			// tableLayoutPanelTrabalhoFinal
			// 
			this.tableLayoutPanelTrabalhoFinal.ColumnCount = 2;
			this.tableLayoutPanelTrabalhoFinal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.3667F));
			this.tableLayoutPanelTrabalhoFinal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.6333F));
			this.tableLayoutPanelTrabalhoFinal.Controls.Add(this.richEditControlTrabalhoCompleto, 0, 0);
			this.tableLayoutPanelTrabalhoFinal.Controls.Add(this.panelControlAjustes, 1, 0);
			this.tableLayoutPanelTrabalhoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelTrabalhoFinal.Location = new System.Drawing.Point(0, 24);
			this.tableLayoutPanelTrabalhoFinal.Name = "tableLayoutPanelTrabalhoFinal";
			this.tableLayoutPanelTrabalhoFinal.RowCount = 1;
			this.tableLayoutPanelTrabalhoFinal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelTrabalhoFinal.Size = new System.Drawing.Size(919, 505);
			this.tableLayoutPanelTrabalhoFinal.TabIndex = 2;
			// 
			// panelControlAjustes
			// 
			this.panelControlAjustes.Controls.Add(this.groupControlEspacamento);
			this.panelControlAjustes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControlAjustes.Location = new System.Drawing.Point(713, 3);
			this.panelControlAjustes.Name = "panelControlAjustes";
			this.panelControlAjustes.Size = new System.Drawing.Size(203, 499);
			this.panelControlAjustes.TabIndex = 1;
			// 
			// groupControlEspacamento
			// 
			this.groupControlEspacamento.Controls.Add(this.labelPtPosterior);
			this.groupControlEspacamento.Controls.Add(this.labelPtAnterior);
			this.groupControlEspacamento.Controls.Add(this.labelPosterior);
			this.groupControlEspacamento.Controls.Add(this.spinEditEspacamentoPosterior);
			this.groupControlEspacamento.Controls.Add(this.labelAnterior);
			this.groupControlEspacamento.Controls.Add(this.spinEditEspacamentoAnterior);
			this.groupControlEspacamento.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControlEspacamento.Location = new System.Drawing.Point(2, 2);
			this.groupControlEspacamento.Name = "groupControlEspacamento";
			this.groupControlEspacamento.Size = new System.Drawing.Size(199, 132);
			this.groupControlEspacamento.TabIndex = 0;
			this.groupControlEspacamento.Text = "Espaçamento do Parágrafo";
			// 
			// labelPtPosterior
			// 
			this.labelPtPosterior.AutoSize = true;
			this.labelPtPosterior.Location = new System.Drawing.Point(175, 75);
			this.labelPtPosterior.Name = "labelPtPosterior";
			this.labelPtPosterior.Size = new System.Drawing.Size(17, 13);
			this.labelPtPosterior.TabIndex = 5;
			this.labelPtPosterior.Text = "pt";
			// 
			// labelPtAnterior
			// 
			this.labelPtAnterior.AutoSize = true;
			this.labelPtAnterior.Location = new System.Drawing.Point(175, 49);
			this.labelPtAnterior.Name = "labelPtAnterior";
			this.labelPtAnterior.Size = new System.Drawing.Size(17, 13);
			this.labelPtAnterior.TabIndex = 4;
			this.labelPtAnterior.Text = "pt";
			// 
			// labelPosterior
			// 
			this.labelPosterior.AutoSize = true;
			this.labelPosterior.Location = new System.Drawing.Point(5, 75);
			this.labelPosterior.Name = "labelPosterior";
			this.labelPosterior.Size = new System.Drawing.Size(50, 13);
			this.labelPosterior.TabIndex = 3;
			this.labelPosterior.Text = "Posterior";
			// 
			// spinEditEspacamentoPosterior
			// 
			this.spinEditEspacamentoPosterior.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spinEditEspacamentoPosterior.Location = new System.Drawing.Point(57, 72);
			this.spinEditEspacamentoPosterior.Name = "spinEditEspacamentoPosterior";
			this.spinEditEspacamentoPosterior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditEspacamentoPosterior.Size = new System.Drawing.Size(114, 20);
			this.spinEditEspacamentoPosterior.TabIndex = 2;
			this.spinEditEspacamentoPosterior.EditValueChanged += new System.EventHandler(this.spinEditEspacamento_EditValueChanged);
			// 
			// labelAnterior
			// 
			this.labelAnterior.AutoSize = true;
			this.labelAnterior.Location = new System.Drawing.Point(5, 49);
			this.labelAnterior.Name = "labelAnterior";
			this.labelAnterior.Size = new System.Drawing.Size(46, 13);
			this.labelAnterior.TabIndex = 1;
			this.labelAnterior.Text = "Anterior";
			// 
			// spinEditEspacamentoAnterior
			// 
			this.spinEditEspacamentoAnterior.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spinEditEspacamentoAnterior.Location = new System.Drawing.Point(57, 46);
			this.spinEditEspacamentoAnterior.Name = "spinEditEspacamentoAnterior";
			this.spinEditEspacamentoAnterior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditEspacamentoAnterior.Size = new System.Drawing.Size(114, 20);
			this.spinEditEspacamentoAnterior.TabIndex = 0;
			this.spinEditEspacamentoAnterior.EditValueChanged += new System.EventHandler(this.spinEditEspacamento_EditValueChanged);
			// 
			// FormVersaoFinal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(919, 529);
			this.Controls.Add(this.tableLayoutPanelTrabalhoFinal);
			this.Controls.Add(this.menuStripSalvar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStripSalvar;
			this.Name = "FormVersaoFinal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Versão Final";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FormVersaoFinal_Load);
			this.menuStripSalvar.ResumeLayout(false);
			this.menuStripSalvar.PerformLayout();
			this.tableLayoutPanelTrabalhoFinal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlAjustes)).EndInit();
			this.panelControlAjustes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControlEspacamento)).EndInit();
			this.groupControlEspacamento.ResumeLayout(false);
			this.groupControlEspacamento.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditEspacamentoPosterior.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditEspacamentoAnterior.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public DevExpress.XtraRichEdit.RichEditControl richEditControlTrabalhoCompleto;
		private System.Windows.Forms.SaveFileDialog saveFileDialogSalvarTrabalho;
		private System.Windows.Forms.MenuStrip menuStripSalvar;
		private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem salvarToolStripMenuItem;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTrabalhoFinal;
		private DevExpress.XtraEditors.PanelControl panelControlAjustes;
		private DevExpress.XtraEditors.GroupControl groupControlEspacamento;
		private System.Windows.Forms.Label labelPosterior;
		private DevExpress.XtraEditors.SpinEdit spinEditEspacamentoPosterior;
		private System.Windows.Forms.Label labelAnterior;
		private DevExpress.XtraEditors.SpinEdit spinEditEspacamentoAnterior;
		private System.Windows.Forms.Label labelPtPosterior;
		private System.Windows.Forms.Label labelPtAnterior;
	}
}
