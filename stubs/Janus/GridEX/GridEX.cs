// Stand-in for Janus.Windows.GridEX.GridEX: a virtual-mode DataGridView showing the bound rows, with group rows,
// a filter row, totals, editing and adding rows, layouts in a plain "col=" / "group=" text format and saved settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEX : UserControl, ISupportInitialize, IPersistComponentSettings
    {
        private readonly DataGridView g = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToOrderColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None
        };
        internal readonly List<GridEXRow> rows = new List<GridEXRow>();
        internal readonly HashSet<object> toggled = new HashSet<object>();
        internal readonly Dictionary<string, string> filters = new Dictionary<string, string>();
        internal Func<GridEXRow, bool> condition;
        internal bool expandAll = true;
        internal event EventHandler FiltersRemoved;
        private readonly List<GridEXGroup> groups = new List<GridEXGroup>();
        private readonly GridEXRow filterRow;
        private GridEXRow newRow, dirty, committing;
        private GridEXLayout current;
        private IList list;
        private DataTable built;
        private object source;
        private string member = "", original, sortKey;
        private bool init, pending, raised, colsDirty = true, sortDesc;
        private int lastOff = -1;
        private Font bold;
        private Form hooked;
        private FilterMode filterMode;
        private InheritableBoolean addNew;

        public GridEX()
        {
            filterRow = new GridEXRow(this, RowType.FilterRow);
            newRow = new GridEXRow(this, RowType.NewRecord);
            Layouts = new GridEXCollection<GridEXLayout>(l => l.Key, l =>
            {
                l.grid = this;
                if (l.IsCurrentLayout)
                    current = l;
            });
            Controls.Add(g);
            g.CellValueNeeded += (s, e) => e.Value = Value(RowAt(e.RowIndex), Col(e.ColumnIndex));
            g.CellValuePushed += Pushed;
            g.VisibleChanged += (s, e) => First();
            g.SizeChanged += (s, e) => First();
            g.CellBeginEdit += (s, e) => e.Cancel = !CanEdit(RowAt(e.RowIndex), Col(e.ColumnIndex));
            g.RowLeave += (s, e) => Later(CheckCommit);
            g.Validating += (s, e) => e.Cancel = !Commit();
            g.DataError += (s, e) => e.ThrowException = false;
            g.SelectionChanged += (s, e) =>
            {
                if (!init && IsHandleCreated)
                {
                    raised = true;
                    SelectionChanged?.Invoke(this, e);
                }
            };
            g.KeyPress += (s, e) =>
            {
                GridEXRow r = RowAt(g.CurrentCell?.RowIndex ?? -1);
                if (r != null && r.RowType != RowType.FilterRow && r.RowType != RowType.NewRecord)
                    OnKeyPress(e);
            };
            g.MouseClick += (s, e) => OnMouseClick(e);
            g.CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && !g.Rows[e.RowIndex].Selected)
                    Current(e.RowIndex - Off);
            };
            g.CellClick += (s, e) =>
            {
                GridEXRow r = RowAt(e.RowIndex);
                if (r?.RowType == RowType.GroupHeader)
                    r.Expanded = !r.Expanded;
            };
            g.CellDoubleClick += (s, e) =>
            {
                GridEXRow r = RowAt(e.RowIndex);
                if (r?.RowType == RowType.Record)
                    RowDoubleClick?.Invoke(this, new RowActionEventArgs(r));
            };
            g.ColumnHeaderMouseClick += (s, e) =>
            {
                string k = Col(e.ColumnIndex).Key;
                sortDesc = k == sortKey && !sortDesc;
                sortKey = k;
                foreach (DataGridViewColumn c in g.Columns)
                    c.HeaderCell.SortGlyphDirection = c.Index != e.ColumnIndex ? SortOrder.None : sortDesc ? SortOrder.Descending : SortOrder.Ascending;
                Rebuild();
            };
            g.CellFormatting += (s, e) =>
            {
                RowType t = RowAt(e.RowIndex)?.RowType ?? RowType.Record;
                if (t == RowType.FilterRow)
                    e.CellStyle.BackColor = SystemColors.Info;
                else if (t == RowType.GroupFooter || t == RowType.TotalRow)
                {
                    e.CellStyle.Font = Bold;
                    e.CellStyle.BackColor = SystemColors.Control;
                }
            };
            g.CellPainting += (s, e) =>
            {
                RowType t = RowAt(e.RowIndex)?.RowType ?? RowType.Record;
                if (Col(e.ColumnIndex)?.dc is DataGridViewCheckBoxColumn && t != RowType.Record && t != RowType.NewRecord)
                {
                    e.PaintBackground(e.CellBounds, false);
                    e.Handled = true;
                }
            };
            g.RowPostPaint += (s, e) =>
            {
                GridEXRow r = RowAt(e.RowIndex);
                if (r?.RowType != RowType.GroupHeader)
                    return;
                int x = g.RowHeadersVisible ? g.RowHeadersWidth : 0;
                Rectangle b = new Rectangle(e.RowBounds.X + x, e.RowBounds.Y, e.RowBounds.Width - x, e.RowBounds.Height - 1);
                bool sel = g.Rows[e.RowIndex].Selected;
                e.Graphics.FillRectangle(sel ? SystemBrushes.Highlight : SystemBrushes.Control, b);
                TextRenderer.DrawText(e.Graphics, new string(' ', 6 * r.level) + (r.Expanded ? "▼ " : "► ") + r.caption, Bold, b,
                    sel ? SystemColors.HighlightText : SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            };
        }

        #region Designer properties

        public bool AcceptsEscape { get; set; }
        public InheritableBoolean AllowEdit { get; set; }
        public InheritableBoolean AllowRemoveColumns { get; set; }
        public bool AutoEdit { get; set; }
        public new BorderStyle BorderStyle { get; set; }
        public string BuiltInTextsData { get; set; }
        public FilterConditionOperator DefaultFilterRowComparison { get; set; }
        public EnterKeyBehavior EnterKeyBehavior { get; set; }
        public GridEXFormatStyle FocusCellFormatStyle { get; } = new GridEXFormatStyle();
        public FocusStyle FocusStyle { get; set; }
        public GridLineStyle GridLineStyle { get; set; }
        /// <summary>
        /// GroupByBoxVisible is stored but never read, so no group-by box is shown and groups come
        /// only from the "group=" lines of a layout, unlike the library, which lets the user drag
        /// columns into such a box.
        /// </summary>
        public bool GroupByBoxVisible { get; set; }
        /// <summary>
        /// FocusCellFormatStyle, GroupTotalRowFormatStyle and TotalRowFormatStyle are never read,
        /// unlike in the library, which applies them. Footers and the total row always get the bold
        /// font on the control colour set in CellFormatting.
        /// </summary>
        public GridEXFormatStyle GroupTotalRowFormatStyle { get; } = new GridEXFormatStyle();
        public GroupTotals GroupTotals { get; set; }
        public HideSelection HideSelection { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public InheritableBoolean TotalRow { get; set; }
        public GridEXFormatStyle TotalRowFormatStyle { get; } = new GridEXFormatStyle();
        /// <summary>
        /// TotalRowPosition is never read. The total row is always the last entry in rows and
        /// scrolls with the others, unlike the library, which can keep it fixed at the bottom.
        /// </summary>
        public TotalRowPosition TotalRowPosition { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }
        /// <summary>
        /// The watermark settings are kept but nothing is drawn from them, unlike the library,
        /// which paints the image in the grid background.
        /// </summary>
        public GridEXWatermark WatermarkImage { get; } = new GridEXWatermark();
        public bool SaveSettings { get; set; }
        public string SettingsKey { get; set; }

        public InheritableBoolean RowHeaders
        {
            get { return g.RowHeadersVisible ? InheritableBoolean.True : InheritableBoolean.False; }
            set { g.RowHeadersVisible = value != InheritableBoolean.False; }
        }

        public SelectionMode SelectionMode
        {
            get { return g.MultiSelect ? SelectionMode.MultipleSelection : SelectionMode.SingleSelection; }
            set { g.MultiSelect = value == SelectionMode.MultipleSelection; }
        }

        public InheritableBoolean AllowAddNew
        {
            get { return addNew; }
            set
            {
                addNew = value;
                Changed();
            }
        }

        public FilterMode FilterMode
        {
            get { return filterMode; }
            set
            {
                filterMode = value;
                Changed();
            }
        }

        #endregion

        public event EventHandler SelectionChanged, CurrentLayoutChanged;
        public event RowActionEventHandler RowDoubleClick;
        public event CancelEventHandler CurrentLayoutChanging, AddingRecord, UpdatingRecord;

        public GridEXTable RootTable { get; } = new GridEXTable();
        public GridEXCollection<GridEXLayout> Layouts { get; }

        public GridEXLayout DesignTimeLayout
        {
            get { return Layouts.Count == 0 ? current : null; }
            set
            {
                value.grid = this;
                current = value;
                if (!init)
                    ApplyLayout(value.LayoutString);
            }
        }

        public GridEXLayout CurrentLayout
        {
            get { return current; }
            set
            {
                CancelEventArgs e = new CancelEventArgs();
                if (!init)
                    CurrentLayoutChanging?.Invoke(this, e);
                if (e.Cancel)
                    return;
                current = value;
                if (init)
                    return;
                ApplyLayout(value?.LayoutString);
                CurrentLayoutChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object DataSource
        {
            get { return source; }
            set
            {
                source = value;
                Bind();
            }
        }

        public string DataMember
        {
            get { return member; }
            set
            {
                member = value ?? "";
                Bind();
            }
        }

        public int RowCount
        {
            get
            {
                Ensure();
                return rows.Count;
            }
        }

        // The current row's position among the data rows; -1 on the filter row.
        public int Row
        {
            get
            {
                Ensure();
                return (g.CurrentCell?.RowIndex ?? -1) - Off;
            }
            set { Current(value); }
        }

        public List<GridEXSelectedItem> SelectedItems
        {
            get
            {
                Ensure();
                return g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index - Off).Where(i => i >= 0 && i < rows.Count)
                    .OrderBy(i => i).Select(i => new GridEXSelectedItem(rows[i])).ToList();
            }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            source = dataSource;
            DataMember = dataMember;
        }

        public void Refetch() => Rebuild();

        public new bool Focus() => g.Focus();

        // The row being edited or added while its event runs, else the current row.
        public GridEXRow GetRow()
        {
            Ensure();
            return committing ?? RowAt(g.CurrentCell?.RowIndex ?? -1);
        }

        // GetRow(-1) is the row being added.
        public GridEXRow GetRow(int position)
        {
            Ensure();
            return position == -1 ? newRow : position >= 0 && position < rows.Count ? rows[position] : null;
        }

        public bool Find(GridEXColumn column, ConditionOperator op, object value, int startRow, int direction)
        {
            Ensure();
            for (int i = startRow + direction; i >= 0 && i < rows.Count; i += direction)
            {
                if (rows[i].RowType == RowType.Record && Test(rows[i], column, op, value))
                {
                    Current(i);
                    return true;
                }
            }
            return false;
        }

        public void RemoveFilters()
        {
            filters.Clear();
            condition = null;
            FiltersRemoved?.Invoke(this, EventArgs.Empty);
            Rebuild();
        }

        public void ExpandGroups() => SetGroups(true);

        public void CollapseGroups() => SetGroups(false);

        // The grid shows no child tables, so there are no records to expand or collapse.
        public void ExpandRecords() { }

        public void CollapseRecords() { }

        public void ShowFieldChooser(IWin32Window owner, string title, GridEXTable table, bool unused)
        {
            CheckedListBox box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (GridEXColumn c in table.Columns)
                box.Items.Add(c, c.Visible);
            box.ItemCheck += (s, e) => ((GridEXColumn)box.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
            Form f = new Form
            {
                Text = title, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen, Size = new Size(240, 340)
            };
            f.Controls.Add(box);
            f.Show(owner);
        }

        public void SaveLayoutFile(Stream stream)
        {
            using (StreamWriter w = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
                w.Write(LayoutText(true));
        }

        public void LoadLayoutFile(Stream stream)
        {
            using (StreamReader r = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
                LoadText(r.ReadToEnd());
        }

        #region Settings

        private string SettingsFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            Application.ProductName, SettingsKey + ".gridex");

        public void LoadComponentSettings()
        {
            original = LayoutText(false);
            if (SaveSettings && File.Exists(SettingsFile))
                LoadText(File.ReadAllText(SettingsFile));
        }

        public void SaveComponentSettings()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllText(SettingsFile, LayoutText(true));
        }

        public void ResetComponentSettings()
        {
            File.Delete(SettingsFile);
            if (original != null)
                LoadText(original);
        }

        // Text of every layout: "current=Key", then "[Key]" and the layout string of each.
        private string LayoutText(bool update)
        {
            if (update)
                current?.Update();
            StringBuilder sb = new StringBuilder("current=" + current?.Key + "\n");
            foreach (GridEXLayout l in Layouts.Count > 0 ? Layouts : (IEnumerable<GridEXLayout>)new[] { current })
                if (l != null)
                    sb.Append("[" + l.Key + "]\n" + l.LayoutString + "\n");
            return sb.ToString();
        }

        private void LoadText(string text)
        {
            GridEXLayout l = null;
            string key = null;
            foreach (string line in text.Split('\n').Select(x => x.Trim()))
            {
                if (line.StartsWith("current="))
                    key = line.Substring(8);
                else if (line.StartsWith("["))
                {
                    l = Layouts.Count > 0 ? Layouts[line.Trim('[', ']')] : current;
                    if (l != null)
                        l.LayoutString = "";
                }
                else if (l != null && line != "")
                    l.LayoutString += line + "\n";
            }
            current = Layouts[key] ?? current;
            if (!init)
                ApplyLayout(current?.LayoutString);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form f = FindForm();
            if (f != null && f != hooked)
            {
                hooked = f;
                f.FormClosed += (s, a) =>
                {
                    if (SaveSettings)
                        SaveComponentSettings();
                };
            }
            if (pending)
                Later(Ensure);
        }

        #endregion

        #region Layouts

        /// <summary>
        /// The layout text here is the plain line format read by ApplyLayout, unlike the library,
        /// whose layout strings are XML. A layout saved by one therefore cannot be loaded by the
        /// other.
        /// </summary>
        internal string GetLayoutString()
        {
            List<GridEXColumn> cols = RootTable.Columns.OrderBy(c => c.dc?.DisplayIndex ?? 0).ToList();
            RootTable.Columns.Clear();
            StringBuilder sb = new StringBuilder();
            foreach (GridEXColumn c in cols)
            {
                RootTable.Columns.Add(c);
                if (c.dc != null)
                    c.Width = c.dc.Width;
                sb.Append("col=" + c.Key + "|" + c.Caption + "|" + c.Width + "|" + (c.Visible ? 1 : 0) + "|" + c.FormatString + "|" + (c.Sum ? "sum" : "") + "\n");
            }
            // The sort column and direction picked by clicking a header are not written, unlike
            // the library's layouts, which keep the table's sort keys. A loaded layout therefore
            // keeps whatever sort was last chosen.
            foreach (GridEXGroup gr in groups)
                sb.Append("group=" + gr.Key + "|" + gr.Interval + "|" + gr.Caption + "\n");
            return sb.ToString();
        }

        // Lines "col=Key|Caption|Width|Visible 1/0|Format|sum" and "group=Key|Year, Month or empty|Caption".
        private void ApplyLayout(string layout)
        {
            RootTable.Columns.Clear();
            groups.Clear();
            foreach (string line in (layout ?? "").Split('\n').Select(x => x.Trim()))
            {
                string[] p = line.Substring(line.IndexOf('=') + 1).Split('|');
                if (line.StartsWith("col="))
                    RootTable.Columns.Add(new GridEXColumn { Key = p[0], Caption = p[1], Width = int.Parse(p[2]), visible = p[3] == "1", FormatString = p[4], Sum = p[5] == "sum" });
                else if (line.StartsWith("group="))
                    groups.Add(new GridEXGroup { Key = p[0], Interval = p[1], Caption = p[2] });
            }
            colsDirty = true;
            Rebuild();
        }

        #endregion

        #region ISupportInitialize

        public void BeginInit() => init = true;

        public void EndInit()
        {
            init = false;
            ApplyLayout(current?.LayoutString);
            Bind();
        }

        #endregion

        #region Rows

        private int Off => filterMode == FilterMode.Automatic ? 1 : 0;

        private Font Bold => bold ?? (bold = new Font(Font, FontStyle.Bold));

        private DataTable Table => ((list as BindingSource)?.List as DataView ?? list as DataView)?.Table;

        private GridEXColumn Col(int i) => i >= 0 && i < g.ColumnCount ? (GridEXColumn)g.Columns[i].Tag : null;

        private GridEXRow RowAt(int index)
        {
            int i = index - Off;
            if (index == 0 && Off == 1)
                return filterRow;
            if (i >= 0 && i < rows.Count)
                return rows[i];
            return i == rows.Count && addNew == InheritableBoolean.True ? newRow : null;
        }

        internal bool IsSelected(GridEXRow r) => r.pos + Off < g.RowCount && g.Rows[r.pos + Off].Selected;

        private void Bind()
        {
            if (init)
                return;
            if (list is IBindingList old)
                old.ListChanged -= ListChanged;
            list = source == null ? null : ListBindingHelper.GetList(source, member) as IList;
            if (list is IBindingList b)
                b.ListChanged += ListChanged;
            if (IsHandleCreated)
                Rebuild();
            else
                Changed();
        }

        private void ListChanged(object sender, ListChangedEventArgs e) => Changed();

        // Rebuilds the rows once the present event is over, or when they are next asked for.
        internal void Changed()
        {
            if (pending || init)
                return;
            pending = true;
            Later(Ensure);
        }

        private void Later(Action action)
        {
            if (IsHandleCreated)
                BeginInvoke(action);
        }

        private void Ensure()
        {
            if (pending)
                Rebuild();
        }

        private void SetGroups(bool expanded)
        {
            expandAll = expanded;
            toggled.Clear();
            Rebuild();
        }

        private void Current(int i)
        {
            DataGridViewColumn col = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            int k = i + Off;
            // Mono's DataGridView fails to scroll to a row while it is hidden or too low to show one.
            if (col == null || k < 0 || k >= g.RowCount || !g.Visible || g.ClientSize.Height < g.ColumnHeadersHeight + 2 * g.RowTemplate.Height)
                return;
            if (g.CurrentCell?.RowIndex != k)
                g.CurrentCell = g[col.Index, k];
            g.ClearSelection();
            g.Rows[k].Selected = true;
        }

        // Starts on the first data row rather than on the filter row.
        private void First()
        {
            if ((g.CurrentCell == null || Off == 1 && g.CurrentCell.RowIndex == 0) && !g.ContainsFocus)
                Current(0);
        }

        private void Rebuild()
        {
            pending = false;
            if (init)
                return;
            DataTable t = Table;
            if (t != built || colsDirty)
                BuildColumns(t);
            GridEXRow before = RowAt(g.CurrentCell?.RowIndex ?? -1);
            object id = before?.id;
            raised = false;
            List<GridEXRow> recs = list == null ? new List<GridEXRow>() :
                list.OfType<DataRowView>().Select(v => new GridEXRow(this, RowType.Record, v)).Where(Match).ToList();
            if (sortKey != null)
            {
                recs = recs.OrderBy(r => Value(r, RootTable.Columns[sortKey]), Comparer<object>.Default).ToList();
                if (sortDesc)
                    recs.Reverse();
            }
            rows.Clear();
            Group(recs, 0, "");
            if (TotalRow == InheritableBoolean.True && RootTable.Columns.Any(c => c.Sum))
                rows.Add(new GridEXRow(this, RowType.TotalRow) { recs = recs });
            for (int i = 0; i < rows.Count; i++)
                rows[i].pos = i;
            int count = g.ColumnCount == 0 ? 0 : rows.Count + Off + (addNew == InheritableBoolean.True ? 1 : 0);
            if (Off != lastOff || g.CurrentCell?.RowIndex >= count)
                g.CurrentCell = null;
            if (Off != lastOff)
                g.Rows.Clear();
            lastOff = Off;
            g.RowCount = count;
            if (Off == 1 && g.RowCount > 0)
            {
                g.Rows[0].Frozen = true;
                foreach (DataGridViewCell c in g.Rows[0].Cells)
                {
                    if (c is DataGridViewTextBoxCell)
                        c.ValueType = typeof(string);
                }
            }
            int n = rows.FindIndex(r => id != null && id.Equals(r.id));
            if (n >= 0)
                Current(n);
            else
                First();
            g.Invalidate();
            // tells when the current row has become a different row, if the grid's own selection did not
            GridEXRow now = RowAt(g.CurrentCell?.RowIndex ?? -1);
            if (!raised && IsHandleCreated && (now?.RowType != before?.RowType || !Equals(now?.id, id)))
                SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BuildColumns(DataTable t)
        {
            built = t;
            colsDirty = false;
            g.CurrentCell = null;
            g.Rows.Clear();
            g.Columns.Clear();
            lastOff = -1;
            RootTable.Key = t?.TableName;
            if (RootTable.Columns.Count == 0 && t != null)
                foreach (DataColumn d in t.Columns)
                    RootTable.Columns.Add(new GridEXColumn { Key = d.ColumnName, Caption = d.ColumnName });
            foreach (GridEXColumn c in RootTable.Columns)
            {
                DataColumn d = t != null && t.Columns.Contains(c.Key) ? t.Columns[c.Key] : null;
                Type type = d?.DataType;
                DataGridViewColumn dc = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.Name = c.Key;
                dc.HeaderText = c.Caption;
                dc.Width = c.Width;
                dc.Visible = c.Visible;
                dc.ValueType = type;
                dc.Tag = c;
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.DefaultCellStyle.Format = c.FormatString;
                if (type != null && type != typeof(bool) && type != typeof(string) && type != typeof(DateTime))
                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c.ro = d == null || d.Expression != "" || d.AutoIncrement || d.ReadOnly;
                c.dc = dc;
                g.Columns.Add(dc);
            }
        }

        private void Group(List<GridEXRow> recs, int level, string path)
        {
            if (level == groups.Count)
            {
                rows.AddRange(recs);
                return;
            }
            GridEXGroup gr = groups[level];
            foreach (IGrouping<object, GridEXRow> x in recs.GroupBy(r => GroupKey(r, gr)).OrderBy(x => x.Key, Comparer<object>.Default))
            {
                GridEXRow h = new GridEXRow(this, RowType.GroupHeader) { id = path + "/" + x.Key, level = level, recs = x.ToList() };
                h.caption = gr.Caption + ": " + (gr.Interval == "Month" && x.Key is int m ? CultureInfo.GetCultureInfo("el-GR").DateTimeFormat.MonthNames[m - 1] : Convert.ToString(x.Key)) + " (" + h.recs.Count + ")";
                rows.Add(h);
                if (h.Expanded)
                {
                    Group(h.recs, level + 1, (string)h.id);
                    if (GroupTotals == GroupTotals.Always && RootTable.Columns.Any(c => c.Sum))
                        rows.Add(new GridEXRow(this, RowType.GroupFooter) { recs = h.recs, level = level });
                }
            }
        }

        private static object GroupKey(GridEXRow r, GridEXGroup gr)
        {
            object v = Raw(r.src, gr.Key);
            if (v is DateTime d)
                return gr.Interval == "Year" ? d.Year : gr.Interval == "Month" ? d.Month : (object)d.Date;
            return v;
        }

        private bool Match(GridEXRow r)
        {
            foreach (KeyValuePair<string, string> f in filters)
            {
                // Every filter-row cell is matched with Contains, and DefaultFilterRowComparison
                // is never read here, unlike the library, which compares filter-row values by that
                // setting.
                if (f.Value != "" && !Test(r, RootTable.Columns[f.Key] ?? new GridEXColumn { Key = f.Key }, ConditionOperator.Contains, f.Value))
                    return false;
            }
            return condition == null || condition(r);
        }

        internal bool Test(GridEXRow r, GridEXColumn c, ConditionOperator op, object value)
        {
            string t = CellText(r, c), v = Convert.ToString(value);
            object x = Value(r, c);
            if (op == ConditionOperator.Contains)
                return t.IndexOf(v, StringComparison.CurrentCultureIgnoreCase) >= 0;
            if (op == ConditionOperator.BeginsWith)
                return t.StartsWith(v, StringComparison.CurrentCultureIgnoreCase);
            int k;
            try
            {
                k = x is string || x == null ? string.Compare(t, v, StringComparison.CurrentCultureIgnoreCase)
                    : Comparer.Default.Compare(x, Convert.ChangeType(v, x.GetType()));
            }
            catch (Exception)
            {
                return false;
            }
            return op == ConditionOperator.Equal ? k == 0 : op == ConditionOperator.NotEqual ? k != 0 : op == ConditionOperator.GreaterThan ? k > 0 : k < 0;
        }

        private static object Raw(DataRow s, string key)
        {
            if (s == null || s.RowState == DataRowState.Deleted || !s.Table.Columns.Contains(key)
                || s.RowState == DataRowState.Detached && !s.HasVersion(DataRowVersion.Proposed))
                return null;
            object v = s[key];
            return v is DBNull ? null : v;
        }

        internal object Value(GridEXRow r, GridEXColumn c)
        {
            if (r == null || c == null)
                return null;
            switch (r.RowType)
            {
                case RowType.FilterRow:
                    return filters.TryGetValue(c.Key, out string f) ? f : null;
                case RowType.GroupFooter:
                case RowType.TotalRow:
                    return c.Sum ? (object)r.recs.Sum(x => Convert.ToDecimal(Raw(x.src, c.Key) ?? 0m)) : null;
                case RowType.GroupHeader:
                    return null;
            }
            return Raw(r.src, c.Key);
        }

        internal string CellText(GridEXRow r, GridEXColumn c)
        {
            object v = Value(r, c);
            return v is IFormattable f && c.FormatString != "" ? f.ToString(c.FormatString, null) : Convert.ToString(v);
        }

        #endregion

        #region Editing

        private bool CanEdit(GridEXRow r, GridEXColumn c)
        {
            if (r == null || c == null)
                return false;
            if (r.RowType == RowType.FilterRow)
                return c.dc is DataGridViewTextBoxColumn;
            return !c.ro && (r.RowType == RowType.NewRecord || r.RowType == RowType.Record && AllowEdit != InheritableBoolean.False);
        }

        private void Pushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridEXRow r = RowAt(e.RowIndex);
            GridEXColumn c = Col(e.ColumnIndex);
            if (r.RowType == RowType.FilterRow)
            {
                filters[c.Key] = Convert.ToString(e.Value);
                Changed();
                return;
            }
            if (r.src == null)
                r.src = Table.NewRow();
            if (r.src.RowState != DataRowState.Detached)
                r.src.BeginEdit();
            r.src[c.Key] = e.Value ?? DBNull.Value;
            dirty = r;
        }

        // Ends the edit of the row left behind; a canceled AddingRecord or UpdatingRecord keeps the user on it.
        private void CheckCommit()
        {
            if (dirty != null && RowAt(g.CurrentCell?.RowIndex ?? -1)?.src != dirty.src && !Commit())
                Current(dirty.RowType == RowType.NewRecord ? rows.Count : rows.FindIndex(r => r.src == dirty.src));
        }

        private bool Commit()
        {
            if (dirty == null || committing != null)
                return true;
            CancelEventArgs e = new CancelEventArgs();
            bool add = dirty.RowType == RowType.NewRecord;
            committing = dirty;
            try
            {
                (add ? AddingRecord : UpdatingRecord)?.Invoke(this, e);
                if (e.Cancel)
                    return false;
                if (add)
                {
                    dirty.src.Table.Rows.Add(dirty.src);
                    newRow = new GridEXRow(this, RowType.NewRecord);
                }
                else
                    dirty.src.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                committing = null;
            }
            dirty = null;
            Changed();
            return true;
        }

        // Enter or Down on the row being added ends it and opens a new one.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData == Keys.Enter || keyData == Keys.Down) && RowAt(g.CurrentCell?.RowIndex ?? -1) == newRow && g.EndEdit() && dirty == newRow)
            {
                if (Commit())
                {
                    Rebuild();
                    Current(rows.Count);
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            g.ContextMenuStrip = ContextMenuStrip;
        }

        #endregion
    }
}
