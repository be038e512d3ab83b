namespace FormatterDevExpress.FORM
{
    partial class FormNovoProjeto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNovoProjeto));
            this.groupControlNovoProjeto = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNovoProjeto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlNovoProjeto
            // 
            this.groupControlNovoProjeto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlNovoProjeto.Location = new System.Drawing.Point(0, 0);
            this.groupControlNovoProjeto.Name = "groupControlNovoProjeto";
            this.groupControlNovoProjeto.Size = new System.Drawing.Size(444, 221);
            this.groupControlNovoProjeto.TabIndex = 0;
            this.groupControlNovoProjeto.Text = "Novo";
            // 
            // FormNovoProjeto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 221);
            this.Controls.Add(this.groupControlNovoProjeto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNovoProjeto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Projeto";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNovoProjeto)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControlNovoProjeto;
    }
}
