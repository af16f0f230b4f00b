// Stand-in for Janus.Windows.UI.Tab: a tab control on Panel with a ToolStrip of tab headers
// that ShowTabs hides.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.UI.Tab
{
    /// <summary>
    /// Pages added to TabPages get a header button on the strip and are shown one at a time, and
    /// the first page added becomes selected. Layout puts every page below the 22-pixel strip, or
    /// at the top when ShowTabs is off.
    /// </summary>
    public enum PageBorder { }

    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(UITabPage page) { Page = page; }

        public UITabPage Page { get; }
    }

    public delegate void TabEventHandler(object sender, TabEventArgs e);

    public class UITabPage : Panel
    {
        internal readonly ToolStripButton Button = new ToolStripButton();

        public string Key { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Button.Text = Text;
        }
    }

    public class UITab : Panel, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false };
        private UITabPage selected;
        private bool showTabs = true;

        public UITab()
        {
            TabPages = new JanusCollection<UITabPage>(p =>
            {
                p.Button.Click += (s, e) => SelectedTab = p;
                strip.Items.Add(p.Button);
                Controls.Add(p);
                if (selected == null)
                    SelectedTab = p;
                else
                    p.Visible = false;
            }, p => p.Key);
            Controls.Add(strip);
        }

        public JanusCollection<UITabPage> TabPages { get; }
        public int FirstTabOffset { get; set; }
        public PageBorder PageBorder { get; set; }
        public bool UseThemes { get; set; }

        public event TabEventHandler SelectedTabChanged;

        public bool ShowTabs
        {
            get => showTabs;
            set
            {
                showTabs = value;
                strip.Visible = value;
                PerformLayout();
            }
        }

        public UITabPage SelectedTab
        {
            get => selected;
            set
            {
                selected = value;
                foreach (UITabPage p in TabPages)
                {
                    p.Visible = p == value;
                    p.Button.Checked = p == value;
                }
                SelectedTabChanged?.Invoke(this, new TabEventArgs(value));
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = showTabs ? 22 : 0;
            strip.SetBounds(0, 0, Width, 22);
            foreach (UITabPage p in TabPages)
                p.SetBounds(0, top, Width, Math.Max(0, Height - top));
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
