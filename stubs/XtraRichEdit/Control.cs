// Stand-in written from this program's calls: the rich text editor control (a RichTextBox that
// shows the document model and writes the user's edits back to it), the screenless document
// server, and a plain page counter in place of the layout engine.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.API.Layout
{
    public enum LayoutType { InlinePictureBox, Table, Row }

    public class LayoutElement
    {
        internal LayoutElement(int o) { Offset = o; }
        internal readonly int Offset;
    }

    public class DocumentLayout
    {
        readonly SubDocument d;
        internal DocumentLayout(SubDocument d) { this.d = d; }
        /// <summary>
        /// The type argument is ignored and an element holding only the offset is always returned,
        /// whereas the DevExpress layout looks up a laid-out element of the requested type.
        /// </summary>
        public LayoutElement GetElement(DocumentPosition pos, LayoutType type) => new LayoutElement(pos?.ToInt() ?? 0);

        // Page starts before the position: section starts, page-break-before paragraphs and page break characters.
        public int GetPageIndex(LayoutElement e)
        {
            // Text that overflows a page starts no new page here, so the index counts only
            // explicit breaks. The DevExpress layout also breaks pages by the height of the
            // laid-out text.
            int n = 0;
            foreach (var pi in d.Flat().Where(i => i.S <= e.Offset))
            {
                if (pi.S > 0 && (pi.T == null && pi.P.S != null || pi.P.F.PageBreak)) n++;
                int o = pi.S;
                foreach (var ch in pi.P.Text) { if (ch == '\f' && o < e.Offset) n++; o++; }
            }
            return n;
        }
    }
}

