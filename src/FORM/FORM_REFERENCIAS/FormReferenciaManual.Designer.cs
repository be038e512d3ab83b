namespace FormatterDevExpress.FORM.FORM_REFERENCIAS
{
    partial class FormReferenciaManual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReferenciaManual));
            this.comboBoxTipoReferencia = new System.Windows.Forms.ComboBox();
            this.labelTipo = new System.Windows.Forms.Label();
            this.panelControlTipoReferencia = new DevExpress.XtraEditors.PanelControl();
            this.labelAjudaTipoReferencia = new System.Windows.Forms.Label();
            this.panelLegenda = new System.Windows.Forms.Panel();
            this.labelLegenda = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTipoReferencia)).BeginInit();
            this.SuspendLayout();
            //
            // comboBoxTipoReferencia
            //
            this.comboBoxTipoReferencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipoReferencia.FormattingEnabled = true;
            this.comboBoxTipoReferencia.Location = new System.Drawing.Point(12, 23);
            this.comboBoxTipoReferencia.Name = "comboBoxTipoReferencia";
            this.comboBoxTipoReferencia.Size = new System.Drawing.Size(237, 28);
            this.comboBoxTipoReferencia.TabIndex = 0;
            this.comboBoxTipoReferencia.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoReferencia_SelectedIndexChanged);
            //
            // labelTipo
            //
            this.labelTipo.AutoSize = true;
            this.labelTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo.Location = new System.Drawing.Point(8, 0);
            this.labelTipo.Name = "labelTipo";
            this.labelTipo.Size = new System.Drawing.Size(143, 20);
            this.labelTipo.TabIndex = 1;
            this.labelTipo.Text = "Tipo de Referência";
            //
            // panelControlTipoReferencia
            //
            this.panelControlTipoReferencia.Location = new System.Drawing.Point(12, 56);
            this.panelControlTipoReferencia.Name = "panelControlTipoReferencia";
            this.panelControlTipoReferencia.Size = new System.Drawing.Size(790, 552);
            this.panelControlTipoReferencia.TabIndex = 2;
            //
            // labelAjudaTipoReferencia
            //
            this.labelAjudaTipoReferencia.AutoSize = true;
            this.labelAjudaTipoReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAjudaTipoReferencia.ForeColor = System.Drawing.Color.Blue;
            this.labelAjudaTipoReferencia.Location = new System.Drawing.Point(255, 26);
            this.labelAjudaTipoReferencia.Name = "labelAjudaTipoReferencia";
            this.labelAjudaTipoReferencia.Size = new System.Drawing.Size(55, 20);
            this.labelAjudaTipoReferencia.TabIndex = 3;
            this.labelAjudaTipoReferencia.Text = "Ajuda";
            //
            // panelLegenda
            //
            this.panelLegenda.BackColor = System.Drawing.Color.Yellow;
            this.panelLegenda.Location = new System.Drawing.Point(693, 31);
            this.panelLegenda.Name = "panelLegenda";
            this.panelLegenda.Size = new System.Drawing.Size(34, 14);
            this.panelLegenda.TabIndex = 4;
            //
            // labelLegenda
            //
            this.labelLegenda.AutoSize = true;
            this.labelLegenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLegenda.ForeColor = System.Drawing.Color.Blue;
            this.labelLegenda.Location = new System.Drawing.Point(733, 31);
            this.labelLegenda.Name = "labelLegenda";
            this.labelLegenda.Size = new System.Drawing.Size(69, 13);
            this.labelLegenda.TabIndex = 5;
            this.labelLegenda.Text = "Obrigatório";
            //
            // FormReferenciaManual
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 614);
            this.Controls.Add(this.labelLegenda);
            this.Controls.Add(this.panelLegenda);
            this.Controls.Add(this.labelAjudaTipoReferencia);
            this.Controls.Add(this.panelControlTipoReferencia);
            this.Controls.Add(this.labelTipo);
            this.Controls.Add(this.comboBoxTipoReferencia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormReferenciaManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Referências Bibliográficas";
            this.Load += new System.EventHandler(this.FormReferenciaManual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTipoReferencia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxTipoReferencia;
        private System.Windows.Forms.Label labelTipo;
        private DevExpress.XtraEditors.PanelControl panelControlTipoReferencia;
        private System.Windows.Forms.Label labelAjudaTipoReferencia;
        private System.Windows.Forms.Panel panelLegenda;
        private System.Windows.Forms.Label labelLegenda;
    }
}
