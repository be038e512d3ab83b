// Stand-in written from this program's calls: the document model behind the rich text API.
// A body is a list of blocks (paragraphs of formatted runs, tables whose cells hold paragraphs);
// offsets are computed on the fly, each paragraph mark counting one character.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace DevExpress.XtraRichEdit.API.Native
{
    class CFmt
    {
        public string Font; public float Size; public bool Bold, Italic, AllCaps; public UnderlineType Underline; public Color Color = Color.Empty;
        public CFmt C() => (CFmt)MemberwiseClone();
        public bool Same(CFmt o) => Font == o.Font && Size == o.Size && Bold == o.Bold && Italic == o.Italic && AllCaps == o.AllCaps && Underline == o.Underline && Color == o.Color;
    }

    class PFmt
    {
        public ParagraphAlignment Align; public float Left, Right, First, Before, After, LineMul = 1;
        public ParagraphFirstLineIndent FirstType; public ParagraphLineSpacing Spacing;
        public bool PageBreak, KeepLines, Ctx; public List<TabInfo> Tabs = new List<TabInfo>();
        public PFmt C() { var p = (PFmt)MemberwiseClone(); p.Tabs = Tabs.Select(t => t.C()).ToList(); return p; }
    }

    class Run
    {
        public string T = ""; public CFmt F; public Image Img; public SizeF Sz; public string Fld;
        public byte[] Raw; public string Type;
        public Run C() { var r = (Run)MemberwiseClone(); r.F = F.C(); return r; }
    }

    class Blk { }

    class Par : Blk
    {
        public List<Run> R = new List<Run>(); public PFmt F = new PFmt(); public CFmt M = new CFmt(); public Sec S;
        public int Len => R.Sum(r => r.T.Length);
        public string Text => string.Concat(R.Select(r => r.T));
        public Par C() => new Par { R = R.Select(r => r.C()).ToList(), F = F.C(), M = M.C(), S = S?.C() };
    }

    class Bord { public TableBorderLineStyle Style = TableBorderLineStyle.Single; public Bord C() => (Bord)MemberwiseClone(); }

    class Bords
    {
        public Bord Top = new Bord(), Bottom = new Bord(), Left = new Bord(), Right = new Bord(), InH = new Bord(), InV = new Bord();
        public Bords C() => new Bords { Top = Top.C(), Bottom = Bottom.C(), Left = Left.C(), Right = Right.C(), InH = InH.C(), InV = InV.C() };
    }

    class Cell
    {
        public List<Blk> P = new List<Blk> { new Par() }; public float W; public WidthType WT = WidthType.Auto; public Bords B;
        public Cell C() => new Cell { P = P.Select(p => (Blk)((Par)p).C()).ToList(), W = W, WT = WT, B = B?.C() };
    }

    class Row { public List<Cell> C = new List<Cell>(); public float H; public HeightType HT = HeightType.Auto; }

    class Tbl : Blk
    {
        public List<Row> R = new List<Row>(); public TableRowAlignment Al; public TableLayoutType Lay = TableLayoutType.Autofit;
        public Bords B = new Bords(); public float TopPad, BottomPad, LeftPad = 5.4f, RightPad = 5.4f; public bool FitWindow;
        public Tbl C() => new Tbl { R = R.Select(r => new Row { C = r.C.Select(c => c.C()).ToList(), H = r.H, HT = r.HT }).ToList(), Al = Al, Lay = Lay, B = B.C(), TopPad = TopPad, BottomPad = BottomPad, LeftPad = LeftPad, RightPad = RightPad, FitWindow = FitWindow };
    }

    class Sec
    {
        public PaperKind Kind = PaperKind.Letter; public float W = 612, H = 792; public bool Landscape, DiffFirst;
        public float ML = 90, MT = 72, MR = 90, MB = 72; public List<Blk> Header;
        public Sec C() { var s = (Sec)MemberwiseClone(); s.Header = Header?.Select(b => (Blk)((Par)b).C()).ToList(); return s; }
    }

    // One paragraph of the flattened document: its start offset, and the table/cell/list that hold it.
    class PI { public Par P; public int S; public Tbl T; public Cell C; public List<Blk> Owner; public int End => S + P.Len; }

    partial class SubDocument
    {
        internal List<Blk> Body = new List<Blk> { new Par() };
        internal Sec Sec0 = new Sec();
        internal TableLayoutType DefLay = TableLayoutType.Autofit;
        List<PI> flat;
        readonly List<WeakReference<DocumentPosition>> positions = new List<WeakReference<DocumentPosition>>();
        internal event Action Changed;
        int updates; bool pending;

        internal void Touch(bool structure = true)
        {
            if (structure) flat = null;
            if (updates > 0) pending = true; else Changed?.Invoke();
        }

        internal void Update(bool begin)
        {
            if (begin) { updates++; return; }
            if (updates > 0 && --updates == 0 && pending) { pending = false; Changed?.Invoke(); }
        }

        internal List<PI> Flat()
        {
            if (flat != null) return flat;
            var l = new List<PI>(); int o = 0;
            foreach (var b in Body)
                if (b is Par p) { l.Add(new PI { P = p, S = o, Owner = Body }); o += p.Len + 1; }
                else foreach (var r in ((Tbl)b).R) foreach (var c in r.C) foreach (Par q in c.P) { l.Add(new PI { P = q, S = o, T = (Tbl)b, C = c, Owner = c.P }); o += q.Len + 1; }
            return flat = l;
        }

        internal int Total => Flat().Last().End + 1;
        internal PI At(int o) { var f = Flat(); return f.FirstOrDefault(i => o <= i.End) ?? f.Last(); }
        internal PI Of(Par p) => Flat().First(i => i.P == p);
        internal IEnumerable<Tbl> AllTables() => Body.OfType<Tbl>();

        internal DocumentPosition Pos(int o)
        {
            var p = new DocumentPosition(this, Math.Max(0, Math.Min(o, Total)));
            positions.Add(new WeakReference<DocumentPosition>(p));
            if (positions.Count > 4000) positions.RemoveAll(w => !w.TryGetTarget(out _));
            return p;
        }

        internal void Reset()
        {
            flat = null;
            foreach (var w in positions) if (w.TryGetTarget(out var p)) p.O = 0;
            Touch();
        }

        internal void Moved(int at, int before) { flat = null; Shift(at, Total - before); Touch(); }

        internal DocumentRange Rng(int s, int e) => new DocumentRange(Pos(s), Pos(e));

        // Insert: positions at or after `at` move by delta. Delete of [at, end): positions inside go to `at`, after it move by delta.
        void Shift(int at, int delta, int end = 0)
        {
            foreach (var w in positions)
                if (w.TryGetTarget(out var p))
                {
                    if (delta > 0 && p.O >= at) p.O += delta;
                    else if (delta < 0) p.O = p.O >= end ? p.O + delta : Math.Min(p.O, at);
                }
        }

        // Splits a run list at a character offset and returns the index of the first run after it.
        static int Cut(List<Run> runs, int k)
        {
            int o = 0;
            for (int i = 0; i < runs.Count; i++)
            {
                if (o == k) return i;
                var r = runs[i];
                if (k < o + r.T.Length)
                {
                    var b = r.C(); b.T = r.T.Substring(k - o); r.T = r.T.Substring(0, k - o);
                    runs.Insert(i + 1, b); return i + 1;
                }
                o += r.T.Length;
            }
            return runs.Count;
        }

        static CFmt FmtAt(Par p, int k)
        {
            int o = 0; Run last = null;
            foreach (var r in p.R) { if (r.T.Length > 0 && o < k) last = r; o += r.T.Length; }
            return (last ?? p.R.FirstOrDefault(r => r.T.Length > 0 && r.Img == null))?.F ?? p.M;
        }

        internal static void PutText(Par p, int k, string s, CFmt f)
        {
            int i = Cut(p.R, k);
            if (i > 0 && p.R[i - 1].Img == null && p.R[i - 1].Fld == null && p.R[i - 1].F.Same(f)) p.R[i - 1].T += s;
            else p.R.Insert(i, new Run { T = s, F = f.C() });
        }

        // Splits the paragraph at k: the original keeps the text before, a new paragraph after it the rest.
        internal static Par Split(PI pi, int k)
        {
            var p = pi.P; int i = Cut(p.R, k);
            var n = new Par { R = p.R.Skip(i).ToList(), F = p.F.C(), M = p.M.C() };
            p.R.RemoveRange(i, p.R.Count - i);
            pi.Owner.Insert(pi.Owner.IndexOf(p) + 1, n);
            return n;
        }

        internal DocumentRange Insert(int o, string s, bool single = false)
        {
            s = s.Replace("\r\n", "\n").Replace('\r', '\n');
            if (single) s = s.Replace('\n', ' ');
            o = Math.Max(0, Math.Min(o, Total - 1));
            var pi = At(o); int k = o - pi.S; var f = FmtAt(pi.P, k).C();
            var parts = s.Split('\n');
            Par cur = pi.P;
            for (int j = 0; j < parts.Length; j++)
            {
                if (j > 0) { cur = Split(new PI { P = cur, Owner = pi.Owner }, k); k = 0; }
                if (parts[j].Length > 0) PutText(cur, k, parts[j], f);
                k += parts[j].Length;
            }
            flat = null; Shift(o, s.Length); Touch();
            return Rng(o, o + s.Length);
        }

        internal DocumentRange InsertRun(int o, Run run)
        {
            o = Math.Max(0, Math.Min(o, Total - 1));
            var pi = At(o); run.F = run.F ?? FmtAt(pi.P, o - pi.S).C();
            pi.P.R.Insert(Cut(pi.P.R, o - pi.S), run);
            flat = null; Shift(o, run.T.Length); Touch();
            return Rng(o, o + run.T.Length);
        }

        internal void Remove(int a, int len)
        {
            int before = Total, b = Math.Min(a + len, before);
            if (b <= a) return;
            var f = Flat();
            var gone = f.Where(i => i.T != null && f.Where(x => x.T == i.T).All(x => x.S >= a && x.End < b)).Select(i => i.T).Distinct().ToList();
            foreach (var pi in f.Where(i => i.S < b && i.End >= a && !gone.Contains(i.T)).Reverse())
            {
                var p = pi.P; int ls = Math.Max(a, pi.S) - pi.S, le = Math.Min(b, pi.End) - pi.S; bool mark = b > pi.End;
                int i = Cut(p.R, ls), j = Cut(p.R, le);
                p.R.RemoveRange(i, j - i);
                if (mark)
                {
                    int at = pi.Owner.IndexOf(p);
                    while (at + 1 < pi.Owner.Count && pi.Owner[at + 1] is Tbl t && gone.Contains(t)) pi.Owner.RemoveAt(at + 1);
                    // A paragraph deleted whole leaves the next one as it is; a partly deleted one takes in the next.
                    if (at + 1 < pi.Owner.Count && pi.Owner[at + 1] is Par n)
                    {
                        if (ls == 0) { n.S = n.S ?? p.S; pi.Owner.RemoveAt(at); }
                        else { p.R.AddRange(n.R); p.F = n.F; p.M = n.M; pi.Owner.RemoveAt(at + 1); }
                    }
                }
            }
            foreach (var t in gone) Body.Remove(t);
            if (Body.Count == 0 || !(Body.Last() is Par)) Body.Add(new Par());
            flat = null; Shift(a, Total - before, b); Touch();
        }

        // Inserts copies of whole blocks at offset o; the paragraph holding o is split around them.
        internal DocumentRange InsertBlocks(int o, List<Blk> blocks, Sec page)
        {
            int before = Total; o = Math.Max(0, Math.Min(o, before - 1));
            var pi = At(o); int s = o;
            if (pi.T != null) { o = s = Flat().First(i => i.T == pi.T).S; Body.InsertRange(Body.IndexOf(pi.T), blocks); }
            else
            {
                var x = pi.P; var y = Split(pi, o - pi.S); s = o + 1;
                if (blocks.LastOrDefault() is Par l && y.Len == 0) { y.R = l.R; y.F = l.F; y.M = l.M; y.S = y.S ?? l.S; blocks.RemoveAt(blocks.Count - 1); }
                Body.InsertRange(Body.IndexOf(x) + 1, blocks);
                if (x.Len == 0 && (blocks.FirstOrDefault() ?? y) is Par fp)
                {
                    // Content poured into an empty section takes the source's page setup.
                    var sec = x.S ?? (Body.IndexOf(x) == 0 ? Sec0 : null);
                    if (sec != null) { var h = sec.Header; sec = page.C(); sec.Header = h; if (x.S == null) Sec0 = sec; }
                    fp.S = fp.S ?? (x.S == null ? null : sec); Body.Remove(x); s = o;
                }
            }
            flat = null; int d = Total - before;
            Shift(o, d); Touch();
            return Rng(s, o + d);
        }

        internal List<Blk> CopyRange(int a, int b)
        {
            var res = new List<Blk>();
            foreach (var bl in Body.ToList())
            {
                if (bl is Tbl t)
                {
                    var ps = Flat().Where(i => i.T == t).ToList();
                    if (ps[0].S < b && ps.Last().End >= a) res.Add(t.C());
                    continue;
                }
                var pi = Of((Par)bl);
                if (pi.S >= b || pi.End < a) continue;
                var c = pi.P.C();
                int e = Math.Min(b, pi.End) - pi.S, j = Cut(c.R, e); c.R.RemoveRange(j, c.R.Count - j);
                c.R.RemoveRange(0, Cut(c.R, Math.Max(a, pi.S) - pi.S));
                res.Add(c);
            }
            return res;
        }

        internal string TextOf(int a, int b)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var pi in Flat())
            {
                if (pi.End < a || pi.S >= b) continue;
                string t = pi.P.Text;
                int s = Math.Max(a, pi.S) - pi.S, e = Math.Min(b, pi.End) - pi.S;
                sb.Append(t, s, e - s);
                if (b > pi.End + 1) sb.Append("\r\n");
            }
            return sb.ToString();
        }

        internal IEnumerable<(Run r, int s)> Runs()
        {
            foreach (var pi in Flat()) { int o = pi.S; foreach (var r in pi.P.R) { yield return (r, o); o += r.T.Length; } }
        }

        internal void Fmt(int a, int b, Action<CFmt> act)
        {
            foreach (var pi in Flat().Where(i => i.S < Math.Max(b, a + 1) && i.End >= a))
            {
                int ls = Math.Max(a, pi.S) - pi.S, le = Math.Min(b, pi.End) - pi.S;
                if (le > ls) { int i = Cut(pi.P.R, ls), j = Cut(pi.P.R, le); for (int k = i; k < j; k++) act(pi.P.R[k].F); }
                if (b > pi.End || pi.P.Len == 0) act(pi.P.M);
            }
            Touch(false);
        }

        internal IEnumerable<CFmt> Fmts(int a, int b)
        {
            foreach (var (r, s) in Runs()) if (s < b && s + r.T.Length > a) yield return r.F;
        }
    }
}