namespace DevExpress.XtraRichEdit.Commands { static class CommandsNamespace { } }
namespace DevExpress.XtraRichEdit.Export { static class ExportNamespace { } }

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// AsyncImageLoading is stored but read nowhere, and this stub has no HTML import. DevExpress
    /// uses the setting when it loads pictures from HTML.
    /// </summary>
    public class HtmlImportOptions { public bool AsyncImageLoading { get; set; } }
    public class ImportOptions { public HtmlImportOptions Html { get; } = new HtmlImportOptions(); }
    public class RichEditControlOptions { public ImportOptions Import { get; } = new ImportOptions(); }

    /// <summary>
    /// This stub offers only a document. The DevExpress server can also load, save and export
    /// documents itself.
    /// </summary>
    public class RichEditDocumentServer
    {
        public Document Document { get; } = new Document();
    }

    public class RichEditControl : UserControl
    {
        readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, HideSelection = false, AcceptsTab = true, WordWrap = true, BorderStyle = BorderStyle.None };
        string shown = ""; bool rendering, dirty, queued;

        public RichEditControl()
        {
            Controls.Add(box);
            Document.Changed += DocumentChanged;
            Document.Selection = Document.Rng(0, 0);
            box.TextChanged += (s, e) => { if (!rendering) UserEdited(); };
            box.SelectionChanged += (s, e) => { if (rendering) return; Document.Selection = Document.Rng(box.SelectionStart, box.SelectionStart + box.SelectionLength); SelectionChanged?.Invoke(this, EventArgs.Empty); };
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            // Mono does not focus a click on the box while it is already this container's active control.
            box.MouseDown += (s, e) => { if (!box.Focused) box.Focus(); };
        }

        public Document Document { get; } = new Document();
        public override string Text { get => Document.Text; set { Document.Delete(Document.Range); Document.AppendText(value ?? ""); } }
        public DevExpress.Office.DocumentUnit Unit { get => Document.Unit; set => Document.Unit = value; }
        /// <summary>
        /// The menu manager is only stored and never used here. In DevExpress it supplies the
        /// control's menus.
        /// </summary>
        public object MenuManager { get; set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public DocumentLayout DocumentLayout => new DocumentLayout(Document);
        public event EventHandler ContentChanged;
        public event EventHandler SelectionChanged;

        public void LoadDocument(string path, DocumentFormat f) { using (var s = File.OpenRead(path)) Formats.Load(Document, s, f); }
        public void SaveDocument(string path, DocumentFormat f) { using (var s = File.Create(path)) Formats.Save(Document, s, f); }

        void DocumentChanged()
        {
            dirty = true;
            if (IsHandleCreated && !queued) { queued = true; BeginInvoke((Action)(() => { queued = false; if (dirty && Visible && !IsDisposed) Render(); })); }
        }

        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible && dirty) Render(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (dirty || shown.Length == 0) Render(); }

        // The user's change is the span between the common start and the common end of the old and new text.
        void UserEdited()
        {
            if (dirty) { Render(); return; }
            string now = box.Text.Replace("\r\n", "\n");
            int a = 0, max = Math.Min(now.Length, shown.Length);
            while (a < max && now[a] == shown[a]) a++;
            int b = 0;
            while (b < max - a && now[now.Length - 1 - b] == shown[shown.Length - 1 - b]) b++;
            string typed = now.Substring(a, now.Length - a - b);
            Document.Changed -= DocumentChanged;
            try
            {
                Document.BeginUpdate();
                if (shown.Length - a - b > 0) Document.Remove(a, shown.Length - a - b);
                if (typed.Length > 0) Document.InsertText(Document.CreatePosition(a), typed.Replace("\uFFFC", ""));
                Document.EndUpdate();
            }
            finally { Document.Changed += DocumentChanged; }
            shown = now;
            if (Display() != now) Render();
            Document.Selection = Document.Rng(box.SelectionStart, box.SelectionStart + box.SelectionLength);
            ContentChanged?.Invoke(this, EventArgs.Empty);
        }

        static char Show(char c) => c == '\f' ? '\u21A1' : c == '\v' ? '\u21B5' : c;

        // The text as shown: one character for each model offset; cell ends show as tabs, other paragraph ends as new lines.
        string Display()
        {
            var sb = new StringBuilder(); var f = Document.Flat();
            for (int i = 0; i < f.Count; i++)
            {
                foreach (var ch in f[i].P.Text) sb.Append(Show(ch));
                if (i < f.Count - 1) sb.Append(f[i].C != null && f[i].C.P.Last() == f[i].P && f[i + 1].C != null && f[i + 1].T == f[i].T && f[i].T.R.Any(r => r.C.Contains(f[i].C) && r.C.Last() != f[i].C) ? '\t' : '\n');
            }
            return sb.ToString();
        }

        void Render()
        {
            dirty = false; rendering = true;
            try
            {
                shown = Display();
                int ss = Math.Min(box.SelectionStart, shown.Length), sl = Math.Min(box.SelectionLength, shown.Length - ss);
                try { box.Rtf = Rtf(); } catch { }
                if (box.Text.Replace("\r\n", "\n") != shown) box.Text = shown;
                box.Select(ss, sl);
            }
            finally { rendering = false; }
        }

        string Rtf()
        {
            var fonts = Document.Runs().Select(r => r.r.F.Font ?? "Times New Roman").Concat(new[] { "Times New Roman" }).Distinct().ToList();
            var colors = Document.Runs().Where(r => !r.r.F.Color.IsEmpty).Select(r => r.r.F.Color.ToArgb()).Distinct().ToList();
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl");
            for (int i = 0; i < fonts.Count; i++) sb.Append($@"{{\f{i} {fonts[i]};}}");
            sb.Append(@"}{\colortbl ;");
            foreach (var c in colors.Select(Color.FromArgb)) sb.Append($@"\red{c.R}\green{c.G}\blue{c.B};");
            sb.Append("}");
            var text = Display(); int o = 0;
            foreach (var pi in Document.Flat())
            {
                var pf = pi.P.F;
                sb.Append(@"\pard").Append(pf.Align == ParagraphAlignment.Center ? @"\qc" : pf.Align == ParagraphAlignment.Right ? @"\qr" : pf.Align == ParagraphAlignment.Justify ? @"\qj" : @"\ql");
                sb.Append($@"\li{(int)(pf.Left * 20)}\ri{(int)(pf.Right * 20)}\fi{(int)((pf.FirstType == ParagraphFirstLineIndent.Hanging ? -1 : pf.FirstType == ParagraphFirstLineIndent.Indented ? 1 : 0) * pf.First * 20)}\sb{(int)(pf.Before * 20)}\sa{(int)(pf.After * 20)} ");
                foreach (var r in pi.P.R.Append(new Run { T = o + pi.P.Len < text.Length ? text[o + pi.P.Len].ToString() : "", F = pi.P.M }))
                {
                    var f = r.F;
                    sb.Append($@"{{\f{fonts.IndexOf(f.Font ?? "Times New Roman")}\fs{(int)((f.Size > 0 ? f.Size : 11) * 2)}{(f.Bold ? @"\b" : "")}{(f.Italic ? @"\i" : "")}{(f.Underline != 0 ? @"\ul" : "")}{(f.AllCaps ? @"\caps" : "")}{(f.Color.IsEmpty ? "" : @"\cf" + (colors.IndexOf(f.Color.ToArgb()) + 1))} ");
                    foreach (var ch in r.T == "\n" ? "\n" : r.T)
                    {
                        char c = Show(ch);
                        if (c == '\n') sb.Append(@"\par ");
                        else if (c == '\t') sb.Append(@"\tab ");
                        else if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                        else if (c > 127) sb.Append($@"\u{(short)c}?");
                        else sb.Append(c);
                    }
                    sb.Append("}");
                }
                o += pi.P.Len + 1;
            }
            return sb.Append("}").ToString();
        }
    }
}
