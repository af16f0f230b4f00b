// Stand-in for the C1.C1Report report engine: loads a named report from the program's own plain XML
// definition file (OlivePressReportsDraft.xml) and lays its fields, sections, groups and data rows out
// as lines of text, drawn by Document (a PrintDocument) and written by RenderToFile (Render.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace C1.C1Report
{
    public enum FileFormatEnum { HTML, PDF, RTF }

    public enum PictureScaleEnum { Scale, Clip }

    public class ReportInfo
    {
        public string Title { get; set; }
    }

    public class DataSource
    {
        public object Recordset { get; set; }
        public string Filter { get; set; }
        /// <summary>
        /// ConnectionString is kept but never read in this stub; rows come only from a Recordset
        /// that is a DataTable or DataView, and any other Recordset gives an empty report. C1Report
        /// instead loads the rows from the database through the connection string when no recordset
        /// is given.
        /// </summary>
        public string ConnectionString { get; set; }
    }

    public class Named
    {
        public string Name { get; internal set; }
    }

    public class Items<T> : List<T> where T : Named
    {
        public T this[string name]
        {
            get { return Find(i => i.Name == name); }
        }

        public void Remove(string name)
        {
            RemoveAll(i => i.Name == name);
        }
    }

    public class Field : Named
    {
        internal string Label, Column, Sum, Picture, Format, Link;
        internal float Width, Height;
        internal bool Bold, Right;
        object value;

        public string Text { get; set; }
        // As a plain field, the value is its text until code sets one.
        public object Value { get { return value ?? Text; } set { this.value = value; } }
        public bool Visible { get; set; }
        /// <summary>
        /// Here CanShrink only decides whether a picture field with no data is skipped; text fields
        /// never shrink. In C1Report it lets a field's height shrink to fit its content.
        /// </summary>
        public bool CanShrink { get; set; }
        public PictureScaleEnum PictureScale { get; set; }
        public C1Report Subreport { get; internal set; }

        internal object Get(DataRowView row, List<DataRowView> scope)
        {
            if (Sum == "*")
            {
                return scope.Count;
            }
            if (Sum != null)
            {
                decimal sum = scope.Sum(r => r[Sum] is DBNull ? 0 : Convert.ToDecimal(r[Sum]));
                return scope.Count == 0 ? (object)0 : Convert.ChangeType(sum, scope[0].Row.Table.Columns[Sum].DataType);
            }
            return Column == null ? Value : row == null ? null : row[Column];
        }

        internal static string Show(object v, string format)
        {
            if (v == null || v is DBNull)
            {
                return "";
            }
            if (format == null && v is DateTime)
            {
                format = "d";
            }
            if (format == null && (v is double || v is decimal || v is float))
            {
                format = "N2";
            }
            // A rich-text value (the company's logo text) is shown as its plain text.
            if (v is string && ((string)v).StartsWith(@"{\rtf"))
            {
                using (System.Windows.Forms.RichTextBox box = new System.Windows.Forms.RichTextBox { Rtf = (string)v })
                {
                    return box.Text.TrimEnd('\r', '\n');
                }
            }
            return format != null && v is IFormattable ? ((IFormattable)v).ToString(format, null) : v.ToString();
        }
    }

    public class Section : Named
    {
        internal List<Field> Fields = new List<Field>();
        public bool Visible { get; set; }
    }

    public class Group : Named
    {
        internal string Column, Format;
        internal Section Header, Footer;
    }

    public partial class C1Report
    {
        internal string Sort;

        public C1Report()
        {
            Document = new ReportDocument(this);
        }

        public string ReportName { get; set; }
        public ReportInfo ReportInfo { get; private set; }
        public Items<Field> Fields { get; private set; }
        public Items<Section> Sections { get; private set; }
        public Items<Group> Groups { get; private set; }
        public DataSource DataSource { get; private set; }
        public PrintDocument Document { get; private set; }

        public void Load(string fileName, string reportName)
        {
            Read(XDocument.Load(fileName).Root, reportName);
        }

        void Read(XElement root, string name)
        {
            XElement r = root.Elements("Report").First(e => (string)e.Attribute("n") == name);
            ReportName = name;
            ReportInfo = new ReportInfo { Title = (string)r.Attribute("t") };
            Sort = (string)r.Attribute("sort");
            Fields = new Items<Field>();
            Sections = new Items<Section>();
            Groups = new Items<Group>();
            DataSource = new DataSource();
            foreach (XElement e in r.Elements())
            {
                string n = (string)e.Attribute("n");
                if (e.Name == "G")
                {
                    Groups.Add(new Group
                    {
                        Name = n, Column = (string)e.Attribute("c"), Format = (string)e.Attribute("f"),
                        Header = Add(root, e.Element("Header"), n + "Header"), Footer = Add(root, e.Element("Footer"), n + "Footer")
                    });
                }
                else
                {
                    Add(root, e, e.Name.LocalName);
                }
            }
        }

        Section Add(XElement root, XElement e, string name)
        {
            Section s = new Section { Name = name, Visible = true };
            // <I r="part"/> takes in the fields of the <Part n="part"> element
            foreach (XElement f in e == null ? new XElement[0] : e.Elements().SelectMany(i => i.Name != "I" ? new[] { i } :
                     root.Elements("Part").First(p => (string)p.Attribute("n") == (string)i.Attribute("r")).Elements()))
            {
                Field field = new Field
                {
                    Name = (string)f.Attribute("n"), Text = (string)f.Attribute("t"), Label = (string)f.Attribute("l"),
                    Column = (string)f.Attribute("c"), Sum = (string)f.Attribute("s"), Picture = (string)f.Attribute("img"),
                    Format = (string)f.Attribute("f"), Link = (string)f.Attribute("link"), Bold = (string)f.Attribute("b") == "1", Right = (string)f.Attribute("a") == "r",
                    Width = (float?)f.Attribute("w") ?? 100, Height = (float?)f.Attribute("h") ?? 60,
                    Visible = (string)f.Attribute("v") != "0", CanShrink = true
                };
                if (f.Name == "S")
                {
                    field.Subreport = new C1Report();
                    field.Subreport.Read(root, (string)f.Attribute("r"));
                }
                s.Fields.Add(field);
                Fields.Add(field);
            }
            Sections.Add(s);
            return s;
        }

        List<DataRowView> Rows(string linkFilter)
        {
            DataView source = DataSource.Recordset as DataView;
            DataTable table = source != null ? source.Table : DataSource.Recordset as DataTable;
            if (table == null)
            {
                return new List<DataRowView>();
            }
            DataView view = source != null ? new DataView(table, source.RowFilter, source.Sort, source.RowStateFilter) : new DataView(table);
            view.RowFilter = string.Join(" AND ", new[] { view.RowFilter, DataSource.Filter, linkFilter }.Where(f => !string.IsNullOrEmpty(f)).Select(f => "(" + f + ")"));
            if (Sort != null)
            {
                view.Sort = Sort;
            }
            return view.Cast<DataRowView>().ToList();
        }

        internal List<Line> Layout()
        {
            List<Line> lines = new List<Line> { new Line(24) };
            lines[0].Cells.Add(new Cell { Text = ReportInfo.Title, W = 100, Bold = true, Size = 14 });
            Render(lines, null);
            return lines;
        }

        void Render(List<Line> lines, string linkFilter)
        {
            List<DataRowView> rows = Rows(linkFilter);
            Emit(lines, Sections["Header"], rows, null, 0);
            Render(lines, rows, 0);
            Emit(lines, Sections["Footer"], rows, null, 0);
        }

        void Render(List<Line> lines, List<DataRowView> rows, int level)
        {
            if (level == Groups.Count)
            {
                Emit(lines, Sections["Detail"], rows, null, 1);
                foreach (DataRowView row in rows)
                {
                    Emit(lines, Sections["Detail"], new List<DataRowView> { row }, row, 2);
                }
                return;
            }
            Group g = Groups[level];
            foreach (List<DataRowView> part in rows.GroupBy(r => Field.Show(r[g.Column], g.Format)).Select(p => p.ToList()))
            {
                Emit(lines, g.Header, part, null, 0);
                Render(lines, part, level + 1);
                Emit(lines, g.Footer, part, null, 0);
            }
        }

        // mode 0: label and value, 1: column headings, 2: table row of values
        void Emit(List<Line> lines, Section section, List<DataRowView> scope, DataRowView row, int mode)
        {
            if (section == null || !section.Visible || mode == 1 && (scope.Count == 0 || section.Fields.All(f => f.Label == null)))
            {
                return;
            }
            Line line = null;
            float x = 100;
            foreach (Field f in section.Fields.Where(f => f.Visible && (mode != 1 || f.Subreport == null && f.Picture == null)))
            {
                DataRowView r = row ?? scope.FirstOrDefault();
                if (f.Subreport != null)
                {
                    f.Subreport.Render(lines, f.Link == null || r == null ? null : f.Link + " = " + Convert.ToString(r[f.Link], CultureInfo.InvariantCulture));
                    x = 100;
                    continue;
                }
                object v = f.Picture != null ? null : f.Get(r, scope);
                Cell cell = new Cell { X = x, W = f.Width, Bold = f.Bold || mode == 1, Size = mode == 0 ? 9 : mode == 1 ? 7 : 8, Right = f.Right || v is ValueType && !(v is DateTime) };
                if (f.Picture != null)
                {
                    byte[] data = r == null ? null : r[f.Picture] as byte[];
                    if (data == null && f.CanShrink)
                    {
                        continue;
                    }
                    cell.Picture = data == null ? null : Image.FromStream(new MemoryStream(data));
                    cell.Clip = f.PictureScale == PictureScaleEnum.Clip;
                }
                cell.Text = mode == 1 ? f.Label : f.Label != null && mode == 0 ? f.Label + ": " + Field.Show(v, f.Format) : Field.Show(v, f.Format);
                if (x + f.Width > 100.01f || f.Picture != null)
                {
                    line = new Line(f.Picture != null ? f.Height : 13);
                    line.Rule = mode == 1;
                    lines.Add(line);
                    cell.X = 0;
                }
                line.Cells.Add(cell);
                if (f.Picture == null)
                {
                    // a text of several lines takes a line's height for each
                    line.H = Math.Max(line.H, 13 * (cell.Text ?? "").Split('\n').Length);
                }
                x = f.Picture != null ? 100 : cell.X + f.Width;
            }
        }
    }
}
