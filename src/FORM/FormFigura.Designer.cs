using System.ComponentModel;
using System.Windows.Forms;

namespace FormatterDevExpress.FORM
{
    partial class FormFigura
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
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFigura));
            this.imageSliderFiguras = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.labelNumeroFigura = new System.Windows.Forms.Label();
            this.textBoxDescricaoFigura = new System.Windows.Forms.TextBox();
            this.labelDescricaoFigura = new System.Windows.Forms.Label();
            this.labelFonteFigura = new System.Windows.Forms.Label();
            this.comboBoxFonteFigura = new System.Windows.Forms.ComboBox();
            this.botaoFormatarImagem = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxNumeroFigura = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageSliderFiguras)).BeginInit();
            this.SuspendLayout();
            // 
            // imageSliderFiguras
            // 
            this.imageSliderFiguras.CurrentImageIndex = -1;
            this.imageSliderFiguras.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.imageSliderFiguras.Location = new System.Drawing.Point(12, 12);
            this.imageSliderFiguras.Name = "imageSliderFiguras";
            this.imageSliderFiguras.Size = new System.Drawing.Size(504, 350);
            this.imageSliderFiguras.TabIndex = 1;
            this.imageSliderFiguras.Text = "Figuras";
            this.imageSliderFiguras.UseDisabledStatePainter = true;
            this.imageSliderFiguras.CurrentImageIndexChanged += new DevExpress.XtraEditors.Controls.ImageSliderCurrentImageIndexChangedEventHandler(this.imageSliderFiguras_CurrentImageIndexChanged);
            // 
            // labelNumeroFigura
            // 
            this.labelNumeroFigura.AutoSize = true;
            this.labelNumeroFigura.Location = new System.Drawing.Point(9, 378);
            this.labelNumeroFigura.Name = "labelNumeroFigura";
            this.labelNumeroFigura.Size = new System.Drawing.Size(47, 13);
            this.labelNumeroFigura.TabIndex = 2;
            this.labelNumeroFigura.Text = "Número:";
            // 
            // textBoxDescricaoFigura
            // 
            this.textBoxDescricaoFigura.Location = new System.Drawing.Point(79, 408);
            this.textBoxDescricaoFigura.Name = "textBoxDescricaoFigura";
            this.textBoxDescricaoFigura.Size = new System.Drawing.Size(437, 20);
            this.textBoxDescricaoFigura.TabIndex = 3;
            this.textBoxDescricaoFigura.TextChanged += new System.EventHandler(this.textBoxDescricaoFigura_TextChanged);
            // 
            // labelDescricaoFigura
            // 
            this.labelDescricaoFigura.AutoSize = true;
            this.labelDescricaoFigura.Location = new System.Drawing.Point(9, 411);
            this.labelDescricaoFigura.Name = "labelDescricaoFigura";
            this.labelDescricaoFigura.Size = new System.Drawing.Size(58, 13);
            this.labelDescricaoFigura.TabIndex = 5;
            this.labelDescricaoFigura.Text = "Descrição:";
            // 
            // labelFonteFigura
            // 
            this.labelFonteFigura.AutoSize = true;
            this.labelFonteFigura.Location = new System.Drawing.Point(9, 445);
            this.labelFonteFigura.Name = "labelFonteFigura";
            this.labelFonteFigura.Size = new System.Drawing.Size(37, 13);
            this.labelFonteFigura.TabIndex = 6;
            this.labelFonteFigura.Text = "Fonte:";
            // 
            // comboBoxFonteFigura
            // 
            this.comboBoxFonteFigura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFonteFigura.FormattingEnabled = true;
            this.comboBoxFonteFigura.Location = new System.Drawing.Point(79, 441);
            this.comboBoxFonteFigura.Name = "comboBoxFonteFigura";
            this.comboBoxFonteFigura.Size = new System.Drawing.Size(222, 21);
            this.comboBoxFonteFigura.TabIndex = 7;
            this.comboBoxFonteFigura.SelectedIndexChanged += new System.EventHandler(this.comboBoxFonteFigura_SelectedIndexChanged);
            // 
            // botaoFormatarImagem
            // 
            this.botaoFormatarImagem.Image = ((System.Drawing.Image)(resources.GetObject("botaoFormatarImagem.Image")));
            this.botaoFormatarImagem.Location = new System.Drawing.Point(383, 479);
            this.botaoFormatarImagem.Name = "botaoFormatarImagem";
            this.botaoFormatarImagem.Size = new System.Drawing.Size(136, 35);
            this.botaoFormatarImagem.TabIndex = 10;
            this.botaoFormatarImagem.Text = "Formatar Figuras";
            this.botaoFormatarImagem.Click += new System.EventHandler(this.botaoFormatarImagem_Click);
            // 
            // textBoxNumeroFigura
            // 
            this.textBoxNumeroFigura.Location = new System.Drawing.Point(79, 375);
            this.textBoxNumeroFigura.Name = "textBoxNumeroFigura";
            this.textBoxNumeroFigura.ReadOnly = true;
            this.textBoxNumeroFigura.Size = new System.Drawing.Size(222, 20);
            this.textBoxNumeroFigura.TabIndex = 11;
            // 
            // FormFigura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 521);
            this.Controls.Add(this.textBoxNumeroFigura);
            this.Controls.Add(this.botaoFormatarImagem);
            this.Controls.Add(this.comboBoxFonteFigura);
            this.Controls.Add(this.labelFonteFigura);
            this.Controls.Add(this.labelDescricaoFigura);
            this.Controls.Add(this.textBoxDescricaoFigura);
            this.Controls.Add(this.labelNumeroFigura);
            this.Controls.Add(this.imageSliderFiguras);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormFigura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Figuras";
            this.Load += new System.EventHandler(this.FormFigura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageSliderFiguras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.Controls.ImageSlider imageSliderFiguras;
        private Label labelNumeroFigura;
        private TextBox textBoxDescricaoFigura;
        private Label labelDescricaoFigura;
        private Label labelFonteFigura;
        private ComboBox comboBoxFonteFigura;
        private DevExpress.XtraEditors.SimpleButton botaoFormatarImagem;
        private TextBox textBoxNumeroFigura;
    }
}
