// Stand-in for Janus.Windows.UI and Janus.Windows.UI.Dock: docking panels on Panel, placed by the
// panel manager's dock info; an OutlookNavigator group shows one panel and a button per panel,
// a HorizontalTiles group stacks its open panels from the top.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.UI
{
    /// <summary>
    /// Panels are looked up by Id among the manager's own panels and the members of its top-level
    /// groups. AddDockPanelInfo copies group style, dock side, size and tile height onto the panels
    /// it finds. Each group then re-arranges its members and buttons whenever text, images, style
    /// or selection change.
    /// </summary>
    public enum InheritableBoolean { Default, True, False }

    public enum TriState { Empty, True, False }

    public enum OfficeColorScheme { Blue }

    public class UIFormatStyle
    {
        public TriState FontBold { get; set; }
        public int Alpha { get; set; }
    }
}

namespace Janus.Windows.UI.Dock
{
    public enum ActiveCaptionMode { Never }

    public enum PanelCaptionDisplayMode { Text }

    public enum CaptionDoubleClickAction { None }

    public enum PanelGroupStyle { OutlookNavigator, HorizontalTiles }

    // Values as in DockStyle.
    public enum PanelDockStyle { Left = 3, Fill = 5 }

    public enum PanelVisualStyle { Office2010 }

    public enum PanelInnerAreaStyle { UseFormatStyle }

    public enum ScrollMode { Both }

    public class GroupSelectedPanelChangedEventArgs : EventArgs
    {
        public GroupSelectedPanelChangedEventArgs(UIPanelBase panel) { Panel = panel; }

        public UIPanelBase Panel { get; }
    }

    public delegate void GroupSelectedPanelChangedEventHandler(object sender, GroupSelectedPanelChangedEventArgs e);

    public class PanelSettings
    {
        public ActiveCaptionMode ActiveCaptionMode { get; set; }
        public bool AutoHideButtonVisible { get; set; }
        public PanelCaptionDisplayMode CaptionDisplayMode { get; set; }
        public CaptionDoubleClickAction CaptionDoubleClickAction { get; set; }
        public UIFormatStyle CaptionFormatStyle { get; } = new UIFormatStyle();
        public int CaptionHeight { get; set; } = 24;
        public bool CloseButtonVisible { get; set; }
    }

    public class UIPanelManager : Component, ISupportInitialize
    {
        public UIPanelManager(IContainer container)
        {
            container.Add(this);
            Panels = new JanusCollection<UIPanelBase>(p => p.Manager = this);
        }

