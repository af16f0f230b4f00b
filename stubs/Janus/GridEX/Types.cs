// Stand-in for the Janus.Windows.GridEX types around the grid: enums, rows, cells, columns, layouts, print document.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Rows, cells and selected items hold their grid and ask it for values, text, selection and
    /// expansion, so they show the grid's present state rather than copies of it. A cell lookup
    /// builds a new GridEXCell each time, and a key that no column has gives a cell over a new
    /// column carrying only that key. A row counts as expanded when the grid's expandAll flag
    /// differs from whether its id is in the grid's toggled set. The print document resets its row
    /// counter in OnBeginPrint, then draws the captions and as many rows as fit on each page.
    /// </summary>
    public enum InheritableBoolean { Default, True, False }
    public enum TriState { Empty, True, False }
    public enum VisualStyle { Standard, VS2005, Office2007, Office2010 }
    public enum OfficeColorScheme { Blue, Silver, Black }
    public enum SelectionMode { SingleSelection, MultipleSelection }
    public enum BorderStyle { None, Flat }
    public enum EnterKeyBehavior { None, NextCell }
    public enum FocusStyle { Solid }
    public enum GridLineStyle { Solid }
    public enum HideSelection { HighlightInactive }
    public enum TotalRowPosition { BottomFixed }
    public enum GroupTotals { Never, Always }
    public enum FilterMode { None, Automatic }
    public enum FilterConditionOperator { Contains }
    public enum WashMode { UseWashColor }
    public enum RowType { Record, GroupHeader, GroupFooter, TotalRow, FilterRow, NewRecord }
    public enum ConditionOperator { Equal, NotEqual, Contains, BeginsWith, GreaterThan, LessThan }

    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);

    public class RowActionEventArgs : EventArgs
    {
        public RowActionEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public class GridEXFormatStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public TriState FontBold { get; set; }
    }

    public class GridEXWatermark
    {
        public int Alpha { get; set; }
        public WashMode WashMode { get; set; }
    }

    // A list that finds items by key and tells its owner of each added item.
    public class GridEXCollection<T> : Collection<T>
    {
        private readonly Func<T, string> key;
        private readonly Action<T> added;

        internal GridEXCollection(Func<T, string> key, Action<T> added = null)
        {
            this.key = key;
            this.added = added;
        }

        public T this[string k] => this.FirstOrDefault(x => key(x) == k);

        public void AddRange(T[] items)
        {
            foreach (T x in items)
                Add(x);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }

    public class GridEXColumn
    {
        internal bool visible = true, Sum, ro;
        internal System.Windows.Forms.DataGridViewColumn dc;

        public string Key { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 100;
        public string FormatString { get; set; } = "";

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (dc != null)
                    dc.Visible = value;
            }
        }

        public override string ToString() => Caption;
    }

    internal class GridEXGroup
    {
        public string Key, Interval, Caption;
    }

    public class GridEXTable
    {
        public string Key { get; internal set; }
        public GridEXCollection<GridEXColumn> Columns { get; } = new GridEXCollection<GridEXColumn>(c => c.Key);
    }

    public class GridEXLayout
    {
        internal GridEX grid;

        public object DataSource { get; set; }
        public string Key { get; set; }
        public string LayoutString { get; set; }
        public bool IsCurrentLayout { get; set; }

        // Stores the grid's present columns and groups when this is its current layout.
        public void Update()
        {
            if (grid != null && grid.CurrentLayout == this)
                LayoutString = grid.GetLayoutString();
        }
    }

    public class GridEXRow
    {
        internal readonly GridEX grid;
        internal DataRow src;
        internal List<GridEXRow> recs;
        internal object id;
        internal string caption;
        internal int level, pos = -1;

        internal GridEXRow(GridEX grid, RowType type, DataRowView view = null)
        {
            this.grid = grid;
            RowType = type;
            DataRow = view;
            src = view?.Row;
            id = src;
        }

        public RowType RowType { get; }
        public object DataRow { get; }
        public int Position => pos;
        public GridEXTable Table => grid.RootTable;
        public bool Selected => pos >= 0 && grid.IsSelected(this);
        public GridEXCellCollection Cells => new GridEXCellCollection(this);

        public bool Expanded
        {
            get { return grid.expandAll ^ grid.toggled.Contains(id); }
            set
            {
                if (value != Expanded && !grid.toggled.Remove(id))
                    grid.toggled.Add(id);
                grid.Changed();
            }
        }

        public void Delete() => (DataRow as DataRowView)?.Delete();
    }

    public class GridEXCellCollection
    {
        private readonly GridEXRow row;

        internal GridEXCellCollection(GridEXRow row) { this.row = row; }

        public GridEXCell this[string key] => new GridEXCell(row, row.grid.RootTable.Columns[key] ?? new GridEXColumn { Key = key });
    }

    public class GridEXCell
    {
        private readonly GridEXRow row;

        internal GridEXCell(GridEXRow row, GridEXColumn column)
        {
            this.row = row;
            Column = column;
        }

        public GridEXColumn Column { get; }
        public object Value => row.grid.Value(row, Column);
        public string Text => row.grid.CellText(row, Column);
    }

    public class GridEXSelectedItem
    {
        private readonly GridEXRow row;

        internal GridEXSelectedItem(GridEXRow row) { this.row = row; }

        public int Position => row.pos;
        public RowType RowType => row.RowType;
        public GridEXRow GetRow() => row;
    }

    // Prints the grid's visible columns and rows as a plain table, page after page.
    public class GridEXPrintDocument : PrintDocument
    {
        private int next;

        public GridEX GridEX { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            next = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            List<GridEXColumn> cols = GridEX.RootTable.Columns.Where(c => c.Visible).ToList();
            Font font = GridEX.Font;
            float h = font.GetHeight(e.Graphics) + 4, y = e.MarginBounds.Top;
            Action<Func<GridEXColumn, string>> line = text =>
            {
                float x = e.MarginBounds.Left;
                foreach (GridEXColumn c in cols)
                {
                    e.Graphics.DrawString(text(c), font, Brushes.Black, new RectangleF(x, y, c.Width, h));
                    x += c.Width;
                }
                y += h;
            };
            line(c => c.Caption);
            while (next < GridEX.RowCount && y + 2 * h < e.MarginBounds.Bottom)
            {
                GridEXRow r = GridEX.GetRow(next++);
                line(c => r.RowType == RowType.GroupHeader ? (c == cols[0] ? r.caption : "") : r.Cells[c.Key].Text);
            }
            e.HasMorePages = next < GridEX.RowCount;
        }
    }
}
