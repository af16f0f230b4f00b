// Stand-in for Janus.Windows.Common: shared collections, visual style settings and super tips (on ToolTip).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.Common
{
    public enum VisualStyle { Standard, Office2007, Office2010 }

    public enum OfficeColorScheme { Blue }

    // A list that tells its owner of each added item and finds items by key.
    public class JanusCollection<T> : Collection<T>
    {
        private readonly Action<T> added;
        private readonly Func<T, string> key;

        public JanusCollection(Action<T> added, Func<T, string> key = null)
        {
            this.added = added;
            this.key = key;
        }

        public T this[string k] => this.FirstOrDefault(x => key(x) == k);

        public void AddRange(T[] items)
        {
            foreach (T x in items)
                Add(x);
        }

        /// <summary>
        /// Only insertion is reported to the owner. Removing or replacing an item tells the owner
        /// nothing, so a control that was added for that item stays where it is, unlike the
        /// library's collections.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }

    public class JanusColorScheme
    {
        public string Name { get; set; }
        public Color HighlightTextColor { get; set; }
        public Color OfficeCustomColor { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }

    public class VisualStyleManager : Component
    {
        public VisualStyleManager(IContainer container) { container.Add(this); }

        public Collection<JanusColorScheme> ColorSchemes { get; } = new Collection<JanusColorScheme>();
        public string DefaultColorScheme { get; set; }
    }

    public class SuperTipSettings
    {
        public string HeaderText { get; set; } = "";
        public string Text { get; set; } = "";
        public object ImageListProvider { get; set; }

        /// <summary>
        /// The header is joined to the text as a plain first line of an ordinary tooltip, and
        /// ImageListProvider is never read, unlike the library's super tip, which draws a separate
        /// heading.
        /// </summary>
        internal string Tip => string.IsNullOrEmpty(HeaderText) ? Text : HeaderText + "\r\n" + Text;
    }

    public class JanusSuperTip : ToolTip
    {
        private IWin32Window active;

        public JanusSuperTip() { }

        public JanusSuperTip(IContainer container) : base(container) { }

        public ImageList ImageList { get; set; }
        public Font Font { get; set; }

        public void SetSuperTip(Control control, SuperTipSettings settings) => SetToolTip(control, settings?.Tip);

        public void Show(SuperTipSettings settings)
        {
            Form f = Form.ActiveForm ?? Application.OpenForms.Cast<Form>().LastOrDefault();
            if (f == null)
                return;
            active = f;
            Point p = f.PointToClient(Cursor.Position);
            Show(settings.Tip, f, p.X + 12, p.Y + 20, AutoPopDelay);
        }

        public void HideActiveToolTip()
        {
            if (active != null)
                Hide(active);
        }
    }
}
