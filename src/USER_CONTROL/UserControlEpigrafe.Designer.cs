namespace FormatterDevExpress.USER_CONTROL
{
    partial class UserControlEpigrafe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlEpigrafe));
            this.labelEpigrafe = new System.Windows.Forms.Label();
            this.textBoxEpigrafe = new System.Windows.Forms.TextBox();
            this.botaoGerarEpigrafe = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxAutorEpigrafe = new System.Windows.Forms.TextBox();
            this.labelAutorEpigrafe = new System.Windows.Forms.Label();
            this.errorProviderEpigrafe = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEpigrafe)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEpigrafe
            // 
            this.labelEpigrafe.AutoSize = true;
            this.labelEpigrafe.Location = new System.Drawing.Point(17, 19);
            this.labelEpigrafe.Name = "labelEpigrafe";
            this.labelEpigrafe.Size = new System.Drawing.Size(48, 13);
            this.labelEpigrafe.TabIndex = 0;
            this.labelEpigrafe.Text = "Epígrafe";
            // 
            // textBoxEpigrafe
            // 
            this.textBoxEpigrafe.Location = new System.Drawing.Point(20, 36);
            this.textBoxEpigrafe.Multiline = true;
            this.textBoxEpigrafe.Name = "textBoxEpigrafe";
            this.textBoxEpigrafe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEpigrafe.Size = new System.Drawing.Size(459, 247);
            this.textBoxEpigrafe.TabIndex = 0;
            // 
            // botaoGerarEpigrafe
            // 
            this.botaoGerarEpigrafe.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarEpigrafe.Image")));
            this.botaoGerarEpigrafe.Location = new System.Drawing.Point(354, 355);
            this.botaoGerarEpigrafe.Name = "botaoGerarEpigrafe";
            this.botaoGerarEpigrafe.Size = new System.Drawing.Size(125, 48);
            this.botaoGerarEpigrafe.TabIndex = 2;
            this.botaoGerarEpigrafe.Text = "EPIGRAFE";
            this.botaoGerarEpigrafe.Click += new System.EventHandler(this.botaoGerarEpigrafe_Click);
            // 
            // textBoxAutorEpigrafe
            // 
            this.textBoxAutorEpigrafe.Location = new System.Drawing.Point(20, 319);
            this.textBoxAutorEpigrafe.Name = "textBoxAutorEpigrafe";
            this.textBoxAutorEpigrafe.Size = new System.Drawing.Size(459, 20);
            this.textBoxAutorEpigrafe.TabIndex = 1;
            // 
            // labelAutorEpigrafe
            // 
            this.labelAutorEpigrafe.AutoSize = true;
            this.labelAutorEpigrafe.Location = new System.Drawing.Point(17, 301);
            this.labelAutorEpigrafe.Name = "labelAutorEpigrafe";
            this.labelAutorEpigrafe.Size = new System.Drawing.Size(76, 13);
            this.labelAutorEpigrafe.TabIndex = 29;
            this.labelAutorEpigrafe.Text = "Autor Epígrafe";
            // 
            // errorProviderEpigrafe
            // 
            this.errorProviderEpigrafe.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderEpigrafe.ContainerControl = this;
            // 
            // UserControlEpigrafe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelAutorEpigrafe);
            this.Controls.Add(this.textBoxAutorEpigrafe);
            this.Controls.Add(this.botaoGerarEpigrafe);
            this.Controls.Add(this.textBoxEpigrafe);
            this.Controls.Add(this.labelEpigrafe);
            this.Name = "UserControlEpigrafe";
            this.Size = new System.Drawing.Size(503, 418);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEpigrafe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelEpigrafe;
        private DevExpress.XtraEditors.SimpleButton botaoGerarEpigrafe;
        private System.Windows.Forms.Label labelAutorEpigrafe;
        public System.Windows.Forms.TextBox textBoxEpigrafe;
        public System.Windows.Forms.TextBox textBoxAutorEpigrafe;
        private System.Windows.Forms.ErrorProvider errorProviderEpigrafe;
    }
}
