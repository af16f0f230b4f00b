// Stand-in for Janus.Windows.Ribbon: a ribbon of ToolStrips (file menu, tabs, help button and a
// strip of command buttons per group), a context menu on ContextMenuStrip and a status bar on
// StatusStrip. Commands raise CommandClick when clicked or when their Shortcut is pressed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.Ribbon
{
    /// <summary>
    /// Each command makes one ToolStripItem for every place it is shown and keeps them in Items, so
    /// setting Text, Enabled, Visible, Checked or an image updates every copy through Sync and
    /// SyncImage. Tabs, groups, menus and the status bar take commands through the callback each
    /// JanusCollection is built with; that callback creates the item, sends its clicks to
    /// Ribbon.Raise or to the menu's own CommandClick, and lays the strips out again. GroupsPanel
    /// sets each visible group's width from its strip's items and its caption, then places the
    /// groups left to right. Shortcuts are matched in the KeyDown handler of the form that holds
    /// the ribbon, and the handler moves to the new form when the ribbon's parent changes.
    /// </summary>
    public enum ControlBoxMode { Office2010Backstage }

    public enum OfficeColorScheme { Blue }

    public enum VisualStyle { Office2010 }

    public enum CommandStyle { TextImage }

    public enum CommandSizeStyle { Default, Small, Large }

    public enum PanelBehavior { Static }

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(CommandBase command) { Command = command; }

        public CommandBase Command { get; }
    }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandBase
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        private string text = "";
        private bool enabled = true, visible = true;

        public string Key { get; set; }
        public string Name { get; set; }

        public string Text
        {
            get => text;
            set { text = value; Sync(); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; Sync(); }
        }

        public bool Visible
        {
            get => visible;
            set { visible = value; Sync(); }
        }

        protected virtual ToolStripItem NewItem(bool menu) => new ToolStripLabel();

        // Makes the item that shows this command; clicks go to click when it is given.
        internal ToolStripItem CreateItem(bool menu, Action<CommandBase> click)
        {
            ToolStripItem i = NewItem(menu);
            i.Tag = this;
            if (click != null)
                i.Click += (s, e) => click(this);
            Items.Add(i);
            Sync();
            SyncImage();
            return i;
        }

        protected virtual void Sync()
        {
            foreach (ToolStripItem i in Items)
            {
                i.Text = TextOf(i);
                i.Enabled = enabled;
                i.Visible = visible;
            }
        }

        protected virtual string TextOf(ToolStripItem item) => text;

        protected virtual void SyncImage() { }
    }

    public class SeparatorCommand : CommandBase
    {
        protected override ToolStripItem NewItem(bool menu) => new ToolStripSeparator();
    }

    public class LabelCommand : CommandBase
    {
    }

    public class ButtonCommand : CommandBase
    {
        private Icon icon;
        private Image image;
        private bool isChecked;
        private CommandSizeStyle sizeStyle;

        public string Description { get; set; } = "";
        public string KeyTip { get; set; }
        public Shortcut Shortcut { get; set; }
        public CommandStyle Style { get; set; }
        public SuperTipSettings SuperTipSettings { get; set; } = new SuperTipSettings();
        public string SupertipSettingsData { get; set; }

        public Icon Icon
        {
            get => icon;
            set { icon = value; SyncImage(); }
        }

        public Image Image
        {
            get => image;
            set { image = value; SyncImage(); }
        }

        public CommandSizeStyle SizeStyle
        {
            get => sizeStyle;
            set { sizeStyle = value; SyncImage(); }
        }

        public bool Checked
        {
            get => isChecked;
            set { isChecked = value; Sync(); }
        }

        protected override ToolStripItem NewItem(bool menu) =>
            menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton { ImageScaling = ToolStripItemImageScaling.None };

        protected override void Sync()
        {
            base.Sync();
            foreach (ToolStripItem i in Items)
            {
                if (i is ToolStripMenuItem)
                    ((ToolStripMenuItem)i).Checked = isChecked;
                else if (i is ToolStripButton)
                    ((ToolStripButton)i).Checked = isChecked;
            }
        }

        // A large button shows its text on two lines.
        protected override string TextOf(ToolStripItem item)
        {
            int space = Text.IndexOf(' ');
            return item is ToolStripButton && space > 0 ? Text.Substring(0, space) + "\n" + Text.Substring(space + 1) : Text;
        }

        protected override void SyncImage()
        {
            foreach (ToolStripItem i in Items)
            {
                bool big = i is ToolStripButton && sizeStyle != CommandSizeStyle.Small && (image != null || icon != null);
                int size = big ? 32 : 16;
                i.Image = image ?? (icon == null ? null : new Icon(icon, size, size).ToBitmap());
                if (i is ToolStripButton)
                    ((ToolStripButton)i).TextImageRelation = big ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class TextBoxCommand : CommandBase
    {
        public TextBox TextBox { get; } = new TextBox();
        public int ControlWidth
        {
            get => TextBox.Width;
            set => TextBox.Width = value;
        }

        protected override ToolStripItem NewItem(bool menu) => new ToolStripControlHost(TextBox);
    }

    public class StatusBarPanel : CommandBase
    {
        public StatusBarPanelAutoSize AutoSize { get; set; }
        public int Width { get; set; }
        public PanelBehavior PanelBehavior { get; set; }
        public CommandSizeStyle SizeStyle { get; set; }

        protected override ToolStripItem NewItem(bool menu) =>
            new ToolStripStatusLabel { Spring = AutoSize == StatusBarPanelAutoSize.Spring, AutoSize = AutoSize != StatusBarPanelAutoSize.None,
                Width = Width, TextAlign = ContentAlignment.MiddleLeft };
    }

    public class RibbonGroup
    {
        internal readonly Panel Box = new Panel();
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false,
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, CanOverflow = false,
            RenderMode = ToolStripRenderMode.System, BackColor = Color.FromArgb(223, 234, 247), ShowItemToolTips = false };
        private readonly Label label = new Label { TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.FromArgb(21, 66, 139) };
        internal RibbonTab Tab;
        private bool visible = true;

        public RibbonGroup()
        {
            Box.Controls.Add(Strip);
            Box.Controls.Add(label);
            Box.Paint += (s, e) => e.Graphics.DrawLine(Pens.LightSteelBlue, Box.Width - 1, 4, Box.Width - 1, Box.Height - 4);
            Commands = new JanusCollection<CommandBase>(c =>
            {
                ToolStripItem i = c.CreateItem(false, x => Tab?.Ribbon?.Raise(x));
                i.MouseEnter += (s, e) => Tab?.Ribbon?.Hover();
                Strip.Items.Add(i);
                Box.Parent?.PerformLayout();
            });
        }

        public JanusCollection<CommandBase> Commands { get; }
        public SuperTipSettings DialogButtonSuperTipSettings { get; } = new SuperTipSettings();
        public string ImageKey { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }

        public string Text
        {
            get => label.Text;
            set => label.Text = value;
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = Box.Visible = value;
                Box.Parent?.PerformLayout();
            }
        }

        internal int Arrange(int x, int height)
        {
            int w = Strip.Items.Cast<ToolStripItem>().Where(i => ((CommandBase)i.Tag).Visible)
                .Sum(i => i.GetPreferredSize(Size.Empty).Width + i.Margin.Horizontal) + Strip.Padding.Horizontal;
            // Room for the overflow button that the strip keeps even when it is not shown.
            w = Math.Max(w + 20, TextRenderer.MeasureText(label.Text, label.Font).Width) + 12;
            Box.SetBounds(x, 0, w, height);
            Strip.SetBounds(2, 2, w - 4, height - 22);
            label.SetBounds(0, height - 20, w, 18);
            Strip.PerformLayout();
            return w;
        }
    }

    // Places the visible groups of its tab side by side.
    internal class GroupsPanel : Panel
    {
        internal RibbonTab Tab;

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Tab == null)
                return;
            int x = 4;
            foreach (RibbonGroup g in Tab.Groups.Where(g => g.Visible))
                x += g.Arrange(x, Height) + 2;
        }
    }

    public class RibbonTab
    {
        internal readonly GroupsPanel Page = new GroupsPanel();
        internal readonly ToolStripButton Button = new ToolStripButton();
        internal Ribbon Ribbon;

        public RibbonTab()
        {
            Groups = new JanusCollection<RibbonGroup>(g =>
            {
                g.Tab = this;
                Page.Controls.Add(g.Box);
                Page.PerformLayout();
            });
            Page.Tab = this;
        }

        public JanusCollection<RibbonGroup> Groups { get; }
        public string Key { get; set; }
        public string Name { get; set; }

        public string Text
        {
            get => Button.Text;
            set => Button.Text = value;
        }
    }

    public class ControlBoxMenu
    {
        internal ControlBoxMenu(Ribbon ribbon, ToolStripDropDownItem menu)
        {
            ToolStripSeparator left = new ToolStripSeparator(), right = new ToolStripSeparator();
            menu.DropDownItems.AddRange(new ToolStripItem[] { left, right });
            Action<CommandBase, ToolStripItem> add = (c, before) =>
                menu.DropDownItems.Insert(before == null ? menu.DropDownItems.Count : menu.DropDownItems.IndexOf(before), c.CreateItem(true, ribbon.Raise));
            LeftCommands = new JanusCollection<CommandBase>(c => add(c, left));
            RightCommands = new JanusCollection<CommandBase>(c => add(c, right));
            BottomCommands = new JanusCollection<CommandBase>(c => add(c, null));
        }

        public JanusCollection<CommandBase> LeftCommands { get; }
        public JanusCollection<CommandBase> RightCommands { get; }
        public JanusCollection<CommandBase> BottomCommands { get; }
    }

    public class Ribbon : Panel, ISupportInitialize
    {
        private readonly ToolStrip top = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System,
            ShowItemToolTips = false };
        private readonly ToolStripDropDownButton file = new ToolStripDropDownButton { ShowDropDownArrow = false, ForeColor = Color.White,
            BackColor = Color.FromArgb(42, 87, 154) };
        private readonly Panel body = new Panel { Dock = DockStyle.Fill };
        private Form form;
        private RibbonTab selected;

        public Ribbon()
        {
            Dock = DockStyle.Top;
            BackColor = top.BackColor = Color.FromArgb(223, 234, 247);
            file.Font = new Font(file.Font, FontStyle.Bold);
            top.Items.Add(file);
            ControlBoxMenu = new ControlBoxMenu(this, file);
            HelpButton.Text = "?";
            ToolStripItem help = HelpButton.CreateItem(false, Raise);
            help.Alignment = ToolStripItemAlignment.Right;
            top.Items.Add(help);
            Controls.Add(body);
            Controls.Add(top);
            Tabs = new JanusCollection<RibbonTab>(t =>
            {
                t.Ribbon = this;
                t.Page.Dock = DockStyle.Fill;
                t.Page.Visible = false;
                t.Button.Click += (s, e) => SelectedTab = t;
                top.Items.Insert(top.Items.Count - 1, t.Button);
                body.Controls.Add(t.Page);
                if (selected == null)
                    SelectedTab = t;
            });
        }

        public JanusCollection<RibbonTab> Tabs { get; }
        public ControlBoxMenu ControlBoxMenu { get; }
        public ButtonCommand HelpButton { get; } = new ButtonCommand();
        public JanusSuperTip SuperTipComponent { get; } = new JanusSuperTip();
        public bool AllowMinimize { get; set; }
        public ControlBoxMode ControlBoxMode { get; set; }
        public bool EnableGlassEffect { get; set; }
        public int FirstTabOffset { get; set; }
        public bool MinimizeOnDoubleClick { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public bool ShowCustomizeButton { get; set; }
        public bool ShowQuickCustomizeMenu { get; set; }
        public bool ShowShortcutInToolTips { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public VisualStyle VisualStyle { get; set; }

        // The file menu takes its text from the Text element of this data.
        public string BackstageMenuData
        {
            get => null;
            set => file.Text = Regex.Match(value ?? "", "<Text>(.*?)</Text>").Groups[1].Value;
        }

        private RibbonTab SelectedTab
        {
            get => selected;
            set
            {
                selected = value;
                foreach (RibbonTab t in Tabs)
                {
                    t.Page.Visible = t == value;
                    t.Button.Checked = t == value;
                }
            }
        }

        public event CommandEventHandler CommandClick;

        internal void Raise(CommandBase c) => CommandClick?.Invoke(this, new CommandEventArgs(c));

        internal void Hover() => OnMouseHover(EventArgs.Empty);

        public CommandBase GetCommandAt(int x, int y) => Find(this, new Point(x, y));

        private static CommandBase Find(Control c, Point p)
        {
            ToolStrip s = c as ToolStrip;
            if (s != null && s.Visible)
                return s.GetItemAt(s.PointToClient(p))?.Tag as CommandBase;
            foreach (Control child in c.Controls)
            {
                CommandBase r = Find(child, p);
                if (r != null)
                    return r;
            }
            return null;
        }

        // The commands' shortcuts are taken from the key strokes of the form (KeyPreview).
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (form != null)
                form.KeyDown -= FormKeyDown;
            form = FindForm();
            if (form != null)
                form.KeyDown += FormKeyDown;
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            ButtonCommand c = Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Commands)
                .Concat(ControlBoxMenu.LeftCommands).Concat(ControlBoxMenu.RightCommands).Concat(ControlBoxMenu.BottomCommands)
                .OfType<ButtonCommand>().FirstOrDefault(b => b.Shortcut != Shortcut.None && (Keys)b.Shortcut == e.KeyData && b.Enabled && b.Visible);
            if (c == null)
                return;
            e.Handled = true;
            Raise(c);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RibbonContextMenu : ContextMenuStrip
    {
        public RibbonContextMenu(IContainer container) : base(container)
        {
            Commands = new JanusCollection<CommandBase>(c =>
                Items.Add(c.CreateItem(true, x => CommandClick?.Invoke(this, new CommandEventArgs(x)))));
        }

        public JanusCollection<CommandBase> Commands { get; }
        public VisualStyle VisualStyle { get; set; }

        public event CommandEventHandler CommandClick;

        public new void Show() => Show(Cursor.Position);

        public void SetContextMenu(Control control, bool value) => control.ContextMenuStrip = value ? this : null;
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            LeftPanelCommands = new JanusCollection<CommandBase>(c => Items.Add(c.CreateItem(false, null)));
        }

        public JanusCollection<CommandBase> LeftPanelCommands { get; }
        public JanusSuperTip SuperTipComponent { get; } = new JanusSuperTip();
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public bool ShowToolTips
        {
            get => ShowItemToolTips;
            set => ShowItemToolTips = value;
        }
    }
}
