// Stand-in written from this program's calls: buttons, spin and lookup editors, containers, image slider.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        /// <summary>
        /// Appearance is applied only once, when the control is created, so a font or back colour
        /// set afterwards has no effect here, whereas DevExpress repaints the button with the new
        /// appearance.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }

    public class SpinEdit : UpDownBase
    {
        decimal valor;
        public event EventHandler EditValueChanged;
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public SpinEdit() { Text = "0"; Properties.Mudou += (s, e) => ReadOnly = Properties.ReadOnly; }
        public decimal Value { get => valor; set => EditValue = value; }
        public object EditValue
        {
            get => valor;
            set { Text = Convert.ToDecimal(value ?? 0m, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture); }
        }
        public override void UpButton() => Value = valor + 1;
        public override void DownButton() => Value = valor - 1;
        protected override void UpdateEditText() => Text = valor.ToString(CultureInfo.CurrentCulture);
        protected override void ValidateEditText() { }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out _)) UpdateEditText();
        }
        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            base.OnTextBoxTextChanged(source, e);
            if (!decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var v)
                && !decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out v)) return;
            if (!Properties.IsFloatValue) v = Math.Round(v);
            if (v == valor) return;
            valor = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    // Lookup editor: lists the DataSource rows by DisplayMember and keeps the ValueMember of the pick as EditValue.
    public class SearchLookUpEdit : ComboBox
    {
        RepositoryItemLookUpEditBase fonte;
        object editValue;
        bool enchendo;
        public event EventHandler EditValueChanged;
        public RepositoryItemSearchLookUpEdit Properties { get; } = new RepositoryItemSearchLookUpEdit();

        public SearchLookUpEdit() : this(null) { }
        internal SearchLookUpEdit(RepositoryItemLookUpEditBase item)
        {
            // Unlike DevExpress, there is no search box or popup grid here: the rows form a fixed
            // drop-down list showing DisplayMember text, and the View and columns of the
            // repository item are not used.
            DropDownStyle = ComboBoxStyle.DropDownList;
            fonte = item ?? Properties;
            fonte.Mudou += (s, e) => Recarregar();
        }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Campos.Iguais(editValue, value)) return;
                editValue = value;
                Selecionar();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Recarregar()
        {
            enchendo = true;
            Items.Clear();
            foreach (var linha in Campos.Linhas(fonte.DataSource))
                Items.Add(new Opcao { Texto = Convert.ToString(Campos.Valor(linha, fonte.DisplayMember)), Valor = Campos.Valor(linha, fonte.ValueMember ?? fonte.DisplayMember) });
            enchendo = false;
            Selecionar();
        }

        void Selecionar()
        {
            enchendo = true;
            var i = Items.Count - 1;
            while (i >= 0 && (editValue == null || !Campos.Iguais(((Opcao)Items[i]).Valor, editValue))) i--;
            SelectedIndex = i;
            enchendo = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!enchendo && SelectedItem is Opcao o) EditValue = o.Valor;
        }

        class Opcao
        {
            public string Texto;
            public object Valor;
            public override string ToString() => Texto;
        }
    }

    public class PanelControl : Panel, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    public class GroupControl : GroupBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new bool AutoSizeMode { get; set; }
        public Orientation LineOrientation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            if (LineOrientation == Orientation.Vertical) e.Graphics.DrawLine(SystemPens.ControlDark, r.Width / 2, 0, r.Width / 2, r.Height);
            else e.Graphics.DrawLine(SystemPens.ControlDark, 0, r.Height / 2, r.Width, r.Height / 2);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis, Glyph, Close, OK }

    public class EditorButton
    {
        public ButtonPredefines Kind { get; set; }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
    }

    public class LookUpColumnInfo
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        /// <summary>
        /// This stub drops the format type, format string and alignment arguments, while the
        /// DevExpress column keeps them for display.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        { FieldName = fieldName; Caption = caption; Width = width; Visible = visible; }
    }

    public delegate void ImageSliderCurrentImageIndexChangedEventHandler(object sender, ImageSliderCurrentImageIndexChangedEventArgs e);

    public class ImageSliderCurrentImageIndexChangedEventArgs : EventArgs
    {
        public int CurrentIndex { get; }
        public ImageSliderCurrentImageIndexChangedEventArgs(int indice) { CurrentIndex = indice; }
    }

    // Shows one image of Images, squeezed to fit; clicking the left or right third moves to the previous or next one.
    public class ImageSlider : Control, ISupportInitialize
    {
        int indice = -1;
        public event ImageSliderCurrentImageIndexChangedEventHandler CurrentImageIndexChanged;
        public Utils.Drawing.ImageLayoutMode LayoutMode { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public Collection<Image> Images { get; }

        public ImageSlider()
        {
            Images = new Imagens(this);
            DoubleBuffered = true;
        }

        public int CurrentImageIndex
        {
            get => indice;
            set
            {
                if (value == indice || value >= Images.Count) return;
                indice = value;
                Invalidate();
                CurrentImageIndexChanged?.Invoke(this, new ImageSliderCurrentImageIndexChangedEventArgs(indice));
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Navigation is only by clicking the outer thirds of the control, marked by < and >
            // text, in place of the DevExpress slider's own navigation buttons and animation.
            if (e.X < Width / 3 && indice > 0) CurrentImageIndex = indice - 1;
            else if (e.X > Width * 2 / 3 && indice < Images.Count - 1) CurrentImageIndex = indice + 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (indice < 0 || indice >= Images.Count || Images[indice] == null) return;
            var img = Images[indice];
            // LayoutMode is stored but never read: painting always shrinks the image to fit
            // without enlarging it, whatever mode is set, unlike DevExpress, which honours
            // Stretch, ZoomInside and the other modes.
            var escala = Math.Min(1f, Math.Min((float)Width / img.Width, (float)Height / img.Height));
            int w = (int)(img.Width * escala), h = (int)(img.Height * escala);
            e.Graphics.DrawImage(img, (Width - w) / 2, (Height - h) / 2, w, h);
            if (indice > 0) TextRenderer.DrawText(e.Graphics, "<", Font, new Point(4, Height / 2 - 8), ForeColor);
            if (indice < Images.Count - 1) TextRenderer.DrawText(e.Graphics, ">", Font, new Point(Width - 14, Height / 2 - 8), ForeColor);
        }

        public void BeginInit() { }
        public void EndInit() { }

        class Imagens : Collection<Image>
        {
            readonly ImageSlider dono;
            public Imagens(ImageSlider d) { dono = d; }
            protected override void InsertItem(int i, Image item)
            {
                base.InsertItem(i, item);
                if (dono.indice < 0) dono.CurrentImageIndex = 0;
                dono.Invalidate();
            }
            protected override void ClearItems()
            {
                base.ClearItems();
                dono.indice = -1;
                dono.Invalidate();
            }
        }
    }
}
