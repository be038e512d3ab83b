// Stand-in written from this program's calls: a TabControl whose pages can be hidden and shown in their order.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
        public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; }
    }

    public class PageAppearance { public AppearanceObject PageClient { get; } = new AppearanceObject(); }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Dono;
        public PageAppearance Appearance { get; } = new PageAppearance();
        /// <summary>
        /// The image is only stored in this stub and never drawn, unlike DevExpress, which shows a
        /// page's Image in its tab header.
        /// </summary>
        public Image Image { get; set; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Dono?.Arrumar(); } }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.PageClient.Options.UseBackColor) BackColor = Appearance.PageClient.BackColor;
            if (Appearance.PageClient.Options.UseFont && Appearance.PageClient.Font != null) Font = Appearance.PageClient.Font;
        }
    }

    public class XtraTabPageCollection
    {
        readonly XtraTabControl dono;
        internal readonly List<XtraTabPage> Todas = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl d) { dono = d; }
        public int Count => Todas.Count;
        public XtraTabPage this[int i] => Todas[i];
        public void Add(XtraTabPage page) => AddRange(new[] { page });
        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var p in pages) { p.Dono = dono; Todas.Add(p); }
            dono.Arrumar();
        }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        XtraTabPage anterior, pedida;
        bool arrumando;
        public event TabPageChangedEventHandler SelectedPageChanged;
        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// HeaderLocation, HeaderOrientation and PaintStyleName are only stored in this stub and
        /// nothing reads them, so headers stay where the WinForms TabControl puts them, unlike
        /// DevExpress, which places and paints headers by these settings.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public string PaintStyleName { get; set; }

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { pedida = value; if (base.TabPages.Contains(value)) SelectedTab = value; } }

        // Puts exactly the visible pages, in the order they were added, into the TabControl.
        internal void Arrumar()
        {
            arrumando = true;
            var sel = pedida ?? SelectedTabPage;
            int pos = 0;
            foreach (var p in TabPages.Todas)
            {
                var i = base.TabPages.IndexOf(p);
                if (!p.PageVisible) { if (i >= 0) base.TabPages.Remove(p); continue; }
                if (i < 0) base.TabPages.Insert(pos, p);
                pos++;
            }
            if (sel != null && base.TabPages.Contains(sel)) SelectedTab = sel;
            arrumando = false;
            Avisar();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (arrumando) return;
            pedida = null;
            Avisar();
        }

        void Avisar()
        {
            var atual = SelectedTabPage;
            if (atual == anterior || atual == null) return;
            var prev = anterior;
            anterior = atual;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, atual));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
