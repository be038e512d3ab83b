// Stand-in written from this program's calls: bar items and a ribbon drawn with a ToolStrip, tabs and buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public BarItem Item { get; }
        public ItemClickEventArgs(BarItem item) { Item = item; }
    }

    public class BarItem : Component
    {
        bool enabled = true;
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Mudou?.Invoke(this, EventArgs.Empty); } }
        public event ItemClickEventHandler ItemClick;
        internal event EventHandler Mudou;
        internal void Avisar() => Mudou?.Invoke(this, EventArgs.Empty);
        internal void Clicar() { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem { }

    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Campos.Iguais(editValue, value)) return;
                editValue = value;
                Avisar();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }

    public class RibbonQuickAccessToolbar { public List<BarItem> ItemLinks { get; } = new List<BarItem>(); }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    /// <summary>
    /// Unlike the DevExpress ribbon, which draws its own tabbed control and follows later edits,
    /// this stub builds ordinary tabs, group boxes and buttons once, on EndInit or first creation,
    /// so pages, groups or links added after that never appear.
    /// </summary>
    public class RibbonControl : UserControl, ISupportInitialize
    {
        readonly ToolTip dica = new ToolTip();
        bool montado;
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonControlStyle RibbonStyle { get; set; }
        public int MaxItemId { get; set; }

        public RibbonControl() { Dock = DockStyle.Top; }

        public void BeginInit() { }
        public void EndInit() => Montar();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Montar();
        }

        void Montar()
        {
            if (montado) return;
            montado = true;
            var abas = new TabControl { Dock = DockStyle.Fill };
            foreach (var pagina in Pages)
            {
                var aba = new TabPage(pagina.Text) { Name = pagina.Name };
                var fluxo = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (var grupo in pagina.Groups)
                {
                    var caixa = new GroupBox { Text = grupo.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(4, 16, 4, 4) };
                    var itens = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false };
                    foreach (var item in grupo.ItemLinks) itens.Controls.Add(Controle(item));
                    caixa.Controls.Add(itens);
                    fluxo.Controls.Add(caixa);
                }
                aba.Controls.Add(fluxo);
                abas.TabPages.Add(aba);
            }
            Controls.Add(abas);
            if (Toolbar.ItemLinks.Count > 0)
            {
                var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
                foreach (var item in Toolbar.ItemLinks) barra.Controls.Add(Controle(item));
                Controls.Add(barra);
            }
        }

        Control Controle(BarItem item)
        {
            Control c;
            if (item is BarEditItem edit && edit.Edit is RepositoryItemLookUpEditBase lk)
            {
                var caixa = new SearchLookUpEdit(lk) { Width = edit.EditWidth };
                caixa.EditValueChanged += (s, e) => edit.EditValue = caixa.EditValue;
                item.Mudou += (s, e) => caixa.EditValue = edit.EditValue;
                var painel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
                painel.Controls.Add(new Label { Text = edit.Caption, AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
                painel.Controls.Add(caixa);
                c = painel;
            }
            else
            {
                // Any item that is not a BarEditItem holding a lookup repository item becomes a
                // plain button here, so a BarEditItem with a spin or combo editor shows no editor,
                // unlike DevExpress, which draws the editor given in Edit.
                var botao = new Button { Text = item.Caption, Image = item.LargeGlyph ?? item.Glyph, TextImageRelation = TextImageRelation.ImageAboveText, AutoSize = true, MinimumSize = new Size(70, 60) };
                botao.Click += (s, e) => item.Clicar();
                c = botao;
            }
            c.Enabled = item.Enabled;
            item.Mudou += (s, e) => c.Enabled = item.Enabled;
            if (item.SuperTip != null) dica.SetToolTip(c is FlowLayoutPanel p ? p.Controls[1] : c, item.SuperTip.ToString());
            return c;
        }
    }
}
