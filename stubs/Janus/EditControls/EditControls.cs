// Stand-in for Janus.Windows.EditControls: UIGroupBox on GroupBox, UIComboBox on ComboBox whose
// items carry a Value.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;

namespace Janus.Windows.EditControls
{
    public enum FrameStyle { Top }

    // Values as in ComboBoxStyle.
    public enum ComboStyle { DropDown = 1, DropDownList = 2 }

    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        public FrameStyle FrameStyle { get; set; }
        public UI.OfficeColorScheme OfficeColorScheme { get; set; }
        public PanelVisualStyle VisualStyle { get; set; }
        public VisualStyleManager VisualStyleManager { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class UIComboBoxItem
    {
        public UIComboBoxItem() { }

        public UIComboBoxItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public object Value { get; set; }
        /// <summary>
        /// IsSeparator is never read here, so a separator item is listed and can be selected like
        /// any other item, unlike the library, which draws it as a separator line.
        /// </summary>
        public bool IsSeparator { get; set; }
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();

        public override string ToString() => Text;
    }

    public class UIComboBox : ComboBox
    {
        public ComboStyle ComboStyle
        {
            get => (ComboStyle)DropDownStyle;
            set => DropDownStyle = (ComboBoxStyle)value;
        }

        public bool ReadOnly
        {
            get => !Enabled;
            set => Enabled = !value;
        }

        public new object SelectedValue
        {
            get => DataSource != null ? base.SelectedValue : (SelectedItem as UIComboBoxItem)?.Value;
            set
            {
                if (DataSource != null)
                {
                    base.SelectedValue = value;
                    return;
                }
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0; i++)
                    if (Convert.ToString((Items[i] as UIComboBoxItem)?.Value) == Convert.ToString(value))
                        index = i;
                SelectedIndex = index;
            }
        }
    }
}
