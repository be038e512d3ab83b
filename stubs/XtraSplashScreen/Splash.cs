// Stand-in written from this program's calls: a non-modal wait form on the UI thread.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        readonly WaitForm form;
        SplashScreenManager(WaitForm f) { form = f; }
        public static SplashScreenManager Default { get; private set; }
        public bool IsSplashFormVisible => form.Visible && !form.IsDisposed;

        public static void ShowForm(Type type)
        {
            var f = (WaitForm)Activator.CreateInstance(type);
            Default = new SplashScreenManager(f);
            f.Show();
            f.Refresh();
        }

        public static void CloseForm()
        {
            Default?.form.Close();
            Default = null;
        }

        public void SetWaitFormCaption(string caption) { form.SetCaption(caption); form.Refresh(); }
        public void SetWaitFormDescription(string description) { form.SetDescription(description); form.Refresh(); }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
        public string Caption { get; private set; }
        public string Description { get; private set; }
        public virtual void SetCaption(string caption) => Caption = caption;
        public virtual void SetDescription(string description) => Description = description;
    }

    // Shows its Caption in bold above its Description.
    public class ProgressPanel : Control
    {
        /// <summary>
        /// Caption starts as "Loading" and Description as empty in this stub, whereas DevExpress's
        /// ProgressPanel starts with "Please Wait" and "Loading ...".
        /// </summary>
        string caption = "Loading", description = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public string Caption { get => caption; set { caption = value; Ajustar(); } }
        public string Description { get => description; set { description = value; Ajustar(); } }

        public ProgressPanel() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); BackColor = Color.Transparent; }

        void Ajustar()
        {
            if (AutoHeight)
            {
                using (var negrito = new Font(Font, FontStyle.Bold))
                    Height = TextRenderer.MeasureText(caption, negrito).Height + TextRenderer.MeasureText(description, Font, new Size(Width, 0), TextFormatFlags.WordBreak).Height + 8;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var negrito = new Font(Font, FontStyle.Bold))
            {
                var h = TextRenderer.MeasureText(caption, negrito).Height;
                TextRenderer.DrawText(e.Graphics, caption, negrito, new Point(2, 2), ForeColor);
                TextRenderer.DrawText(e.Graphics, description, Font, new Rectangle(2, h + 4, Width - 4, Height - h - 4), ForeColor, TextFormatFlags.WordBreak);
            }
        }
    }
}
