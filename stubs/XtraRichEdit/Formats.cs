// Stand-in written from this program's calls: reading and writing the document model as .docx
// (through DocumentFormat.OpenXml), and reading plain text, RTF (through RichTextBox) and .odt.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraRichEdit.API.Native;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// This stub has five formats only. The DevExpress enum also names others, such as Html, Mht
    /// and WordML.
    /// </summary>
    public enum DocumentFormat { PlainText, Rtf, OpenXml, Doc, OpenDocument }

    static class Formats
    {
        static string Tw(float pt) => ((int)Math.Round(pt * 20)).ToString();
        static float Pt(string tw) => tw == null ? 0 : float.Parse(tw) / 20f;

        // ---------- .docx writing ----------
        public static void SaveDocx(Document d, Stream s)
        {
            // No style, numbering or footer parts are written, so paragraph and run formats go out
            // only as direct formatting. DevExpress also saves the document's styles.
            using (var pkg = WordprocessingDocument.Create(s, WordprocessingDocumentType.Document))
            {
                var main = pkg.AddMainDocumentPart();
                var body = new W.Body();
                var secs = d.Sections.All();
                int si = 0, img = 1;
                W.Paragraph lastPar = null;
                foreach (var b in d.Body)
                {
                    if (b is Par p && p.S != null && d.Body.IndexOf(b) > 0)
                    {
                        if (lastPar == null || body.LastChild != lastPar) body.Append(lastPar = new W.Paragraph());
                        (lastPar.ParagraphProperties ?? lastPar.PrependChild(new W.ParagraphProperties())).Append(SectPr(main, secs[si++]));
                    }
                    if (b is Par q) body.Append(lastPar = WritePar(main, q, ref img));
                    else { var sc = secs[si]; body.Append(WriteTbl(main, (Tbl)b, ref img, (sc.Landscape ? Math.Max(sc.W, sc.H) : Math.Min(sc.W, sc.H)) - sc.ML - sc.MR)); }
                }
                body.Append(SectPr(main, secs[si]));
                main.Document = new W.Document(body);
                main.Document.Save();
            }
        }

        static W.SectionProperties SectPr(MainDocumentPart main, Sec s)
        {
            var sp = new W.SectionProperties();
            if (s.Header != null)
            {
                var hp = main.AddNewPart<HeaderPart>(); int img = 1000;
                hp.Header = new W.Header(s.Header.OfType<Par>().Select(p => (OpenXmlElement)WritePar(main, p, ref img, hp)));
                hp.Header.Save();
                sp.Append(new W.HeaderReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(hp) });
            }
            float w = s.Landscape ? Math.Max(s.W, s.H) : Math.Min(s.W, s.H), h = s.Landscape ? Math.Min(s.W, s.H) : Math.Max(s.W, s.H);
            sp.Append(new W.PageSize { Width = (uint)(w * 20), Height = (uint)(h * 20), Orient = s.Landscape ? W.PageOrientationValues.Landscape : W.PageOrientationValues.Portrait });
            // Header and footer distances are fixed at 708 twips and footers are never written.
            // DevExpress writes each section's own header and footer offsets.
            sp.Append(new W.PageMargin { Left = (uint)(s.ML * 20), Right = (uint)(s.MR * 20), Top = (int)(s.MT * 20), Bottom = (int)(s.MB * 20), Header = 708, Footer = 708, Gutter = 0 });
            if (s.DiffFirst) sp.Append(new W.TitlePage());
            return sp;
        }

        static W.Paragraph WritePar(OpenXmlPartContainer main, Par p, ref int img, OpenXmlPart part = null, float maxTab = float.MaxValue)
        {
            var f = p.F; var pp = new W.ParagraphProperties();
            if (f.KeepLines) pp.Append(new W.KeepLines());
            if (f.PageBreak) pp.Append(new W.PageBreakBefore());
            if (f.Tabs.Count > 0) pp.Append(new W.Tabs(f.Tabs.Select(t => new W.TabStop { Position = (int)(Math.Min(t.Position, maxTab) * 20), Val = t.Alignment == TabAlignmentType.Right ? W.TabStopValues.Right : t.Alignment == TabAlignmentType.Center ? W.TabStopValues.Center : t.Alignment == TabAlignmentType.Decimal ? W.TabStopValues.Decimal : W.TabStopValues.Left, Leader = t.Leader == TabLeaderType.Dots ? W.TabStopLeaderCharValues.Dot : t.Leader == TabLeaderType.Hyphens ? W.TabStopLeaderCharValues.Hyphen : t.Leader == TabLeaderType.Underline ? W.TabStopLeaderCharValues.Underscore : W.TabStopLeaderCharValues.None })));
            var sp = new W.SpacingBetweenLines { Before = Tw(f.Before), After = Tw(f.After) };
            if (f.Spacing == ParagraphLineSpacing.Exactly || f.Spacing == ParagraphLineSpacing.AtLeast) { sp.Line = Tw(f.LineMul); sp.LineRule = f.Spacing == ParagraphLineSpacing.Exactly ? W.LineSpacingRuleValues.Exact : W.LineSpacingRuleValues.AtLeast; }
            else { sp.Line = ((int)(240 * (f.Spacing == ParagraphLineSpacing.Sesquialteral ? 1.5f : f.Spacing == ParagraphLineSpacing.Double ? 2 : f.Spacing == ParagraphLineSpacing.Multiple ? f.LineMul : 1))).ToString(); sp.LineRule = W.LineSpacingRuleValues.Auto; }
            pp.Append(sp);
            var ind = new W.Indentation { Left = Tw(f.Left), Right = Tw(f.Right) };
            if (f.FirstType == ParagraphFirstLineIndent.Indented) ind.FirstLine = Tw(f.First);
            if (f.FirstType == ParagraphFirstLineIndent.Hanging) ind.Hanging = Tw(f.First);
            pp.Append(ind);
            if (f.Ctx) pp.Append(new W.ContextualSpacing());
            pp.Append(new W.Justification { Val = f.Align == ParagraphAlignment.Center ? W.JustificationValues.Center : f.Align == ParagraphAlignment.Right ? W.JustificationValues.Right : f.Align == ParagraphAlignment.Justify ? W.JustificationValues.Both : W.JustificationValues.Left });
            pp.Append(new W.ParagraphMarkRunProperties(RPr(p.M).ChildElements.Select(e => e.CloneNode(true))));
            var wp = new W.Paragraph(pp);
            foreach (var r in p.R)
            {
                if (r.Fld != null) { wp.Append(new W.SimpleField(new W.Run(RPr(r.F), new W.Text(r.T))) { Instruction = " " + r.Fld + " " }); continue; }
                var wr = new W.Run(RPr(r.F));
                if (r.Img != null) { wr.Append(Drawing(part ?? (OpenXmlPart)((MainDocumentPart)main), r, img++)); wp.Append(wr); continue; }
                var buf = "";
                void Flush() { if (buf.Length > 0) wr.Append(new W.Text(buf) { Space = SpaceProcessingModeValues.Preserve }); buf = ""; }
                foreach (var ch in r.T)
                {
                    if (ch == '\t') { Flush(); wr.Append(new W.TabChar()); }
                    else if (ch == '\f') { Flush(); wr.Append(new W.Break { Type = W.BreakValues.Page }); }
                    else if (ch == '\v') { Flush(); wr.Append(new W.Break()); }
                    else buf += ch;
                }
                Flush(); wp.Append(wr);
            }
            return wp;
        }

        static W.RunProperties RPr(CFmt f)
        {
            var rp = new W.RunProperties();
            if (f.Font != null) rp.Append(new W.RunFonts { Ascii = f.Font, HighAnsi = f.Font, ComplexScript = f.Font });
            if (f.Bold) rp.Append(new W.Bold());
            if (f.Italic) rp.Append(new W.Italic());
            if (f.AllCaps) rp.Append(new W.Caps());
            if (!f.Color.IsEmpty) rp.Append(new W.Color { Val = $"{f.Color.R:X2}{f.Color.G:X2}{f.Color.B:X2}" });
            if (f.Size > 0) rp.Append(new W.FontSize { Val = ((int)Math.Round(f.Size * 2)).ToString() });
            if (f.Underline != UnderlineType.None) rp.Append(new W.Underline { Val = f.Underline == UnderlineType.Double ? W.UnderlineValues.Double : f.Underline == UnderlineType.Dotted ? W.UnderlineValues.Dotted : W.UnderlineValues.Single });
            return rp;
        }

        static W.Drawing Drawing(OpenXmlPart part, Run r, int id)
        {
            var ip = part.AddNewPart<ImagePart>(r.Raw != null ? r.Type : "image/png", "rIdImg" + id);
            using (var ms = new MemoryStream()) { if (r.Raw != null) ms.Write(r.Raw, 0, r.Raw.Length); else r.Img.Save(ms, ImageFormat.Png); ms.Position = 0; ip.FeedData(ms); }
            long cx = (long)(r.Sz.Width * 12700), cy = (long)(r.Sz.Height * 12700);
            return new W.Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy }, new DW.DocProperties { Id = (uint)id, Name = "Imagem " + id },
                new A.Graphic(new A.GraphicData(new PIC.Picture(
                    new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = (uint)id, Name = "img" + id + ".png" }, new PIC.NonVisualPictureDrawingProperties()),
                    new PIC.BlipFill(new A.Blip { Embed = part.GetIdOfPart(ip) }, new A.Stretch(new A.FillRectangle())),
                    new PIC.ShapeProperties(new A.Transform2D(new A.Offset { X = 0, Y = 0 }, new A.Extents { Cx = cx, Cy = cy }), new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0, DistanceFromBottom = 0, DistanceFromLeft = 0, DistanceFromRight = 0 });
        }

        static T Border<T>(Bord b) where T : W.BorderType, new() => new T { Val = b.Style == TableBorderLineStyle.None ? W.BorderValues.None : b.Style == TableBorderLineStyle.Double ? W.BorderValues.Double : b.Style == TableBorderLineStyle.Dotted ? W.BorderValues.Dotted : b.Style == TableBorderLineStyle.Dashed ? W.BorderValues.Dashed : W.BorderValues.Single, Size = 4, Space = 0, Color = "000000" };

        // A row of fixed cell widths wider than the text area is fitted by narrowing its widest cell.
        static W.Table WriteTbl(MainDocumentPart main, Tbl t, ref int img, float avail)
        {
            var wd = new Dictionary<Cell, float>();
            foreach (var r in t.R)
            {
                foreach (var c in r.C) wd[c] = c.W;
                var big = r.C.OrderByDescending(c => c.W).First(); float over = r.C.Sum(c => c.W) - avail;
                if (over > 0) wd[big] = Math.Max(36, big.W - over);
            }
            var tp = new W.TableProperties(
                new W.TableWidth { Width = t.FitWindow ? "5000" : "0", Type = t.FitWindow ? W.TableWidthUnitValues.Pct : W.TableWidthUnitValues.Auto },
                new W.TableJustification { Val = t.Al == TableRowAlignment.Center ? W.TableRowAlignmentValues.Center : t.Al == TableRowAlignment.Right ? W.TableRowAlignmentValues.Right : W.TableRowAlignmentValues.Left },
                new W.TableBorders(Border<W.TopBorder>(t.B.Top), Border<W.LeftBorder>(t.B.Left), Border<W.BottomBorder>(t.B.Bottom), Border<W.RightBorder>(t.B.Right), Border<W.InsideHorizontalBorder>(t.B.InH), Border<W.InsideVerticalBorder>(t.B.InV)),
                new W.TableLayout { Type = t.Lay == TableLayoutType.Fixed ? W.TableLayoutValues.Fixed : W.TableLayoutValues.Autofit },
                new W.TableCellMarginDefault(new W.TopMargin { Width = Tw(t.TopPad), Type = W.TableWidthUnitValues.Dxa }, new W.TableCellLeftMargin { Width = (short)(t.LeftPad * 20), Type = W.TableWidthValues.Dxa }, new W.BottomMargin { Width = Tw(t.BottomPad), Type = W.TableWidthUnitValues.Dxa }, new W.TableCellRightMargin { Width = (short)(t.RightPad * 20), Type = W.TableWidthValues.Dxa }));
            var wt = new W.Table(tp);
            int cols = t.R.Max(r => r.C.Count);
            wt.Append(new W.TableGrid(Enumerable.Range(0, cols).Select(i => new W.GridColumn { Width = Tw(t.R[0].C.Count > i && t.R[0].C[i].W > 0 ? wd[t.R[0].C[i]] : avail / cols) })));
            foreach (var r in t.R)
            {
                var wr = new W.TableRow();
                if (r.HT != HeightType.Auto) wr.Append(new W.TableRowProperties(new W.TableRowHeight { Val = (uint)(r.H * 20), HeightType = r.HT == HeightType.Exact ? W.HeightRuleValues.Exact : W.HeightRuleValues.AtLeast }));
                foreach (var c in r.C)
                {
                    var cp = new W.TableCellProperties(new W.TableCellWidth { Width = c.W > 0 ? Tw(wd[c]) : "0", Type = c.W > 0 ? W.TableWidthUnitValues.Dxa : W.TableWidthUnitValues.Auto });
                    if (c.B != null) cp.Append(new W.TableCellBorders(Border<W.TopBorder>(c.B.Top), Border<W.LeftBorder>(c.B.Left), Border<W.BottomBorder>(c.B.Bottom), Border<W.RightBorder>(c.B.Right)));
                    var wc = new W.TableCell(cp);
                    // A tab stop past the cell's edge is drawn at the edge.
                    foreach (Par p in c.P) wc.Append(WritePar(main, p, ref img, null, c.W > 0 ? wd[c] - t.LeftPad - t.RightPad : float.MaxValue));
                    wr.Append(wc);
                }
                wt.Append(wr);
            }
            return wt;
        }

        // ---------- .docx reading ----------
        public static void LoadDocx(Document d, Stream s)
        {
            using (var pkg = WordprocessingDocument.Open(s, false))
            {
                var main = pkg.MainDocumentPart;
                var def = new CFmt();
                var dr = main.StyleDefinitionsPart?.Styles?.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle;
                if (dr != null) { def.Font = dr.RunFonts?.Ascii?.Value; if (dr.FontSize?.Val != null) def.Size = float.Parse(dr.FontSize.Val) / 2; }
                styles = main.StyleDefinitionsPart?.Styles;
                var blocks = new List<Blk>(); var secs = new List<Sec>();
                bool newSec = false;
                foreach (var e in Blocks(main.Document.Body))
                {
                    if (e is W.Paragraph wp)
                    {
                        var p = ReadPar(main, wp, def);
                        if (newSec) { p.S = secs.Last(); newSec = false; }
                        blocks.Add(p);
                        var sp = wp.ParagraphProperties?.SectionProperties;
                        if (sp != null) { secs.Add(ReadSec(main, sp, def)); newSec = true; }
                    }
                    else if (e is W.Table wt)
                    {
                        if (newSec) { blocks.Add(new Par { S = secs.Last() }); newSec = false; }
                        blocks.Add(ReadTbl(main, wt, def));
                    }
                }
                var last = main.Document.Body.Elements<W.SectionProperties>().LastOrDefault();
                secs.Add(last != null ? ReadSec(main, last, def) : new Sec());
                // Each section break stored above is the properties of the section that ended there: shift by one.
                var starts = blocks.OfType<Par>().Where(p => p.S != null).ToList();
                for (int i = 0; i < starts.Count; i++) starts[i].S = secs[i + 1];
                if (newSec || blocks.Count == 0 || !(blocks.Last() is Par)) blocks.Add(new Par { S = newSec ? secs.Last() : null });
                d.Sec0 = secs[0]; d.Body = blocks;
            }
        }

        static IEnumerable<OpenXmlElement> Blocks(OpenXmlElement parent)
        {
            foreach (var e in parent.ChildElements)
                if (e is W.Paragraph || e is W.Table) yield return e;
                else if (e is W.SdtBlock || e is W.SdtContentBlock || e is W.CustomXmlBlock) foreach (var x in Blocks(e)) yield return x;
        }

        static Sec ReadSec(MainDocumentPart main, W.SectionProperties sp, CFmt def)
        {
            var s = new Sec();
            var ps = sp.GetFirstChild<W.PageSize>(); var pm = sp.GetFirstChild<W.PageMargin>();
            if (ps != null)
            {
                s.W = (ps.Width?.Value ?? 12240) / 20f; s.H = (ps.Height?.Value ?? 15840) / 20f; s.Landscape = ps.Orient?.Value == W.PageOrientationValues.Landscape;
                s.Kind = Math.Abs(Math.Min(s.W, s.H) - 595.3f) < 3 && Math.Abs(Math.Max(s.W, s.H) - 841.9f) < 3 ? System.Drawing.Printing.PaperKind.A4 : Math.Abs(Math.Min(s.W, s.H) - 612) < 3 && Math.Abs(Math.Max(s.W, s.H) - 792) < 3 ? System.Drawing.Printing.PaperKind.Letter : System.Drawing.Printing.PaperKind.Custom;
            }
            if (pm != null) { s.ML = (pm.Left?.Value ?? 1800) / 20f; s.MR = (pm.Right?.Value ?? 1800) / 20f; s.MT = (pm.Top?.Value ?? 1440) / 20f; s.MB = (pm.Bottom?.Value ?? 1440) / 20f; }
            s.DiffFirst = sp.GetFirstChild<W.TitlePage>() != null;
            // Only the default header is read, so first-page and even-page headers and every
            // footer are dropped. DevExpress imports them.
            var hr = sp.Elements<W.HeaderReference>().FirstOrDefault(h => h.Type == null || h.Type.Value == W.HeaderFooterValues.Default);
            if (hr != null && main.GetPartById(hr.Id) is HeaderPart hp)
                s.Header = hp.Header.Elements<W.Paragraph>().Select(p => (Blk)ReadPar(hp, p, def)).ToList();
            return s;
        }

        static Tbl ReadTbl(OpenXmlPart part, W.Table wt, CFmt def)
        {
            var t = new Tbl(); var tp = wt.GetFirstChild<W.TableProperties>();
            var jc = tp?.TableJustification?.Val?.Value;
            t.Al = jc == W.TableRowAlignmentValues.Center ? TableRowAlignment.Center : jc == W.TableRowAlignmentValues.Right ? TableRowAlignment.Right : TableRowAlignment.Left;
            t.Lay = tp?.TableLayout?.Type?.Value == W.TableLayoutValues.Fixed ? TableLayoutType.Fixed : TableLayoutType.Autofit;
            t.FitWindow = tp?.TableWidth?.Type?.Value == W.TableWidthUnitValues.Pct;
            if (tp?.TableBorders is W.TableBorders tb) ReadBords(t.B, tb.TopBorder, tb.BottomBorder, tb.LeftBorder, tb.RightBorder, tb.InsideHorizontalBorder, tb.InsideVerticalBorder);
            else if (tp?.TableStyle == null) foreach (var b in new[] { t.B.Top, t.B.Bottom, t.B.Left, t.B.Right, t.B.InH, t.B.InV }) b.Style = TableBorderLineStyle.None;
            var cm = tp?.TableCellMarginDefault;
            if (cm != null) { t.TopPad = Pt(cm.TopMargin?.Width); t.BottomPad = Pt(cm.BottomMargin?.Width); if (cm.TableCellLeftMargin?.Width != null) t.LeftPad = cm.TableCellLeftMargin.Width.Value / 20f; if (cm.TableCellRightMargin?.Width != null) t.RightPad = cm.TableCellRightMargin.Width.Value / 20f; }
            foreach (var wr in wt.Elements<W.TableRow>())
            {
                var r = new Row(); var h = wr.TableRowProperties?.GetFirstChild<W.TableRowHeight>();
                if (h != null) { r.H = (h.Val?.Value ?? 0) / 20f; r.HT = h.HeightType?.Value == W.HeightRuleValues.Exact ? HeightType.Exact : HeightType.AtLeast; }
                // Horizontal and vertical cell merges (gridSpan, vMerge) are not read, so each
                // merged piece comes in as a separate plain cell. DevExpress keeps the merges.
                foreach (var wc in wr.Elements<W.TableCell>())
                {
                    var c = new Cell { P = new List<Blk>() }; var cp = wc.TableCellProperties;
                    if (cp?.TableCellWidth?.Type?.Value == W.TableWidthUnitValues.Dxa) { c.W = Pt(cp.TableCellWidth.Width); c.WT = WidthType.Fixed; }
                    if (cp?.TableCellBorders is W.TableCellBorders cb) { c.B = t.B.C(); ReadBords(c.B, cb.TopBorder, cb.BottomBorder, cb.LeftBorder, cb.RightBorder, null, null); }
                    // Descendants also finds the paragraphs of a nested table, so that table is
                    // flattened into this cell's paragraphs. DevExpress keeps nested tables as
                    // tables.
                    foreach (var p in wc.Descendants<W.Paragraph>()) c.P.Add(ReadPar(part, p, def));
                    if (c.P.Count == 0) c.P.Add(new Par());
                    r.C.Add(c);
                }
                if (r.C.Count > 0) t.R.Add(r);
            }
            return t;
        }

        static void ReadBords(Bords b, params W.BorderType[] src)
        {
            var dst = new[] { b.Top, b.Bottom, b.Left, b.Right, b.InH, b.InV };
            for (int i = 0; i < 6; i++)
                if (src[i]?.Val != null)
                {
                    var v = src[i].Val.Value;
                    dst[i].Style = v == W.BorderValues.Nil || v == W.BorderValues.None ? TableBorderLineStyle.None : v == W.BorderValues.Double ? TableBorderLineStyle.Double : v == W.BorderValues.Dotted ? TableBorderLineStyle.Dotted : v == W.BorderValues.Dashed ? TableBorderLineStyle.Dashed : TableBorderLineStyle.Single;
                }
        }

        static CFmt ReadRPr(OpenXmlElement rp, CFmt baseF)
        {
            var f = baseF.C();
            if (rp == null) return f;
            bool On(OpenXmlLeafElement e) => e != null && (e.GetAttributes().FirstOrDefault(a => a.LocalName == "val").Value is string v ? v != "0" && v != "false" : true);
            var fonts = rp.GetFirstChild<W.RunFonts>(); if (fonts?.Ascii != null) f.Font = fonts.Ascii.Value;
            var sz = rp.GetFirstChild<W.FontSize>(); if (sz?.Val != null) f.Size = float.Parse(sz.Val.Value) / 2;
            if (rp.GetFirstChild<W.Bold>() != null) f.Bold = On(rp.GetFirstChild<W.Bold>());
            if (rp.GetFirstChild<W.Italic>() != null) f.Italic = On(rp.GetFirstChild<W.Italic>());
            if (rp.GetFirstChild<W.Caps>() != null) f.AllCaps = On(rp.GetFirstChild<W.Caps>());
            var u = rp.GetFirstChild<W.Underline>()?.Val?.Value;
            if (u != null) f.Underline = u == W.UnderlineValues.None ? UnderlineType.None : u == W.UnderlineValues.Double ? UnderlineType.Double : u == W.UnderlineValues.Dotted ? UnderlineType.Dotted : UnderlineType.Single;
            var c = rp.GetFirstChild<W.Color>()?.Val?.Value;
            if (c != null && c.Length == 6 && c != "auto") f.Color = ColorTranslator.FromHtml("#" + c);
            return f;
        }

        [ThreadStatic] static W.Styles styles;

        // The style named (or the default paragraph style), preceded by the styles it is based on.
        static List<W.Style> Chain(string id)
        {
            var l = new List<W.Style>();
            var st = styles?.Elements<W.Style>().FirstOrDefault(x => id != null ? x.StyleId?.Value == id : x.Type?.Value == W.StyleValues.Paragraph && x.Default?.Value == true);
            while (st != null && l.Count < 10) { l.Insert(0, st); var b = st.BasedOn?.Val?.Value; st = b == null ? null : styles.Elements<W.Style>().FirstOrDefault(x => x.StyleId?.Value == b); }
            return l;
        }

        static Par ReadPar(OpenXmlPart part, W.Paragraph wp, CFmt def)
        {
            // Numbering (numPr) is not read, so list paragraphs lose their bullets and numbers.
            // DevExpress imports lists.
            var p = new Par(); var f = p.F;
            // Style formatting is merged into the paragraph's and runs' own formats and the style
            // itself is not kept. DevExpress imports styles and links paragraphs to them.
            var chain = Chain(wp.ParagraphProperties?.ParagraphStyleId?.Val?.Value);
            foreach (var st in chain) def = ReadRPr(st.StyleRunProperties, def);
            foreach (var pp in chain.Select(st => (OpenXmlElement)st.StyleParagraphProperties).Concat(new[] { wp.ParagraphProperties }).Where(x => x != null))
            {
                var jc = pp.GetFirstChild<W.Justification>()?.Val?.Value;
                if (jc != null) f.Align = jc == W.JustificationValues.Center ? ParagraphAlignment.Center : jc == W.JustificationValues.Right || jc == W.JustificationValues.End ? ParagraphAlignment.Right : jc == W.JustificationValues.Both || jc == W.JustificationValues.Distribute ? ParagraphAlignment.Justify : ParagraphAlignment.Left;
                var ind = pp.GetFirstChild<W.Indentation>();
                if (ind != null)
                {
                    if ((ind.Left ?? ind.Start) != null) f.Left = Pt(ind.Left?.Value ?? ind.Start?.Value);
                    if ((ind.Right ?? ind.End) != null) f.Right = Pt(ind.Right?.Value ?? ind.End?.Value);
                    if (ind.FirstLine != null) { f.First = Pt(ind.FirstLine); f.FirstType = f.First != 0 ? ParagraphFirstLineIndent.Indented : 0; }
                    if (ind.Hanging != null) { f.First = Pt(ind.Hanging); f.FirstType = ParagraphFirstLineIndent.Hanging; }
                }
                var sp = pp.GetFirstChild<W.SpacingBetweenLines>();
                if (sp != null)
                {
                    if (sp.Before != null) f.Before = Pt(sp.Before);
                    if (sp.After != null) f.After = Pt(sp.After);
                    if (sp.Line != null)
                    {
                        var rule = sp.LineRule?.Value;
                        if (rule == W.LineSpacingRuleValues.Exact || rule == W.LineSpacingRuleValues.AtLeast) { f.Spacing = rule == W.LineSpacingRuleValues.Exact ? ParagraphLineSpacing.Exactly : ParagraphLineSpacing.AtLeast; f.LineMul = Pt(sp.Line); }
                        else { var m = float.Parse(sp.Line) / 240f; f.LineMul = m; f.Spacing = m == 1 ? ParagraphLineSpacing.Single : m == 1.5f ? ParagraphLineSpacing.Sesquialteral : m == 2 ? ParagraphLineSpacing.Double : ParagraphLineSpacing.Multiple; }
                    }
                }
                bool On(W.OnOffType e, bool was) => e == null ? was : e.Val?.Value != false;
                f.PageBreak = On(pp.GetFirstChild<W.PageBreakBefore>(), f.PageBreak);
                f.KeepLines = On(pp.GetFirstChild<W.KeepLines>(), f.KeepLines);
                f.Ctx = On(pp.GetFirstChild<W.ContextualSpacing>(), f.Ctx);
                if (pp.GetFirstChild<W.Tabs>() != null)
                    f.Tabs = pp.GetFirstChild<W.Tabs>().Elements<W.TabStop>().Where(t => t.Val?.Value != W.TabStopValues.Clear).Select(t => new TabInfo
                    {
                        Position = (t.Position?.Value ?? 0) / 20f,
                        Alignment = t.Val?.Value == W.TabStopValues.Right ? TabAlignmentType.Right : t.Val?.Value == W.TabStopValues.Center ? TabAlignmentType.Center : t.Val?.Value == W.TabStopValues.Decimal ? TabAlignmentType.Decimal : TabAlignmentType.Left,
                        Leader = t.Leader?.Value == W.TabStopLeaderCharValues.Dot ? TabLeaderType.Dots : t.Leader?.Value == W.TabStopLeaderCharValues.Hyphen ? TabLeaderType.Hyphens : t.Leader?.Value == W.TabStopLeaderCharValues.Underscore ? TabLeaderType.Underline : TabLeaderType.None
                    }).ToList();
            }
            p.M = ReadRPr(wp.ParagraphProperties?.ParagraphMarkRunProperties, def);
            bool inInstr = false;
            foreach (var e in wp.Descendants())
            {
                if (e is W.FieldChar fc) { inInstr = fc.FieldCharType?.Value == W.FieldCharValues.Begin; continue; }
                if (e is W.SimpleField sf && sf.Instruction?.Value?.Trim().StartsWith("PAGE") == true)
                {
                    p.R.Add(new Run { T = "1", Fld = "PAGE", F = ReadRPr(sf.Descendants<W.RunProperties>().FirstOrDefault(), def) }); continue;
                }
                // Fields other than PAGE are not kept: the runs of a simple field and the result
                // runs after a complex field's separator are read as plain text. DevExpress
                // imports these as fields.
                if (!(e is W.Run wr) || e.Ancestors<W.SimpleField>().Any(a => a.Instruction?.Value?.Trim().StartsWith("PAGE") == true)) continue;
                if (wr.Descendants<W.FieldCode>().Any() && inInstr)
                {
                    if (wr.Descendants<W.FieldCode>().Any(c => c.Text.Trim().StartsWith("PAGE"))) p.R.Add(new Run { T = "1", Fld = "PAGE", F = ReadRPr(wr.RunProperties, def) });
                    continue;
                }
                if (inInstr) continue;
                var f2 = ReadRPr(wr.RunProperties, Chain(wr.RunProperties?.RunStyle?.Val?.Value ?? "\0").Aggregate(def, (a, st) => ReadRPr(st.StyleRunProperties, a)));
                foreach (var c in wr.ChildElements)
                {
                    string t = c is W.Text tx ? tx.Text : c is W.TabChar ? "\t" : c is W.Break br ? (br.Type?.Value == W.BreakValues.Page ? "\f" : "\v") : c is W.CarriageReturn ? "\v" : c is W.NoBreakHyphen ? "-" : null;
                    if (t != null) { if (p.R.Count > 0 && p.R.Last().Img == null && p.R.Last().Fld == null && p.R.Last().F.Same(f2)) p.R.Last().T += t; else p.R.Add(new Run { T = t, F = f2 }); }
                    var blip = c.Descendants<A.Blip>().FirstOrDefault()?.Embed?.Value ?? c.Descendants().FirstOrDefault(x => x.LocalName == "imagedata")?.GetAttributes().FirstOrDefault(a => a.LocalName == "id").Value;
                    if ((c is W.Drawing || c is W.Picture) && blip != null && part.GetPartById(blip) is ImagePart ip)
                    {
                        var ms = new MemoryStream(); using (var st = ip.GetStream()) st.CopyTo(ms);
                        var img = ImageFrom(ms);
                        var ext = c.Descendants<DW.Extent>().FirstOrDefault();
                        var sz = ext != null ? new SizeF(ext.Cx / 12700f, ext.Cy / 12700f) : new SizeF(img.Width * 0.75f, img.Height * 0.75f);
                        p.R.Add(new Run { T = "\uFFFC", Img = img, Sz = sz, F = f2, Raw = ms.ToArray(), Type = ip.ContentType });
                    }
                }
            }
            return p;
        }

        static Image ImageFrom(MemoryStream ms)
        {
            ms.Position = 0;
            try { return Image.FromStream(ms); }
            catch { return new Bitmap(32, 32); }
        }

        // ---------- other formats ----------
        static Par Plain(string t, CFmt f) => new Par { R = t.Length > 0 ? new List<Run> { new Run { T = t, F = f.C() } } : new List<Run>(), M = f.C() };

        public static void LoadText(Document d, string text)
        {
            d.Body = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n').Select(l => (Blk)Plain(l, new CFmt())).ToList();
            d.Sec0 = new Sec();
        }

        // Drops the groups the RichTextBox would show as text; PNG/JPEG pictures become a placeholder character.
        static string PrepRtf(string rtf, List<Image> imgs)
        {
            var sb = new System.Text.StringBuilder(); int i = 0;
            int End(int k) { for (int n = 0; k < rtf.Length; k++) { if (rtf[k] == '\\') k++; else if (rtf[k] == '{') n++; else if (rtf[k] == '}' && --n == 0) return k + 1; } return k; }
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '\\' && i + 1 < rtf.Length) { sb.Append(c).Append(rtf[i + 1]); i += 2; continue; }
                if (c == '{')
                {
                    var head = rtf.Substring(i + 1, Math.Min(16, rtf.Length - i - 1)).TrimStart();
                    if (head.StartsWith(@"\*\shppict")) { sb.Append('{'); i = rtf.IndexOf("shppict", i) + 7; continue; }
                    if (head.StartsWith(@"\pict") || head.StartsWith(@"\*") || head.StartsWith(@"\nonshppict") || head.StartsWith(@"\object"))
                    {
                        int j = End(i); var g = rtf.Substring(i + 1, j - i - 2);
                        // Only PNG and JPEG pictures are kept. Other picture groups, such as
                        // metafiles, are dropped with the other skipped groups, while DevExpress
                        // imports them.
                        if (head.StartsWith(@"\pict") && (g.Contains(@"\pngblip") || g.Contains(@"\jpegblip")))
                        {
                            var hex = System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(g, @"\{[^{}]*\}", ""), @"\\[a-zA-Z]+-?\d*|[^0-9a-fA-F]", "");
                            var bytes = Enumerable.Range(0, hex.Length / 2).Select(k => Convert.ToByte(hex.Substring(2 * k, 2), 16)).ToArray();
                            imgs.Add(ImageFrom(new MemoryStream(bytes))); sb.Append(@"\u-4?");
                        }
                        i = j; continue;
                    }
                }
                sb.Append(c); i++;
            }
            // Cell and row ends become tabs and paragraph marks, so RTF tables come in as
            // tab-separated text. The DevExpress RTF importer builds tables.
            var r = System.Text.RegularExpressions.Regex.Replace(sb.ToString(), @"\\cell((?:\s|\})*)\\row(?![a-z])", "$1\\par");
            return System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(r, @"\\cell(?![a-z])", @"\tab"), @"\\row(?![a-z])", @"\par");
        }

        // Reads the RTF control words for the text, the character format of each character and the
        // paragraph alignment and indent; the RichTextBox's own text is used to check the result.
        static (string text, List<CFmt> fmts, List<PFmt> pars) ScanRtf(string rtf)
        {
            var fonts = new Dictionary<int, string>(); var colors = new List<Color> { Color.Empty };
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(rtf, @"\{\\f(\d+)[^{};]*?(?:\{[^}]*\}[^{};]*?)*\s([^\\{};]+);"))
                fonts[int.Parse(m.Groups[1].Value)] = m.Groups[2].Value.Trim();
            var ct = System.Text.RegularExpressions.Regex.Match(rtf, @"\{\\colortbl\s*;?([^}]*)\}");
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(ct.Groups[1].Value, @"\\red(\d+)\\green(\d+)\\blue(\d+)"))
                colors.Add(Color.FromArgb(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value)));
            var sb = new System.Text.StringBuilder(); var fmts = new List<CFmt>(); var pars = new List<PFmt>();
            var stack = new Stack<(CFmt, PFmt, bool)>(); var f = new CFmt(); var pf = new PFmt(); bool skip = false; int uskip = 0;
            void Put(char c) { if (skip) return; if (uskip > 0) { uskip--; return; } if (c == '\n') pars.Add(pf.C()); sb.Append(c); fmts.Add(f.C()); }
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(rtf, @"\\([a-z]+)(-?\d+)? ?|\\'([0-9a-fA-F]{2})|\\([^a-z])|([{}])|([^\\{}\r\n]+)"))
            {
                string w = m.Groups[1].Value; int n = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 1;
                if (m.Groups[5].Success)
                {
                    if (m.Value == "{") stack.Push((f.C(), pf.C(), skip)); else if (stack.Count > 0) (f, pf, skip) = stack.Pop();
                    continue;
                }
                if (m.Groups[6].Success) { foreach (var c in m.Value) Put(c); continue; }
                if (m.Groups[3].Success) { Put(Ansi.GetString(new[] { Convert.ToByte(m.Groups[3].Value, 16) })[0]); continue; }
                if (m.Groups[4].Success) { var c = m.Groups[4].Value[0]; if (c == '\\' || c == '{' || c == '}') Put(c); else if (c == '~') Put('\u00A0'); else if (c == '_') Put('-'); continue; }
                switch (w)
                {
                    case "fonttbl": case "colortbl": case "stylesheet": case "info": case "header": case "footer": case "headerl": case "headerr": case "headerf": case "footerl": case "footerr": case "footerf": skip = true; break;
                    case "u": Put((char)(n < 0 ? n + 65536 : n)); uskip = 1; break;
                    case "par": case "line": case "sect": Put('\n'); break;
                    case "tab": Put('\t'); break;
                    case "emdash": Put('\u2014'); break; case "endash": Put('\u2013'); break; case "bullet": Put('\u2022'); break;
                    case "lquote": Put('\u2018'); break; case "rquote": Put('\u2019'); break; case "ldblquote": Put('\u201C'); break; case "rdblquote": Put('\u201D'); break;
                    case "plain": f = new CFmt(); break;
                    case "b": f.Bold = n != 0; break;
                    case "i": f.Italic = n != 0; break;
                    case "caps": f.AllCaps = n != 0; break;
                    case "ul": f.Underline = n != 0 ? UnderlineType.Single : 0; break;
                    case "ulnone": f.Underline = 0; break;
                    case "fs": f.Size = n / 2f; break;
                    case "f": f.Font = fonts.TryGetValue(n, out var fn) ? fn : null; break;
                    case "cf": f.Color = n < colors.Count ? colors[n] : Color.Empty; break;
                    case "pard": pf = new PFmt(); break;
                    case "qc": pf.Align = ParagraphAlignment.Center; break;
                    case "qr": pf.Align = ParagraphAlignment.Right; break;
                    case "qj": pf.Align = ParagraphAlignment.Justify; break;
                    case "ql": pf.Align = ParagraphAlignment.Left; break;
                    case "li": pf.Left = n / 20f; break;
                    case "fi": pf.First = Math.Abs(n) / 20f; pf.FirstType = n > 0 ? ParagraphFirstLineIndent.Indented : n < 0 ? ParagraphFirstLineIndent.Hanging : 0; break;
                    case "sb": pf.Before = n / 20f; break;
                    case "sa": pf.After = n / 20f; break;
                }
            }
            pars.Add(pf.C());
            return (sb.ToString(), fmts, pars);
        }

        static System.Text.Encoding Ansi { get { try { return System.Text.Encoding.GetEncoding(1252); } catch (NotSupportedException) { return System.Text.Encoding.GetEncoding("iso-8859-1"); } } }

        public static void LoadRtf(Document d, string rtf)
        {
            using (var rtb = new System.Windows.Forms.RichTextBox())
            {
                var imgs = new List<Image>(); rtf = PrepRtf(rtf, imgs);
                rtb.Rtf = rtf;
                var text = rtb.Text.Replace("\r\n", "\n"); var blocks = new List<Blk>();
                var scan = ScanRtf(rtf);
                bool ok = scan.text.TrimEnd('\n') == text.TrimEnd('\n');
                int start = 0; var lines = text.Split('\n');
                for (int li = 0; li < lines.Length; li++)
                {
                    var line = lines[li]; var p = new Par();
                    if (ok && li < scan.pars.Count) p.F = scan.pars[li];
                    else { rtb.Select(start, Math.Max(1, line.Length)); p.F.Align = rtb.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Center ? ParagraphAlignment.Center : rtb.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Right ? ParagraphAlignment.Right : ParagraphAlignment.Left; }
                    var lf = ok || line.Length == 0 ? null : FromFont(rtb.SelectionFont, rtb.SelectionColor);
                    for (int i = 0; i < line.Length; i++)
                    {
                        var f = lf ?? scan.fmts[start + i];
                        if (line[i] == '\uFFFC' && imgs.Count > 0) { var img = imgs[0]; imgs.RemoveAt(0); p.R.Add(new Run { T = "\uFFFC", Img = img, Sz = new SizeF(img.Width * 0.75f, img.Height * 0.75f), F = f.C() }); }
                        else if (p.R.Count > 0 && p.R.Last().Img == null && p.R.Last().F.Same(f)) p.R.Last().T += line[i];
                        else p.R.Add(new Run { T = line[i].ToString(), F = f.C() });
                    }
                    p.M = p.R.FirstOrDefault()?.F.C() ?? new CFmt();
                    blocks.Add(p); start += line.Length + 1;
                }
                // RTF section breaks become plain paragraph ends, headers and footers are skipped,
                // and the document gets one default section. DevExpress reads RTF sections, page
                // setup and headers.
                d.Body = blocks; d.Sec0 = new Sec();
            }
        }

        static CFmt FromFont(Font font, Color c) => font == null ? new CFmt() : new CFmt { Font = font.Name, Size = font.SizeInPoints, Bold = font.Bold, Italic = font.Italic, Underline = font.Underline ? UnderlineType.Single : 0, Color = c.ToArgb() == Color.Black.ToArgb() ? Color.Empty : c };

        public static void LoadOdt(Document d, Stream s)
        {
            using (var zip = new ZipArchive(s, ZipArchiveMode.Read))
            {
                XDocument x; using (var st = zip.GetEntry("content.xml").Open()) x = XDocument.Load(st);
                XNamespace tn = "urn:oasis:names:tc:opendocument:xmlns:text:1.0", tb = "urn:oasis:names:tc:opendocument:xmlns:table:1.0", dr = "urn:oasis:names:tc:opendocument:xmlns:drawing:1.0", xl = "http://www.w3.org/1999/xlink";
                var body = x.Descendants(XName.Get("text", "urn:oasis:names:tc:opendocument:xmlns:office:1.0")).First();
                Par P(XElement e)
                {
                    var p = new Par(); var sb = new System.Text.StringBuilder();
                    // Every ODT run gets a default character format and no paragraph format is
                    // read, so ODT styling is lost. DevExpress imports that styling.
                    void Flush() { if (sb.Length > 0) p.R.Add(new Run { T = sb.ToString(), F = new CFmt() }); sb.Clear(); }
                    void Walk(XElement el)
                    {
                        foreach (var n in el.Nodes())
                            if (n is XText t) sb.Append(t.Value);
                            else if (n is XElement c)
                            {
                                if (c.Name == tn + "s") sb.Append(' ', (int?)c.Attribute(tn + "c") ?? 1);
                                else if (c.Name == tn + "tab") sb.Append('\t');
                                else if (c.Name == tn + "line-break") sb.Append('\v');
                                else if (c.Name == dr + "image")
                                {
                                    var entry = zip.GetEntry((string)c.Attribute(xl + "href") ?? "");
                                    if (entry == null) continue;
                                    Flush(); var ms = new MemoryStream(); using (var es = entry.Open()) es.CopyTo(ms);
                                    var img = ImageFrom(ms);
                                    p.R.Add(new Run { T = "\uFFFC", Img = img, Sz = new SizeF(img.Width * 0.75f, img.Height * 0.75f), F = new CFmt() });
                                }
                                else if (c.Name != tn + "note") Walk(c);
                            }
                    }
                    Walk(e); Flush(); return p;
                }
                var blocks = new List<Blk>();
                void Walk(XElement parent)
                {
                    foreach (var e in parent.Elements())
                        if (e.Name == tn + "p" || e.Name == tn + "h") blocks.Add(P(e));
                        else if (e.Name == tb + "table")
                        {
                            var t = new Tbl();
                            foreach (var r in e.Descendants(tb + "table-row"))
                            {
                                var row = new Row();
                                foreach (var c in r.Elements(tb + "table-cell")) { var cell = new Cell { P = c.Descendants().Where(q => q.Name == tn + "p" || q.Name == tn + "h").Select(q => (Blk)P(q)).ToList() }; if (cell.P.Count == 0) cell.P.Add(new Par()); row.C.Add(cell); }
                                if (row.C.Count > 0) t.R.Add(row);
                            }
                            if (t.R.Count > 0) blocks.Add(t);
                        }
                        else if (e.Name.Namespace == tn && e.Name.LocalName != "sequence-decls" && e.Name.LocalName != "tracked-changes") Walk(e);
                }
                Walk(body);
                if (blocks.Count == 0 || !(blocks.Last() is Par)) blocks.Add(new Par());
                // ODT page setup and headers are not read, so the document gets one default
                // section.
                d.Body = blocks; d.Sec0 = new Sec();
            }
        }

        public static void Load(Document d, Stream s, DocumentFormat f)
        {
            switch (f)
            {
                case DocumentFormat.OpenXml: LoadDocx(d, s); break;
                case DocumentFormat.OpenDocument: LoadOdt(d, s); break;
                case DocumentFormat.Rtf: LoadRtf(d, new StreamReader(s, Ansi).ReadToEnd()); break;
                case DocumentFormat.PlainText:
                    var ms = new MemoryStream(); s.CopyTo(ms); var bytes = ms.ToArray(); string text;
                    try { text = new System.Text.UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF'); }
                    catch (System.Text.DecoderFallbackException) { text = System.Text.Encoding.GetEncoding("iso-8859-1").GetString(bytes); }
                    LoadText(d, text); break;
                // The binary .doc format is rejected with an exception, while DevExpress can read
                // it.
                default: throw new NotSupportedException($"O formato de arquivo {f} (.doc do Word 97-2003) não é suportado. Salve o arquivo como .docx, .rtf, .odt ou .txt e importe novamente.");
            }
            d.Reset();
        }

        public static void Save(Document d, Stream s, DocumentFormat f)
        {
            // Only .docx can be written. DevExpress also saves RTF, plain text, HTML, ODT and
            // .doc.
            if (f == DocumentFormat.OpenXml) SaveDocx(d, s);
            else throw new NotSupportedException($"O formato de arquivo {f} não é suportado para gravação.");
        }
    }
}
