// Stand-in for Janus.Windows.FilterEditor.FilterEditor: the user picks a column, an operator and a value,
// and the condition filters the source grid. Its texts come from BuiltInTextsData, lines "Key=Text".
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Janus.Windows.FilterEditor
{
    using Grid = Janus.Windows.GridEX.GridEX;

    public class FilterEditor : UserControl
    {
        private readonly ComboBox field = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 170 };
        private readonly ComboBox op = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
        private readonly TextBox input = new TextBox { Width = 170 };
        private readonly Button apply = new Button { AutoSize = true }, clear = new Button { AutoSize = true };
        private readonly Label title = new Label { AutoSize = true, Margin = new Padding(3, 7, 3, 3) };
        private Grid grid;
        private string texts;
        private bool autoApply;

        public FilterEditor()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(6) };
            p.Controls.AddRange(new Control[] { title, field, op, input, apply, clear });
            Controls.Add(p);
            BuiltInTextsData = null;
            field.DropDown += (s, e) => Fill();
            field.SelectedIndexChanged += Auto;
            op.SelectedIndexChanged += Auto;
            input.TextChanged += Auto;
            apply.Click += (s, e) => Apply();
            clear.Click += (s, e) => input.Text = "";
        }

        public bool AutoApply
        {
            get { return autoApply; }
            set { apply.Visible = !(autoApply = value); }
        }
        public Janus.Windows.UI.Dock.PanelInnerAreaStyle InnerAreaStyle { get; set; }
        public Size MinSize { get; set; }
        public Janus.Windows.Common.OfficeColorScheme OfficeColorScheme { get; set; }
        public Janus.Windows.UI.Dock.ScrollMode ScrollMode { get; set; }
        public int ScrollStep { get; set; }
        public Janus.Windows.Common.VisualStyle VisualStyle { get; set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }

        public string BuiltInTextsData
        {
            get { return texts; }
            set
            {
                texts = value;
                title.Text = T("Field");
                apply.Text = T("Apply");
                clear.Text = T("Clear");
                op.Items.Clear();
                foreach (ConditionOperator o in Enum.GetValues(typeof(ConditionOperator)))
                    op.Items.Add(new Item { Op = o, Text = T(o.ToString()) });
                op.SelectedIndex = (int)ConditionOperator.Contains;
            }
        }

        public Grid SourceControl
        {
            get { return grid; }
            set
            {
                grid = value;
                grid.FiltersRemoved += (s, e) => input.Text = "";
            }
        }

        private string T(string key) => (texts ?? "").Split('\n').Select(l => l.Split('='))
            .Where(p => p.Length == 2 && p[0].Trim() == key).Select(p => p[1].Trim()).FirstOrDefault() ?? key;

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            Fill();
        }

        // Lists the grid's visible columns, keeping the chosen one.
        private void Fill()
        {
            string key = (field.SelectedItem as GridEXColumn)?.Key;
            field.Items.Clear();
            if (grid == null)
                return;
            field.Items.AddRange(grid.RootTable.Columns.Where(c => c.Visible).ToArray());
            field.SelectedItem = field.Items.Cast<GridEXColumn>().FirstOrDefault(c => c.Key == key) ?? field.Items.Cast<object>().FirstOrDefault();
        }

        private void Auto(object sender, EventArgs e)
        {
            if (AutoApply)
                Apply();
        }

        private void Apply()
        {
            if (grid == null)
                return;
            GridEXColumn c = field.SelectedItem as GridEXColumn;
            ConditionOperator o = ((Item)op.SelectedItem).Op;
            string v = input.Text;
            // Only one condition is kept at a time, and each Apply replaces the last one, unlike
            // the library's filter editor, which builds several conditions joined with And and Or.
            grid.condition = c == null || v == "" ? null : (Func<GridEXRow, bool>)(r => grid.Test(r, c, o, v));
            grid.Refetch();
        }

        private class Item
        {
            public ConditionOperator Op;
            public string Text;

            public override string ToString() => Text;
        }
    }
}
