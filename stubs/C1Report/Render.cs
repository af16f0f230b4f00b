// Stand-in for the C1.C1Report report engine (drawing): pages of laid-out lines, the PrintDocument that
// draws them, and RenderToFile writing the same lines as PDF (PDFsharp, DejaVu Sans for Greek), HTML and RTF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace C1.C1Report
{
    class Cell
    {
        public string Text;
        public float X, W, Size = 9;
        public bool Bold, Right, Clip;
        public Image Picture;
    }

    class Line
    {
        public float H;
        public bool Rule;
        public List<Cell> Cells = new List<Cell>();

        public Line(float h)
        {
            H = h;
        }
    }

    abstract class Canvas
    {
        public abstract void Text(Cell c, RectangleF r);
        public abstract void Picture(Cell c, RectangleF r, RectangleF to);
        public abstract void Rule(float x, float y, float w);

        public void Page(List<Line> page, int number, RectangleF b)
        {
            float y = b.Top;
            foreach (Line l in page)
            {
                foreach (Cell c in l.Cells)
                {
                    RectangleF r = new RectangleF(b.Left + c.X * b.Width / 100, y, c.W * b.Width / 100, l.H);
                    float scale = c.Picture == null ? 0 : c.Clip ? 0.75f : Math.Min(r.Width / c.Picture.Width, r.Height / c.Picture.Height);
                    if (c.Picture != null)
                    {
                        Picture(c, r, new RectangleF(r.X, r.Y, c.Picture.Width * scale, c.Picture.Height * scale));
                    }
                    else if (!string.IsNullOrEmpty(c.Text))
                    {
                        // each line of the text on a line of its own
                        string[] texts = c.Text.Split('\n');
                        for (int i = 0; i < texts.Length; i++)
                        {
                            Cell part = new Cell { Text = texts[i].TrimEnd('\r'), Size = c.Size, Bold = c.Bold, Right = c.Right };
                            Text(part, RectangleF.Inflate(new RectangleF(r.X, r.Y + i * 13, r.Width, texts.Length == 1 ? r.Height : 13), -2, 0));
                        }
                    }
                }
                if (l.Rule)
                {
                    Rule(b.Left, y + l.H, b.Width);
                }
                y += l.H;
            }
            Text(new Cell { Text = "Σελίδα " + number, Size = 7, Right = true }, new RectangleF(b.Left, b.Bottom + 6, b.Width, 12));
        }
    }

    // draws on a 200 dpi bitmap of the page
    class GdiCanvas : Canvas
    {
        const float k = 200 / 72f;
        Graphics g;

        static RectangleF S(RectangleF r)
        {
            return new RectangleF(r.X * k, r.Y * k, r.Width * k, r.Height * k);
        }

        public GdiCanvas(Graphics g)
        {
            this.g = g;
        }

        public override void Text(Cell c, RectangleF r)
        {
            using (Font f = new Font("DejaVu Sans", c.Size * k, c.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Alignment = c.Right ? StringAlignment.Far : StringAlignment.Near, Trimming = StringTrimming.EllipsisCharacter })
            {
                g.DrawString(c.Text, f, Brushes.Black, S(r), sf);
            }
        }

        public override void Picture(Cell c, RectangleF r, RectangleF to)
        {
            g.SetClip(S(r));
            g.DrawImage(c.Picture, S(to));
            g.ResetClip();
        }

        public override void Rule(float x, float y, float w)
        {
            g.DrawLine(Pens.Black, x * k, y * k, (x + w) * k, y * k);
        }
    }

    class PdfCanvas : Canvas
    {
        XGraphics g;

        public PdfCanvas(XGraphics g)
        {
            this.g = g;
        }

        public override void Text(Cell c, RectangleF r)
        {
            XGraphicsState state = g.Save();
            g.IntersectClip(new XRect(r.X, r.Y, r.Width, r.Height));
            g.DrawString(c.Text, new XFont("DejaVu Sans", c.Size, c.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular), XBrushes.Black,
                         new XRect(r.X, r.Y, r.Width, r.Height), c.Right ? XStringFormats.TopRight : XStringFormats.TopLeft);
            g.Restore(state);
        }

        public override void Picture(Cell c, RectangleF r, RectangleF to)
        {
            XGraphicsState state = g.Save();
            g.IntersectClip(new XRect(r.X, r.Y, r.Width, r.Height));
            g.DrawImage(XImage.FromStream(new MemoryStream(C1Report.Png(c.Picture))), to.X, to.Y, to.Width, to.Height);
            g.Restore(state);
        }

        public override void Rule(float x, float y, float w)
        {
            g.DrawLine(XPens.Black, x, y, x + w, y);
        }
    }

    class DejaVuFonts : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/" + faceName + ".ttf");
        }
    }

    class ReportDocument : PrintDocument
    {
        C1Report report;
        List<List<Line>> pages;
        int page;

        public ReportDocument(C1Report report)
        {
            this.report = report;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            page = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            // margins are in hundredths of an inch, the lines in points
            Rectangle m = e.MarginBounds;
            RectangleF b = new RectangleF(m.X * 0.72f, m.Y * 0.72f, m.Width * 0.72f, m.Height * 0.72f);
            if (page == 0)
            {
                pages = report.Pages(b.Height);
            }
            // Mono's GDI+ misplaces text on printer pages, so each page is drawn as a picture
            using (Bitmap bitmap = new Bitmap(e.PageBounds.Width * 2, e.PageBounds.Height * 2))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    new GdiCanvas(g).Page(pages[page], page + 1, b);
                }
                e.Graphics.DrawImage(bitmap, e.PageBounds);
            }
            e.HasMorePages = ++page < pages.Count;
            base.OnPrintPage(e);
        }
    }

    public partial class C1Report
    {
        static C1Report()
        {
            GlobalFontSettings.FontResolver = new DejaVuFonts();
        }

        internal static byte[] Png(Image image)
        {
            MemoryStream m = new MemoryStream();
            image.Save(m, ImageFormat.Png);
            return m.ToArray();
        }

        internal List<List<Line>> Pages(float height)
        {
            List<List<Line>> pages = new List<List<Line>> { new List<Line>() };
            float y = 0;
            foreach (Line l in Layout())
            {
                List<Line> page = pages.Last();
                if (y + l.H > height && page.Count > 0)
                {
                    // column headings move on with the first row under them
                    Line heading = page.Last().Rule && page.Count > 1 ? page.Last() : null;
                    page.Remove(heading);
                    pages.Add(heading == null ? new List<Line>() : new List<Line> { heading });
                    y = heading == null ? 0 : heading.H;
                }
                pages.Last().Add(l);
                y += l.H;
            }
            return pages;
        }

        public void RenderToFile(string fileName, FileFormatEnum format)
        {
            if (format == FileFormatEnum.PDF)
            {
                // A4 in points with 40pt margins
                RectangleF b = new RectangleF(40, 40, 515, 752);
                // PDF pages in this stub are always A4 with fixed 40-point margins, whatever page
                // settings the report carries. C1Report takes paper size, orientation and margins
                // from the report's layout.
                List<List<Line>> pages = Pages(b.Height);
                PdfDocument pdf = new PdfDocument();
                pdf.Info.Title = ReportName;
                for (int i = 0; i < pages.Count; i++)
                {
                    using (XGraphics g = XGraphics.FromPdfPage(pdf.AddPage()))
                    {
                        new PdfCanvas(g).Page(pages[i], i + 1, b);
                    }
                }
                pdf.Save(fileName);
            }
            else
            {
                File.WriteAllText(fileName, format == FileFormatEnum.HTML ? Html(Layout()) : Rtf(Layout()));
            }
        }

        string Html(List<Line> lines)
        {
            StringBuilder s = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(ReportName) +
                                                "</title></head><body style=\"font-family:'DejaVu Sans',sans-serif;width:180mm\">\n");
            foreach (Line l in lines)
            {
                s.AppendFormat(CultureInfo.InvariantCulture, "<div style=\"position:relative;height:{0}pt{1}\">", l.H, l.Rule ? ";border-bottom:1px solid" : "");
                foreach (Cell c in l.Cells)
                {
                    s.AppendFormat(CultureInfo.InvariantCulture, "<div style=\"position:absolute;left:{0}%;width:{1}%;height:100%;overflow:hidden;white-space:nowrap;text-align:{2};font-size:{3}pt{4}\">{5}</div>",
                                   c.X, c.W, c.Right ? "right" : "left", c.Size, c.Bold ? ";font-weight:bold" : "",
                                   c.Picture == null ? WebUtility.HtmlEncode(c.Text) : "<img src=\"data:image/png;base64," + Convert.ToBase64String(Png(c.Picture)) + "\"" + (c.Clip ? "" : " style=\"max-width:100%;max-height:100%\"") + ">");
                }
                s.Append("</div>\n");
            }
            return s.Append("</body></html>").ToString();
        }

        static string Rtf(List<Line> lines)
        {
            // A4 with 2 cm margins: 9638 twips of text width
            StringBuilder s = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 DejaVu Sans;}}\paperw11906\paperh16838\margl1134\margr1134\uc1" + "\n");
            foreach (Line l in lines)
            {
                s.Append(@"\pard" + (l.Rule ? @"\brdrb\brdrs\brdrw10" : ""));
                foreach (Cell c in l.Cells)
                {
                    s.Append(c.Right ? @"\tqr\tx" + (int)((c.X + c.W) * 96.38f) : c.X > 0 ? @"\tx" + (int)(c.X * 96.38f) : "");
                }
                foreach (Cell c in l.Cells)
                {
                    s.Append((c.X > 0 || c.Right ? @"\tab" : "") + @"{\fs" + (int)(c.Size * 2) + (c.Bold ? @"\b " : " "));
                    if (c.Picture != null)
                    {
                        s.Append(@"{\pict\pngblip\picw" + c.Picture.Width + @"\pich" + c.Picture.Height + @"\picwgoal" + (int)(l.H * 20 * c.Picture.Width / c.Picture.Height) +
                                 @"\pichgoal" + (int)(l.H * 20) + " " + BitConverter.ToString(Png(c.Picture)).Replace("-", "") + "}");
                    }
                    foreach (char ch in c.Picture == null ? c.Text ?? "" : "")
                    {
                        s.Append(ch > 127 ? @"\u" + (int)ch + "?" : "\\{}".IndexOf(ch) >= 0 ? "\\" + ch : ch.ToString());
                    }
                    s.Append("}");
                }
                s.Append("\\par\n");
            }
            return s.Append("}").ToString();
        }
    }
}
