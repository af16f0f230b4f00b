// Stand-in for Janus.Windows.GridEX.EditControls.NumericEditBox: a TextBox that takes only a number.
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class NumericEditBox : TextBox
    {
        public NumericEditBox()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        // The number shown, as a double; an empty box is 0.
        public object Value
        {
            get
            {
                decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d);
                return (double)d;
            }
            set { Text = value == null ? "" : System.Convert.ToDecimal(value).ToString(CultureInfo.CurrentCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
