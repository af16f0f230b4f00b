// Stand-in for Janus.Windows.ExplorerBar: groups of link items on a scrolling Panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.ExplorerBar
{
    public enum BorderStyle { None }

    public enum OfficeColorScheme { Blue }

    public enum TriState { Empty, True, False }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(ExplorerBarItem item) { Item = item; }

        public ExplorerBarItem Item { get; }
    }

    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    public class ExplorerBarItem
    {
        internal readonly LinkLabel Link = new LinkLabel { LinkBehavior = LinkBehavior.HoverUnderline };
        private bool visible = true;
        private Image image;

        public ExplorerBarItem()
        {
            Link.Paint += (s, e) => ExplorerBar.PaintImage(Link, image, e);
        }

        public string Key { get; set; }
        public string ToolTipText { get; set; }

        public string Text
        {
            get => Link.Text;
            set => Link.Text = value;
        }

        public bool Enabled
        {
            get => Link.Enabled;
            set => Link.Enabled = value;
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = Link.Visible = value;
                Link.Parent?.PerformLayout();
            }
        }

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                ExplorerBar.ShowImage(Link, value);
            }
        }
    }

    public class ExplorerBarGroup
    {
        /// <summary>
        /// The header is a plain Label with no click handling, so a group always stays open, unlike
        /// the library's explorer bar, whose groups expand and collapse from their header.
        /// </summary>
        internal readonly Label Header = new Label { BackColor = Color.FromArgb(214, 228, 245), ForeColor = Color.FromArgb(21, 66, 139),
            TextAlign = ContentAlignment.MiddleLeft };
        internal ExplorerBar Bar;
        private Image image;

        public ExplorerBarGroup()
        {
            Header.Paint += (s, e) => ExplorerBar.PaintImage(Header, image, e);
            Items = new JanusCollection<ExplorerBarItem>(i => Bar?.AddItem(i), i => i.Key);
        }

        public JanusCollection<ExplorerBarItem> Items { get; }
        public string Key { get; set; }
        public TriState ShowGroupBorder { get; set; }
        public bool ShowGroupCaption { get; set; } = true;

        public string Text
        {
            get => Header.Text;
            set => Header.Text = value;
        }

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                ExplorerBar.ShowImage(Header, value);
            }
        }
    }

    public class ExplorerBar : Panel, ISupportInitialize
    {
        private readonly ToolTip tip = new ToolTip();

        public ExplorerBar()
        {
            Groups = new JanusCollection<ExplorerBarGroup>(g =>
            {
                g.Bar = this;
                g.Header.Font = new Font(Font, FontStyle.Bold);
                Controls.Add(g.Header);
                foreach (ExplorerBarItem i in g.Items)
                    AddItem(i);
            }, g => g.Key);
            AutoScroll = true;
            BackColor = Color.FromArgb(240, 245, 252);
        }

        public JanusCollection<ExplorerBarGroup> Groups { get; }
        public new BorderStyle BorderStyle { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public VisualStyleManager VisualStyleManager { get; set; }

        public event ItemEventHandler ItemClick;

        // The image is painted at the left, the text starts after it.
        internal static void ShowImage(Control c, Image image)
        {
            c.Padding = new Padding(image == null ? 0 : image.Width + 6, 0, 0, 0);
            c.Invalidate();
        }

        internal static void PaintImage(Control c, Image image, PaintEventArgs e)
        {
            if (image != null)
                e.Graphics.DrawImage(image, 2, (c.Height - image.Height) / 2, image.Width, image.Height);
        }

        internal void AddItem(ExplorerBarItem i)
        {
            i.Link.Click += (s, e) => ItemClick?.Invoke(this, new ItemEventArgs(i));
            // ToolTipText is read only once, when the item is added, so a later change to it never
            // reaches the shown tip.
            tip.SetToolTip(i.Link, i.ToolTipText);
            Controls.Add(i.Link);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Width - 12, y = 6 + AutoScrollPosition.Y;
            foreach (ExplorerBarGroup g in Groups)
            {
                g.Header.Visible = g.ShowGroupCaption;
                if (g.ShowGroupCaption)
                {
                    g.Header.SetBounds(6, y, w, Math.Max(24, (g.Image?.Height ?? 0) + 4));
                    y += g.Header.Height + 4;
                }
                foreach (ExplorerBarItem i in g.Items)
                {
                    if (!i.Visible)
                        continue;
                    int h = Math.Max(i.Image?.Height ?? 0, TextRenderer.MeasureText(i.Text, i.Link.Font, new Size(w - 16 - i.Link.Padding.Left, 0), TextFormatFlags.WordBreak).Height);
                    i.Link.SetBounds(14, y, w - 8, h + 2);
                    y += h + 8;
                }
                y += 10;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
