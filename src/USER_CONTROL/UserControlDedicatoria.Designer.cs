namespace FormatterDevExpress.USER_CONTROL
{
    partial class UserControlDedicatoria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDedicatoria));
            this.textBoxDedicatoria = new System.Windows.Forms.TextBox();
            this.labelDedicatoria = new System.Windows.Forms.Label();
            this.botaoGerarDedicatoria = new DevExpress.XtraEditors.SimpleButton();
            this.errorProviderDedicatoria = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDedicatoria)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxDedicatoria
            // 
            this.textBoxDedicatoria.Location = new System.Drawing.Point(16, 37);
            this.textBoxDedicatoria.Multiline = true;
            this.textBoxDedicatoria.Name = "textBoxDedicatoria";
            this.textBoxDedicatoria.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDedicatoria.Size = new System.Drawing.Size(471, 235);
            this.textBoxDedicatoria.TabIndex = 0;
            // 
            // labelDedicatoria
            // 
            this.labelDedicatoria.AutoSize = true;
            this.labelDedicatoria.Location = new System.Drawing.Point(13, 21);
            this.labelDedicatoria.Name = "labelDedicatoria";
            this.labelDedicatoria.Size = new System.Drawing.Size(61, 13);
            this.labelDedicatoria.TabIndex = 1;
            this.labelDedicatoria.Text = "Dedicatória";
            // 
            // botaoGerarDedicatoria
            // 
            this.botaoGerarDedicatoria.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarDedicatoria.Image")));
            this.botaoGerarDedicatoria.Location = new System.Drawing.Point(362, 278);
            this.botaoGerarDedicatoria.Name = "botaoGerarDedicatoria";
            this.botaoGerarDedicatoria.Size = new System.Drawing.Size(125, 48);
            this.botaoGerarDedicatoria.TabIndex = 1;
            this.botaoGerarDedicatoria.Text = "Dedicatória";
            this.botaoGerarDedicatoria.Click += new System.EventHandler(this.botaoGerarDedicatoria_Click);
            // 
            // errorProviderDedicatoria
            // 
            this.errorProviderDedicatoria.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderDedicatoria.ContainerControl = this;
            // 
            // UserControlDedicatoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.botaoGerarDedicatoria);
            this.Controls.Add(this.labelDedicatoria);
            this.Controls.Add(this.textBoxDedicatoria);
            this.Name = "UserControlDedicatoria";
            this.Size = new System.Drawing.Size(504, 340);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDedicatoria)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDedicatoria;
        private DevExpress.XtraEditors.SimpleButton botaoGerarDedicatoria;
        public System.Windows.Forms.TextBox textBoxDedicatoria;
        private System.Windows.Forms.ErrorProvider errorProviderDedicatoria;
    }
}
