namespace FormatterDevExpress.USER_CONTROL
{
    partial class UserControlListaSimbolos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlListaSimbolos));
            this.botaoGerarListaSimbolos = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSimbolos = new DevExpress.XtraGrid.GridControl();
            this.gridViewSimbolos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textBoxSignificado = new System.Windows.Forms.TextBox();
            this.textBoxSimbolo = new System.Windows.Forms.TextBox();
            this.labelSignificado = new System.Windows.Forms.Label();
            this.labelSimbolo = new System.Windows.Forms.Label();
            this.errorProviderListaSimbolos = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSimbolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSimbolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderListaSimbolos)).BeginInit();
            this.SuspendLayout();
            // 
            // botaoGerarListaSimbolos
            // 
            this.botaoGerarListaSimbolos.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarListaSimbolos.Image")));
            this.botaoGerarListaSimbolos.Location = new System.Drawing.Point(457, 467);
            this.botaoGerarListaSimbolos.Name = "botaoGerarListaSimbolos";
            this.botaoGerarListaSimbolos.Size = new System.Drawing.Size(125, 48);
            this.botaoGerarListaSimbolos.TabIndex = 35;
            this.botaoGerarListaSimbolos.Text = "Simbolos";
            this.botaoGerarListaSimbolos.Click += new System.EventHandler(this.botaoGerarListaSimbolos_Click);
            // 
            // gridControlSimbolos
            // 
            this.gridControlSimbolos.Location = new System.Drawing.Point(25, 75);
            this.gridControlSimbolos.MainView = this.gridViewSimbolos;
            this.gridControlSimbolos.Name = "gridControlSimbolos";
            this.gridControlSimbolos.Size = new System.Drawing.Size(557, 386);
            this.gridControlSimbolos.TabIndex = 34;
            this.gridControlSimbolos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSimbolos});
            // 
            // gridViewSimbolos
            // 
            this.gridViewSimbolos.GridControl = this.gridControlSimbolos;
            this.gridViewSimbolos.Name = "gridViewSimbolos";
            this.gridViewSimbolos.OptionsBehavior.Editable = false;
            // 
            // textBoxSignificado
            // 
            this.textBoxSignificado.Location = new System.Drawing.Point(149, 38);
            this.textBoxSignificado.Name = "textBoxSignificado";
            this.textBoxSignificado.Size = new System.Drawing.Size(433, 20);
            this.textBoxSignificado.TabIndex = 33;
            this.textBoxSignificado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSignificado_KeyDown);
            // 
            // textBoxSimbolo
            // 
            this.textBoxSimbolo.Location = new System.Drawing.Point(25, 38);
            this.textBoxSimbolo.Name = "textBoxSimbolo";
            this.textBoxSimbolo.Size = new System.Drawing.Size(100, 20);
            this.textBoxSimbolo.TabIndex = 32;
            this.textBoxSimbolo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSimbolo_KeyDown);
            // 
            // labelSignificado
            // 
            this.labelSignificado.AutoSize = true;
            this.labelSignificado.Location = new System.Drawing.Point(146, 21);
            this.labelSignificado.Name = "labelSignificado";
            this.labelSignificado.Size = new System.Drawing.Size(59, 13);
            this.labelSignificado.TabIndex = 31;
            this.labelSignificado.Text = "Significado";
            // 
            // labelSimbolo
            // 
            this.labelSimbolo.AutoSize = true;
            this.labelSimbolo.Location = new System.Drawing.Point(22, 21);
            this.labelSimbolo.Name = "labelSimbolo";
            this.labelSimbolo.Size = new System.Drawing.Size(30, 13);
            this.labelSimbolo.TabIndex = 30;
            this.labelSimbolo.Text = "Sigla";
            // 
            // errorProviderListaSimbolos
            // 
            this.errorProviderListaSimbolos.ContainerControl = this;
            // 
            // UserControlListaSimbolos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.botaoGerarListaSimbolos);
            this.Controls.Add(this.gridControlSimbolos);
            this.Controls.Add(this.textBoxSignificado);
            this.Controls.Add(this.textBoxSimbolo);
            this.Controls.Add(this.labelSignificado);
            this.Controls.Add(this.labelSimbolo);
            this.Name = "UserControlListaSimbolos";
            this.Size = new System.Drawing.Size(604, 604);
            this.Load += new System.EventHandler(this.UserControlListaSimbolos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSimbolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSimbolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderListaSimbolos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton botaoGerarListaSimbolos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSimbolos;
        private System.Windows.Forms.TextBox textBoxSignificado;
        private System.Windows.Forms.TextBox textBoxSimbolo;
        private System.Windows.Forms.Label labelSignificado;
        private System.Windows.Forms.Label labelSimbolo;
        public DevExpress.XtraGrid.GridControl gridControlSimbolos;
        private System.Windows.Forms.ErrorProvider errorProviderListaSimbolos;
    }
}
