// Stand-in written from this program's calls: the document API (positions, ranges, paragraphs,
// characters, tables, images, sections, fields, search) over the model in Model.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify }
    public enum ParagraphLineSpacing { Single, Sesquialteral, Double, Multiple, Exactly, AtLeast }
    public enum ParagraphFirstLineIndent { None, Indented, Hanging }
    enum UnderlineType { None, Single, Double, Dotted }
    public enum TableBorderLineStyle { None, Single, Double, Dotted, Dashed }
    public enum TableLayoutType { Fixed, Autofit }
    public enum TableRowAlignment { Left, Center, Right }
    public enum WidthType { None, Auto, Fixed }
    public enum HeightType { Auto, Exact, AtLeast }
    public enum AutoFitBehaviorType { AutoFitToContents, AutoFitToWindow, FixedColumnWidth }
    public enum TabAlignmentType { Left, Center, Right, Decimal }
    public enum TabLeaderType { None, Dots, Hyphens, Underline }
    public enum InsertOptions { KeepSourceFormatting }
    [Flags] public enum SearchOptions { None = 0, CaseSensitive = 1 }

    public class DocumentPosition
    {
        internal SubDocument D; internal int O;
        internal DocumentPosition(SubDocument d, int o) { D = d; O = o; }
        public int ToInt() => O;
        public override string ToString() => O.ToString();
    }

    public class DocumentRange
    {
        internal DocumentRange(DocumentPosition s, DocumentPosition e) { Start = s; End = e; }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length => End.O - Start.O;
        public SubDocument BeginUpdateDocument() => Start.D;
        public void EndUpdateDocument(SubDocument d) { }
    }

    public class CharacterProperties
    {
        readonly SubDocument d; readonly DocumentRange r;
        internal CharacterProperties(SubDocument d, DocumentRange r) { this.d = d; this.r = r; }
        T? Get<T>(Func<CFmt, T> f) where T : struct { var v = d.Fmts(r.Start.O, Math.Max(r.End.O, r.Start.O + 1)).Select(f).Distinct().ToList(); return v.Count == 1 ? v[0] : (T?)null; }
        void Set(Action<CFmt> a) => d.Fmt(r.Start.O, r.End.O, a);
        /// <summary>
        /// The getter gives the font of the first formatted piece in the range. When the range
        /// mixes fonts, this stub still returns that first font, while DevExpress returns null for
        /// mixed values.
        /// </summary>
        public string FontName { get => d.Fmts(r.Start.O, r.End.O).Select(f => f.Font).FirstOrDefault(); set => Set(f => f.Font = value); }
        public float? FontSize { get => Get(f => f.Size); set => Set(f => f.Size = value ?? 0); }
        public bool? Bold { get => Get(f => f.Bold); set => Set(f => f.Bold = value == true); }
        public bool? Italic { get => Get(f => f.Italic); set => Set(f => f.Italic = value == true); }
        public bool? AllCaps { get => Get(f => f.AllCaps); set => Set(f => f.AllCaps = value == true); }
        public Color? ForeColor { get => Get(f => f.Color); set => Set(f => f.Color = value ?? Color.Empty); }
    }

    public class ParagraphProperties
    {
        internal Func<IEnumerable<Par>> Pars; internal Action Done;
        internal ParagraphProperties(Func<IEnumerable<Par>> pars, Action done) { Pars = pars; Done = done; }
        void Set(Action<PFmt> a) { foreach (var p in Pars()) a(p.F); Done(); }
        /// <summary>
        /// Every getter reads only the first paragraph in the range. A range whose paragraphs
        /// differ still gives that first value here, while DevExpress returns null when the
        /// paragraphs disagree.
        /// </summary>
        T One<T>(Func<PFmt, T> f) => f(Pars().First().F);
        public ParagraphAlignment? Alignment { get => One(f => f.Align); set => Set(f => f.Align = value ?? 0); }
        public float? SpacingBefore { get => One(f => f.Before); set => Set(f => f.Before = value ?? 0); }
        public float? SpacingAfter { get => One(f => f.After); set => Set(f => f.After = value ?? 0); }
        public float? LeftIndent { get => One(f => f.Left); set => Set(f => f.Left = value ?? 0); }
        public float? RightIndent { get => One(f => f.Right); set => Set(f => f.Right = value ?? 0); }
        public float? FirstLineIndent { get => One(f => f.First); set => Set(f => f.First = value ?? 0); }
        public ParagraphFirstLineIndent? FirstLineIndentType { get => One(f => f.FirstType); set => Set(f => f.FirstType = value ?? 0); }
        public ParagraphLineSpacing? LineSpacingType { get => One(f => f.Spacing); set => Set(f => f.Spacing = value ?? 0); }
        public float? LineSpacing { get => One(f => f.LineMul); set => Set(f => f.LineMul = value ?? 1); }
        public bool? PageBreakBefore { get => One(f => f.PageBreak); set => Set(f => f.PageBreak = value == true); }
        public bool? KeepLinesTogether { get => One(f => f.KeepLines); set => Set(f => f.KeepLines = value == true); }
        public bool? ContextualSpacing { get => One(f => f.Ctx); set => Set(f => f.Ctx = value == true); }
    }

    public class Paragraph : ParagraphProperties
    {
        internal readonly Par P; readonly SubDocument d;
        internal Paragraph(SubDocument d, Par p) : base(() => new[] { p }, () => d.Touch(false)) { this.d = d; P = p; }
        public int Index => d.Flat().FindIndex(i => i.P == P);
        public DocumentRange Range { get { var i = d.Of(P); return d.Rng(i.S, i.End + 1); } }
        public new ParagraphAlignment Alignment { get => P.F.Align; set => base.Alignment = value; }
        public new float SpacingBefore { get => P.F.Before; set => base.SpacingBefore = value; }
        public new float SpacingAfter { get => P.F.After; set => base.SpacingAfter = value; }
        public new float LeftIndent { get => P.F.Left; set => base.LeftIndent = value; }
        public new float RightIndent { get => P.F.Right; set => base.RightIndent = value; }
        public new float FirstLineIndent { get => P.F.First; set => base.FirstLineIndent = value; }
        public new ParagraphFirstLineIndent FirstLineIndentType { get => P.F.FirstType; set => base.FirstLineIndentType = value; }
        public new ParagraphLineSpacing LineSpacingType { get => P.F.Spacing; set => base.LineSpacingType = value; }
        public new float LineSpacing { get => P.F.LineMul; set => base.LineSpacing = value; }
        public new bool PageBreakBefore { get => P.F.PageBreak; set => base.PageBreakBefore = value; }
        public new bool KeepLinesTogether { get => P.F.KeepLines; set => base.KeepLinesTogether = value; }
        public new bool ContextualSpacing { get => P.F.Ctx; set => base.ContextualSpacing = value; }
        /// <summary>
        /// The onlyOwnTabs argument is ignored, and the stub always copies the paragraph's own tab
        /// list. In DevExpress, passing false also brings in tabs inherited from the paragraph's
        /// style.
        /// </summary>
        public TabInfoCollection BeginUpdateTabs(bool onlyOwnTabs) { var c = new TabInfoCollection(); c.AddRange(P.F.Tabs.Select(t => t.C())); return c; }
        public void EndUpdateTabs(TabInfoCollection tabs) { P.F.Tabs = tabs.ToList(); d.Touch(false); }
        public override bool Equals(object o) => o is Paragraph p && p.P == P;
        public override int GetHashCode() => P.GetHashCode();
    }

    public class TabInfo
    {
        public TabAlignmentType Alignment { get; set; }
        public TabLeaderType Leader { get; set; }
        public float Position { get; set; }
        internal TabInfo C() => (TabInfo)MemberwiseClone();
    }

    public class TabInfoCollection : List<TabInfo> { }

    public class ReadOnlyParagraphCollection : IEnumerable<Paragraph>
    {
        internal readonly SubDocument D; readonly Func<IEnumerable<Par>> src;
        internal ReadOnlyParagraphCollection(SubDocument d, Func<IEnumerable<Par>> src) { D = d; this.src = src; }
        public int Count => src().Count();
        public Paragraph this[int i] => new Paragraph(D, src().ElementAt(i));
        public IEnumerator<Paragraph> GetEnumerator() => src().ToList().Select(p => new Paragraph(D, p)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ParagraphCollection : ReadOnlyParagraphCollection
    {
        internal ParagraphCollection(SubDocument d, Func<IEnumerable<Par>> src) : base(d, src) { }
        public Paragraph Get(DocumentPosition pos) => new Paragraph(D, D.At(pos.O).P);
        public ReadOnlyParagraphCollection Get(DocumentRange r)
        {
            var l = D.Flat().Where(i => i.S <= Math.Max(r.End.O - 1, r.Start.O) && i.End >= r.Start.O).Select(i => i.P).ToList();
            return new ParagraphCollection(D, () => l);
        }
        public Paragraph Append() { D.Insert(D.Total - 1, "\n"); return this[Count - 1]; }
    }

    public class TableBorder
    {
        readonly Bord b; readonly SubDocument d;
        internal TableBorder(Bord b, SubDocument d) { this.b = b; this.d = d; }
        public TableBorderLineStyle LineStyle { get => b.Style; set { b.Style = value; d.Touch(false); } }
    }

    public class TableBorders
    {
        readonly Bords b; readonly SubDocument d;
        internal TableBorders(Bords b, SubDocument d) { this.b = b; this.d = d; }
        public TableBorder Top => new TableBorder(b.Top, d);
        public TableBorder Bottom => new TableBorder(b.Bottom, d);
        public TableBorder Left => new TableBorder(b.Left, d);
        public TableBorder Right => new TableBorder(b.Right, d);
        public TableBorder InsideHorizontalBorder => new TableBorder(b.InH, d);
        public TableBorder InsideVerticalBorder => new TableBorder(b.InV, d);
    }

    public class TableCell
    {
        internal readonly Table T; internal readonly Cell C; internal readonly int R, I;
        internal TableCell(Table t, int r, int i) { T = t; R = r; I = i; C = t.X.R[r].C[i]; }
        public DocumentRange Range { get { var ps = T.D.Flat().Where(x => x.C == C).ToList(); return T.D.Rng(ps[0].S, ps.Last().End + 1); } }
        public TableCell Next => I + 1 < T.X.R[R].C.Count ? new TableCell(T, R, I + 1) : R + 1 < T.X.R.Count ? new TableCell(T, R + 1, 0) : null;
        public float PreferredWidth { get => C.W; set { C.W = value; T.D.Touch(false); } }
        public WidthType PreferredWidthType { get => C.WT; set => C.WT = value; }
        public TableBorders Borders => new TableBorders(C.B ?? (C.B = Own()), T.D);
        Bords Own()
        {
            var b = T.X.B; int last = T.X.R[R].C.Count - 1;
            return new Bords { Top = (R == 0 ? b.Top : b.InH).C(), Bottom = (R == T.X.R.Count - 1 ? b.Bottom : b.InH).C(), Left = (I == 0 ? b.Left : b.InV).C(), Right = (I == last ? b.Right : b.InV).C() };
        }
    }

    public class TableCellCollection : IEnumerable<TableCell>
    {
        readonly Table t; readonly int r;
        internal TableCellCollection(Table t, int r) { this.t = t; this.r = r; }
        public int Count => t.X.R[r].C.Count;
        public TableCell this[int i] => new TableCell(t, r, i);
        public IEnumerator<TableCell> GetEnumerator() => Enumerable.Range(0, Count).Select(i => this[i]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TableRow
    {
        readonly Table t; readonly int r;
        internal TableRow(Table t, int r) { this.t = t; this.r = r; }
        public TableCellCollection Cells => new TableCellCollection(t, r);
        public TableCell FirstCell => Cells[0];
        public float Height { get => t.X.R[r].H; set => t.X.R[r].H = value; }
        public HeightType HeightType { get => t.X.R[r].HT; set => t.X.R[r].HT = value; }
    }

    public class TableRowCollection : IEnumerable<TableRow>
    {
        readonly Table t;
        internal TableRowCollection(Table t) { this.t = t; }
        public int Count => t.X.R.Count;
        public TableRow this[int i] => new TableRow(t, i);
        public IEnumerator<TableRow> GetEnumerator() => Enumerable.Range(0, Count).Select(i => this[i]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Table
    {
        internal readonly SubDocument D; internal readonly Tbl X;
        internal Table(SubDocument d, Tbl x) { D = d; X = x; }
        public DocumentRange Range { get { var ps = D.Flat().Where(i => i.T == X).ToList(); return D.Rng(ps[0].S, ps.Last().End + 1); } }
        public TableRowCollection Rows => new TableRowCollection(this);
        public TableRow FirstRow => Rows[0];
        public TableCell this[int row, int col] => new TableCell(this, row, col);
        public TableCell Cell(int row, int col) => this[row, col];
        public TableBorders Borders => new TableBorders(X.B, D);
        public TableRowAlignment TableAlignment { get => X.Al; set { X.Al = value; D.Touch(false); } }
        public TableLayoutType TableLayout { get => X.Lay; set => X.Lay = value; }
        public float TopPadding { get => X.TopPad; set => X.TopPad = value; }
        public float BottomPadding { get => X.BottomPad; set => X.BottomPad = value; }
        public void BeginUpdate() => D.Update(true);
        public void EndUpdate() => D.Update(false);
        public override bool Equals(object o) => o is Table t && t.X == X;
        public override int GetHashCode() => X.GetHashCode();
    }

    public class TableCollection : IEnumerable<Table>
    {
        readonly SubDocument d;
        internal TableCollection(SubDocument d) { this.d = d; }
        public int Count => d.AllTables().Count();
        public Table this[int i] => new Table(d, d.AllTables().ElementAt(i));
        public IEnumerator<Table> GetEnumerator() => d.AllTables().ToList().Select(t => new Table(d, t)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public Table Create(DocumentPosition pos, int rows, int columns) => Create(pos, rows, columns, AutoFitBehaviorType.AutoFitToContents);
        public Table Create(DocumentPosition pos, int rows, int columns, AutoFitBehaviorType fit)
        {
            var t = new Tbl { FitWindow = fit == AutoFitBehaviorType.AutoFitToWindow, Lay = fit == AutoFitBehaviorType.FixedColumnWidth ? TableLayoutType.Fixed : d.DefLay };
            for (int r = 0; r < rows; r++) { var row = new Row(); for (int c = 0; c < columns; c++) row.C.Add(new Cell()); t.R.Add(row); }
            int before = d.Total; var pi = d.At(Math.Min(pos.O, before - 1));
            // Inserting a table at a position that is already inside a table throws in this stub.
            // DevExpress supports nested tables and creates one inside the cell.
            if (pi.T != null) throw new InvalidOperationException("Nested tables are not supported.");
            int k = pos.O - pi.S;
            var after = k == 0 ? pi.P : SubDocument.Split(pi, k);
            if (k == 0 && pi.P.S != null) { var e = new Par { F = pi.P.F.C(), M = pi.P.M.C(), S = pi.P.S }; pi.P.S = null; d.Body.Insert(d.Body.IndexOf(pi.P), e); }
            d.Body.Insert(d.Body.IndexOf(after), t);
            d.Moved(pos.O, before);
            return new Table(d, t);
        }
    }

    public class TableProperties
    {
        readonly SubDocument d;
        internal TableProperties(SubDocument d) { this.d = d; }
        public TableLayoutType TableLayout { get => d.DefLay; set => d.DefLay = value; }
    }

    public class DocumentImage
    {
        readonly SubDocument d; readonly Run r;
        internal DocumentImage(SubDocument d, Run r) { this.d = d; this.r = r; }
        public DocumentRange Range { get { var o = d.Runs().First(x => x.r == r).s; return d.Rng(o, o + 1); } }
        public SizeF Size { get => r.Sz; set { r.Sz = value; d.Touch(false); } }
        public OfficeImage Image => new OfficeImage(r.Img);
    }

    public class OfficeImage
    {
        internal OfficeImage(System.Drawing.Image i) { NativeImage = i; }
        public System.Drawing.Image NativeImage { get; }
    }

    public class DocumentImageCollection : IEnumerable<DocumentImage>
    {
        readonly SubDocument d;
        internal DocumentImageCollection(SubDocument d) { this.d = d; }
        List<DocumentImage> All() => d.Runs().Where(x => x.r.Img != null).Select(x => new DocumentImage(d, x.r)).ToList();
        public int Count => All().Count;
        public DocumentImage this[int i] => All()[i];
        public IEnumerator<DocumentImage> GetEnumerator() => All().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class FieldCollection
    {
        readonly SubDocument d;
        internal FieldCollection(SubDocument d) { this.d = d; }
        /// <summary>
        /// The field is inserted with the fixed result text 1, whatever the code is. DevExpress
        /// computes the field result from its code when the field is updated.
        /// </summary>
        public void Create(DocumentPosition pos, string code) => d.InsertRun(pos.O, new Run { T = "1", Fld = code.Trim() });
        /// <summary>
        /// This does nothing in the stub, so field results never change after Create. In
        /// DevExpress, Update recalculates the results of the fields.
        /// </summary>
        public void Update() { }
    }

    public interface ISearchResult
    {
        bool FindNext();
        DocumentRange CurrentResult { get; }
    }

    class SearchResult : ISearchResult
    {
        readonly SubDocument d; readonly string what; readonly SearchOptions opt; int from;
        public SearchResult(SubDocument d, string what, SearchOptions opt) { this.d = d; this.what = what; this.opt = opt; }
        public DocumentRange CurrentResult { get; private set; }
        public bool FindNext()
        {
            var m = d.Matches(what, opt).Where(x => x >= from).Select(x => (int?)x).FirstOrDefault();
            CurrentResult = m == null ? null : d.Rng(m.Value, m.Value + what.Length);
            from = (m ?? 0) + Math.Max(1, what.Length);
            return m != null;
        }
    }

    public class Margins
    {
        readonly Sec s;
        internal Margins(Sec s) { this.s = s; }
        public float Left { get => s.ML; set => s.ML = value; }
        public float Top { get => s.MT; set => s.MT = value; }
        public float Right { get => s.MR; set => s.MR = value; }
        public float Bottom { get => s.MB; set => s.MB = value; }
    }

    public class SectionPage
    {
        readonly Sec s;
        internal SectionPage(Sec s) { this.s = s; }
        public PaperKind PaperKind
        {
            get => s.Kind;
            // Only A4 gets its own page size here, and every other paper kind gets one shared
            // fixed width and height. The values are also the same whatever Unit is set.
            // DevExpress sets the page size that matches each paper kind, in the document's units.
            set { s.Kind = value; s.W = value == PaperKind.A4 ? 595.3f : 612; s.H = value == PaperKind.A4 ? 841.9f : 792; }
        }
        public bool Landscape { get => s.Landscape; set => s.Landscape = value; }
    }

    public class Section
    {
        readonly SubDocument d; internal readonly Sec S;
        internal Section(SubDocument d, Sec s) { this.d = d; S = s; }
        public SectionPage Page => new SectionPage(S);
        public Margins Margins => new Margins(S);
        public bool DifferentFirstPage { get => S.DiffFirst; set => S.DiffFirst = value; }
        public SubDocument BeginUpdateHeader()
        {
            var h = new SubDocument { Unit = d.Unit };
            if (S.Header != null) h.Body = S.Header;
            return h;
        }
        public void EndUpdateHeader(SubDocument h) { S.Header = h.Body; d.Touch(false); }
    }

    public class SectionCollection : IEnumerable<Section>
    {
        readonly SubDocument d;
        internal SectionCollection(SubDocument d) { this.d = d; }
        internal List<Sec> All() => new[] { d.Sec0 }.Concat(d.Flat().Where(i => i.P.S != null && i.T == null).Select(i => i.P.S)).ToList();
        public int Count => All().Count;
        public Section this[int i] => new Section(d, All()[i]);
        public IEnumerator<Section> GetEnumerator() => All().Select(s => new Section(d, s)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class SubDocument
    {
        internal SubDocument() { }
        public DevExpress.Office.DocumentUnit Unit { get; set; } = DevExpress.Office.DocumentUnit.Point;
        public DocumentRange Range => Rng(0, Total);
        public ParagraphCollection Paragraphs => new ParagraphCollection(this, () => Flat().Select(i => i.P));
        public TableCollection Tables => new TableCollection(this);
        public DocumentImageCollection Images => new DocumentImageCollection(this);
        public FieldCollection Fields => new FieldCollection(this);
        public DocumentPosition CreatePosition(int o) => Pos(o);
        public DocumentRange InsertText(DocumentPosition pos, string text) => Insert(pos.O, text);
        public DocumentRange InsertSingleLineText(DocumentPosition pos, string text) => Insert(pos.O, text, true);
        public DocumentRange AppendText(string text) => Insert(Total - 1, text);
        public DocumentRange AppendSingleLineText(string text) => Insert(Total - 1, text, true);
        public void Delete(DocumentRange r) => Remove(r.Start.O, r.Length);
        public string GetText(DocumentRange r) => TextOf(r.Start.O, r.End.O);
        public void BeginUpdate() => Update(true);
        public void EndUpdate() => Update(false);
        public CharacterProperties BeginUpdateCharacters(DocumentRange r) => new CharacterProperties(this, r);
        /// <summary>
        /// The stub writes each character change as soon as a setter runs, so this call has no
        /// effect. In DevExpress, EndUpdateCharacters is what finishes the update.
        /// </summary>
        public void EndUpdateCharacters(CharacterProperties cp) { }
        public ParagraphProperties BeginUpdateParagraphs(DocumentRange r) => new ParagraphProperties(() => Paragraphs.Get(r).Select(p => p.P), () => Touch(false));
        public void EndUpdateParagraphs(ParagraphProperties pp) { }
        public DocumentRange AppendDocumentContent(DocumentRange r) => AppendDocumentContent(r, InsertOptions.KeepSourceFormatting);
        /// <summary>
        /// The InsertOptions argument is ignored, and content is always copied with its source
        /// formatting. DevExpress also offers options such as using the destination's styles, which
        /// change how the inserted content is formatted.
        /// </summary>
        public DocumentRange AppendDocumentContent(DocumentRange r, InsertOptions o) => InsertBlocks(Total - 1, r.Start.D.CopyRange(r.Start.O, r.End.O), r.Start.D.Sec0);

        internal IEnumerable<int> Matches(string what, SearchOptions opt)
        {
            if (string.IsNullOrEmpty(what)) yield break;
            string t = Flat().Aggregate(new System.Text.StringBuilder(), (sb, i) => sb.Append(i.P.Text).Append('\n')).ToString();
            var cmp = opt.HasFlag(SearchOptions.CaseSensitive) ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int i = t.IndexOf(what, cmp); i >= 0; i = t.IndexOf(what, i + what.Length, cmp))
                yield return i;
        }

        static string Norm(string s) => s?.Replace("\r\n", "\n").Replace('\r', '\n');
        public ISearchResult StartSearch(string what) => new SearchResult(this, Norm(what), SearchOptions.None);
        public DocumentRange[] FindAll(string what, SearchOptions opt) { what = Norm(what); return Matches(what, opt).ToList().Select(i => Rng(i, i + what.Length)).ToArray(); }
        public int ReplaceAll(string what, string with, SearchOptions opt)
        {
            what = Norm(what); var l = Matches(what, opt).Reverse().ToList();
            BeginUpdate();
            foreach (var i in l) { Remove(i, what.Length); if (with.Length > 0) Insert(i, with); }
            EndUpdate();
            return l.Count;
        }
    }


    public class Document : SubDocument
    {
        internal Document() { }
        public SectionCollection Sections => new SectionCollection(this);
        public string Text => TextOf(0, Total);
        public DocumentRange Selection { get; internal set; }
        public DocumentPosition CaretPosition => Selection?.End ?? Pos(0);
        public TableProperties DefaultTableProperties => new TableProperties(this);
        public ParagraphProperties DefaultParagraphProperties => new ParagraphProperties(() => Flat().Select(i => i.P), () => Touch(false));
        public Section AppendSection()
        {
            var last = Sections.All().Last();
            var p = (Body.Last() as Par);
            var n = new Par { S = last.C(), F = p?.F.C() ?? new PFmt(), M = p?.M.C() ?? new CFmt() };
            n.S.Header = null; n.F.PageBreak = false;
            Body.Add(n); Touch();
            return new Section(this, n.S);
        }
    }
}
