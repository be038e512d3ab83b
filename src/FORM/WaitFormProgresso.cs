/*
 * A DevExpress wait form showing a "Formatter" label above a progress panel; caption and
 * description text given to the wait form is passed to the base and also copied into the panel.
 */
using DevExpress.XtraWaitForm;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FormatterDevExpress.FORM
{
    public class WaitFormProgresso : WaitForm
    {
        private IContainer components;
        private ProgressPanel progressPanelLoading;
        private Label labelFormatter;

        public WaitFormProgresso()
        {
            InitializeComponent();
            // Set after InitializeComponent so the panel's height follows its caption and
            // description instead of the designer's fixed 69.
            progressPanelLoading.AutoHeight = true;
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // The base call does the standard WaitForm handling; writing the panel's Caption is
            // what puts the text on screen.
            progressPanelLoading.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanelLoading.Description = description;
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
            progressPanelLoading = new ProgressPanel();
            labelFormatter = new Label();
            SuspendLayout();
            // 
            // progressPanelLoading
            // 
            progressPanelLoading.Appearance.BackColor = Color.Transparent;
            progressPanelLoading.Appearance.Options.UseBackColor = true;
            progressPanelLoading.Location = new Point(12, 44);
            progressPanelLoading.Name = "progressPanelLoading";
            progressPanelLoading.Size = new Size(452, 69);
            progressPanelLoading.TabIndex = 0;
            progressPanelLoading.Text = "progressPanel";
            // 
            // labelFormatter
            // 
            labelFormatter.AutoSize = true;
            labelFormatter.Font = new Font("Lucida Handwriting", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelFormatter.ForeColor = Color.Black;
            labelFormatter.Location = new Point(183, 9);
            labelFormatter.Name = "labelFormatter";
            labelFormatter.Size = new Size(111, 21);
            labelFormatter.TabIndex = 1;
            labelFormatter.Text = "Formatter";
            // 
            // WaitFormProgresso
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(475, 125);
            Controls.Add(labelFormatter);
            Controls.Add(progressPanelLoading);
            Name = "WaitFormProgresso";
            Text = "WaitFormProgresso";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