        public JanusCollection<UIPanelBase> Panels { get; }
        public ContainerControl ContainerControl { get; set; }
        public PanelSettings DefaultPanelSettings { get; } = new PanelSettings();
        public bool AllowPanelDrag { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public VisualStyleManager VisualStyleManager { get; set; }

        public event GroupSelectedPanelChangedEventHandler GroupSelectedPanelChanged;

        internal void OnGroupSelectedPanelChanged(UIPanelBase panel) =>
            GroupSelectedPanelChanged?.Invoke(this, new GroupSelectedPanelChangedEventArgs(panel));

        private UIPanelBase Find(Guid id) =>
            Panels.Concat(Panels.OfType<UIPanelGroup>().SelectMany(g => g.Panels)).FirstOrDefault(p => p.Id == id);

        public void BeginPanelInfo() { }

        public void EndPanelInfo() { }

        public void AddDockPanelInfo(Guid id, PanelGroupStyle groupStyle, PanelDockStyle dockStyle, bool staticGroup, Size size, bool visible)
        {
            UIPanelGroup g = Find(id) as UIPanelGroup;
            if (g != null)
                g.GroupStyle = groupStyle;
            AddDockPanelInfo(id, dockStyle, size, visible);
        }

        /// <summary>
        /// The visible flag is ignored in this stub, so a panel stays open unless Closed is set; in
        /// Janus this flag decides whether the docked panel is shown.
        /// </summary>
        public void AddDockPanelInfo(Guid id, PanelDockStyle dockStyle, Size size, bool visible)
        {
            UIPanelBase p = Find(id);
            if (p != null)
            {
                p.Dock = (DockStyle)dockStyle;
                p.Size = size;
            }
        }

        /// <summary>
        /// The groupId is ignored in this stub, so group membership comes only from a group's
        /// Panels collection; in Janus this call places the panel in that group.
        /// </summary>
        public void AddDockPanelInfo(Guid id, Guid groupId, int size, bool visible)
        {
            UIPanelBase p = Find(id);
            if (p != null)
                p.TileSize = size;
        }

        /// <summary>
        /// Floating layout is dropped in this stub, so a panel named here keeps its docked place;
        /// Janus floats such a panel in its own window.
        /// </summary>
        public void AddFloatingPanelInfo(Guid id, PanelGroupStyle groupStyle, bool staticGroup, Point location, Size size, bool visible) { }

        public void AddFloatingPanelInfo(Guid id, Point location, Size size, bool visible) { }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class UIPanelBase : Panel, ISupportInitialize
    {
        private bool closed;
        private InheritableBoolean captionVisible;

        public UIPanelBase()
        {
            ResizeRedraw = true;
            UpdateCaption();
        }

        public Guid Id { get; set; }
        internal UIPanelManager Manager { get; set; }
        internal UIPanelGroup Group { get; set; }
        internal int TileSize { get; set; } = 150;

        public bool Closed
        {
            get => closed;
            set
            {
                closed = value;
                Visible = !value;
                Parent?.PerformLayout();
            }
        }

        public InheritableBoolean CaptionVisible
        {
            get => captionVisible;
            set
            {
                captionVisible = value;
                UpdateCaption();
            }
        }

        protected virtual string CaptionText => Text;

        internal void UpdateCaption()
        {
            bool show = captionVisible != InheritableBoolean.False &&
                (Group == null || Group.GroupStyle != PanelGroupStyle.OutlookNavigator);
            // The caption band is always 24 pixels here, ignoring
            // DefaultPanelSettings.CaptionHeight, which sets the caption height in Janus.
            Padding = new Padding(0, show ? 24 : 0, 0, 0);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Group?.Arrange();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = Padding.Top;
            if (h == 0 || Width == 0)
                return;
            Rectangle r = new Rectangle(0, 0, Width, h);
            using (Brush b = new LinearGradientBrush(r, Color.FromArgb(232, 241, 252), Color.FromArgb(196, 218, 244), 90f))
                e.Graphics.FillRectangle(b, r);
            using (Font f = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, CaptionText, f, new Rectangle(6, 0, Width - 6, h),
                    Color.FromArgb(21, 66, 139), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        public virtual void BeginInit() { }

        public virtual void EndInit() { }
    }

    public class UIPanelInnerContainer : Panel
    {
    }

    public class UIPanel : UIPanelBase
    {
        private Icon icon;
        private Image image;
        private UIPanelInnerContainer innerContainer;

        public Icon Icon
        {
            get => icon;
            set
            {
                icon = value;
                Group?.Arrange();
            }
        }

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                Group?.Arrange();
            }
        }

        public UIPanelInnerContainer InnerContainer
        {
            get => innerContainer;
            set
            {
                innerContainer = value;
                value.Dock = DockStyle.Fill;
                Controls.Add(value);
            }
        }
    }

    public class UIPanelGroup : UIPanelBase
    {
        private PanelGroupStyle groupStyle = PanelGroupStyle.HorizontalTiles;
        private UIPanelBase selected;
        private bool initializing;

        public UIPanelGroup()
        {
            Panels = new JanusCollection<UIPanelBase>(p =>
            {
                p.Group = this;
                Button b = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft,
                    TextImageRelation = TextImageRelation.ImageBeforeText, Tag = p, Font = new Font(Font, FontStyle.Bold) };
                b.Click += (s, e) => SelectedPanel = p;
                Controls.Add(b);
                Controls.Add(p);
                Arrange();
            });
        }

        public JanusCollection<UIPanelBase> Panels { get; }
        public bool StaticGroup { get; set; }
        public bool AllowOutlookButtonsResize { get; set; }
        public bool ShowOutlookNavigatorConfigureMenu { get; set; }

        public PanelGroupStyle GroupStyle
        {
            get => groupStyle;
            set
            {
                groupStyle = value;
                Arrange();
            }
        }

        public UIPanelBase SelectedPanel
        {
            get => selected;
            set
            {
                if (selected == value)
                    return;
                selected = value;
                Arrange();
                if (!initializing)
                    Manager?.OnGroupSelectedPanelChanged(value);
            }
        }

        private bool Navigator => groupStyle == PanelGroupStyle.OutlookNavigator;

        protected override string CaptionText => Navigator ? selected?.Text : Text;

        internal void Arrange()
        {
            if (Navigator && selected == null && Panels.Count > 0)
                selected = Panels[0];
            foreach (UIPanelBase p in Panels)
            {
                if (Navigator)
                    p.Visible = p == selected;
                p.UpdateCaption();
            }
            foreach (Button b in Controls.OfType<Button>())
            {
                UIPanelBase p = (UIPanelBase)b.Tag;
                UIPanel u = p as UIPanel;
                b.Visible = Navigator;
                b.Text = p.Text;
                b.Image = u?.Image ?? u?.Icon?.ToBitmap();
                b.BackColor = p == selected ? Color.FromArgb(255, 226, 148) : Color.FromArgb(214, 228, 245);
                b.FlatAppearance.BorderColor = Color.FromArgb(160, 188, 228);
            }
            UpdateCaption();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Panels == null)
                return;
            Rectangle r = ClientRectangle;
            r.Y += Padding.Top;
            r.Height -= Padding.Top;
            if (Navigator)
            {
                int bottom = r.Bottom;
                foreach (Button b in Controls.OfType<Button>().Reverse())
                {
                    bottom -= 32;
                    b.SetBounds(r.X, bottom, r.Width, 32);
                }
                selected?.SetBounds(r.X, r.Y, r.Width, Math.Max(0, bottom - r.Y));
                return;
            }
            UIPanelBase[] open = Panels.Where(p => !p.Closed).ToArray();
            int y = r.Y;
            for (int i = 0; i < open.Length; i++)
            {
                int h = i == open.Length - 1 ? Math.Max(0, r.Bottom - y) : open[i].TileSize;
                open[i].SetBounds(r.X, y, r.Width, h);
                y += h + 4;
            }
        }

        public override void BeginInit() => initializing = true;

        public override void EndInit()
        {
            initializing = false;
            Arrange();
        }
    }
}
