/*
 * Shows two preview images side by side, with the below-title template on the left and the
 * above-title template on the right, and a radio button for each choice. Pressing the button turns
 * the radio state into an EnumPosicaoTituloFigura value in PosicaoTituloFigura and closes the
 * form, so a caller reads the property once the form has closed.
 */
using DevExpress.XtraEditors;
using FormatterDevExpress.ENUM;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FormatterDevExpress.FORM
{
    public class FormTemplateFigura : Form
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanelTemplateFigura;
        private Panel panelTemplateTituloAcima;
        private Panel panelTemplaeTituloAbaixo;
        private PictureBox pictureBoxTemplateTituloAbaixo;
        private PictureBox pictureBoxTemplateTituloAcima;
        private SimpleButton simpleButtonEscolherTemplate;
        public RadioButton radioButtonTituloFiguraAbaixo;
        public RadioButton radioButtonTituloFiguraAcima;

        /// <summary>
        /// Written only by the button handler; if the window is closed any other way, it keeps its
        /// previous value, the enum default on a new form.
        /// </summary>
        public EnumPosicaoTituloFigura PosicaoTituloFigura { get; private set; }

        public FormTemplateFigura()
        {
            InitializeComponent();
        }

        private void simpleButtonEscolherTemplate_Click(object sender, EventArgs e)
        {
            // Only the ABAIXO radio is tested, so any other state, including neither selected,
            // gives TituloAcimaFigura.
            PosicaoTituloFigura = radioButtonTituloFiguraAbaixo.Checked ? EnumPosicaoTituloFigura.TituloAbaixoFigura : EnumPosicaoTituloFigura.TituloAcimaFigura;
            // The property is set before closing, so it already holds the choice when the form's
            // closing runs.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTemplateFigura));
            tableLayoutPanelTemplateFigura = new TableLayoutPanel();
            panelTemplaeTituloAbaixo = new Panel();
            panelTemplateTituloAcima = new Panel();
            pictureBoxTemplateTituloAbaixo = new PictureBox();
            pictureBoxTemplateTituloAcima = new PictureBox();
            radioButtonTituloFiguraAbaixo = new RadioButton();
            radioButtonTituloFiguraAcima = new RadioButton();
            simpleButtonEscolherTemplate = new SimpleButton();
            tableLayoutPanelTemplateFigura.SuspendLayout();
            panelTemplaeTituloAbaixo.SuspendLayout();
            panelTemplateTituloAcima.SuspendLayout();
            ((ISupportInitialize)pictureBoxTemplateTituloAbaixo).BeginInit();
            ((ISupportInitialize)pictureBoxTemplateTituloAcima).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanelTemplateFigura
            // 
            tableLayoutPanelTemplateFigura.ColumnCount = 2;
            tableLayoutPanelTemplateFigura.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelTemplateFigura.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelTemplateFigura.Controls.Add(panelTemplateTituloAcima, 1, 0);
            tableLayoutPanelTemplateFigura.Controls.Add(panelTemplaeTituloAbaixo, 0, 0);
            tableLayoutPanelTemplateFigura.Dock = DockStyle.Top;
            tableLayoutPanelTemplateFigura.Location = new Point(0, 0);
            tableLayoutPanelTemplateFigura.Name = "tableLayoutPanelTemplateFigura";
            tableLayoutPanelTemplateFigura.RowCount = 1;
            tableLayoutPanelTemplateFigura.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelTemplateFigura.Size = new Size(766, 365);
            tableLayoutPanelTemplateFigura.TabIndex = 0;
            // 
            // panelTemplaeTituloAbaixo
            // 
            panelTemplaeTituloAbaixo.Controls.Add(pictureBoxTemplateTituloAbaixo);
            panelTemplaeTituloAbaixo.Dock = DockStyle.Fill;
            panelTemplaeTituloAbaixo.Location = new Point(3, 3);
            panelTemplaeTituloAbaixo.Name = "panelTemplaeTituloAbaixo";
            panelTemplaeTituloAbaixo.Size = new Size(377, 359);
            panelTemplaeTituloAbaixo.TabIndex = 0;
            // 
            // panelTemplateTituloAcima
            // 
            panelTemplateTituloAcima.Controls.Add(pictureBoxTemplateTituloAcima);
            panelTemplateTituloAcima.Dock = DockStyle.Fill;
            panelTemplateTituloAcima.Location = new Point(386, 3);
            panelTemplateTituloAcima.Name = "panelTemplateTituloAcima";
            panelTemplateTituloAcima.Size = new Size(377, 359);
            panelTemplateTituloAcima.TabIndex = 1;
            // 
            // pictureBoxTemplateTituloAbaixo
            // 
            pictureBoxTemplateTituloAbaixo.Image = (Image)resources.GetObject("pictureBoxTemplateTituloAbaixo.Image");
            pictureBoxTemplateTituloAbaixo.Location = new Point(9, 12);
            pictureBoxTemplateTituloAbaixo.Name = "pictureBoxTemplateTituloAbaixo";
            pictureBoxTemplateTituloAbaixo.Size = new Size(340, 335);
            pictureBoxTemplateTituloAbaixo.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxTemplateTituloAbaixo.TabIndex = 0;
            pictureBoxTemplateTituloAbaixo.TabStop = false;
            // 
            // pictureBoxTemplateTituloAcima
            // 
            pictureBoxTemplateTituloAcima.Image = (Image)resources.GetObject("pictureBoxTemplateTituloAcima.Image");
            pictureBoxTemplateTituloAcima.Location = new Point(27, 12);
            pictureBoxTemplateTituloAcima.Name = "pictureBoxTemplateTituloAcima";
            pictureBoxTemplateTituloAcima.Size = new Size(340, 335);
            pictureBoxTemplateTituloAcima.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxTemplateTituloAcima.TabIndex = 1;
            pictureBoxTemplateTituloAcima.TabStop = false;
            // 
            // radioButtonTituloFiguraAbaixo
            // 
            radioButtonTituloFiguraAbaixo.AutoSize = true;
            radioButtonTituloFiguraAbaixo.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButtonTituloFiguraAbaixo.Location = new Point(12, 387);
            radioButtonTituloFiguraAbaixo.Name = "radioButtonTituloFiguraAbaixo";
            radioButtonTituloFiguraAbaixo.Size = new Size(483, 29);
            radioButtonTituloFiguraAbaixo.TabIndex = 1;
            radioButtonTituloFiguraAbaixo.TabStop = true;
            radioButtonTituloFiguraAbaixo.Text = "O título da figura ficará ABAIXO da mesma.";
            radioButtonTituloFiguraAbaixo.UseVisualStyleBackColor = true;
            // 
            // radioButtonTituloFiguraAcima
            // 
            radioButtonTituloFiguraAcima.AutoSize = true;
            radioButtonTituloFiguraAcima.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButtonTituloFiguraAcima.Location = new Point(12, 428);
            radioButtonTituloFiguraAcima.Name = "radioButtonTituloFiguraAcima";
            radioButtonTituloFiguraAcima.Size = new Size(471, 29);
            radioButtonTituloFiguraAcima.TabIndex = 2;
            radioButtonTituloFiguraAcima.TabStop = true;
            radioButtonTituloFiguraAcima.Text = "O título da figura ficará ACIMA da mesma.";
            radioButtonTituloFiguraAcima.UseVisualStyleBackColor = true;
            // 
            // simpleButtonEscolherTemplate
            // 
            simpleButtonEscolherTemplate.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButtonEscolherTemplate.Appearance.Options.UseFont = true;
            simpleButtonEscolherTemplate.Image = (Image)resources.GetObject("simpleButtonEscolherTemplate.Image");
            simpleButtonEscolherTemplate.Location = new Point(565, 458);
            simpleButtonEscolherTemplate.Name = "simpleButtonEscolherTemplate";
            simpleButtonEscolherTemplate.Size = new Size(189, 48);
            simpleButtonEscolherTemplate.TabIndex = 3;
            simpleButtonEscolherTemplate.Text = "Escolher Template";
            simpleButtonEscolherTemplate.Click += new EventHandler(simpleButtonEscolherTemplate_Click);
            // 
            // FormTemplateFigura
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(766, 518);
            Controls.Add(simpleButtonEscolherTemplate);
            Controls.Add(radioButtonTituloFiguraAcima);
            Controls.Add(radioButtonTituloFiguraAbaixo);
            Controls.Add(tableLayoutPanelTemplateFigura);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            Name = "FormTemplateFigura";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Template da Figura";
            tableLayoutPanelTemplateFigura.ResumeLayout(false);
            panelTemplaeTituloAbaixo.ResumeLayout(false);
            panelTemplateTituloAcima.ResumeLayout(false);
            ((ISupportInitialize)pictureBoxTemplateTituloAbaixo).EndInit();
            ((ISupportInitialize)pictureBoxTemplateTituloAcima).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
