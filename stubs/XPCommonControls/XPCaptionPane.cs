// Stand-in for the XPCommonControls caption pane (SteepValley.Windows.Forms.XPCaptionPane): a
// panel with a caption bar on top, built on the standard WinForms controls. Only the members that
// the main form's designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace SteepValley.Windows.Forms
{
    public class XPCaption : Label
    {
        public Color InactiveGradientHighColor { get; set; }
        public Color InactiveGradientLowColor { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle.Width > 0 ? ClientRectangle : new Rectangle(0, 0, 1, 1),
                InactiveGradientHighColor, InactiveGradientLowColor, 90f))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }

    public class XPCaptionPane : Panel
    {
        private readonly XPCaption captionControl = new XPCaption();

        public XPCaptionPane()
        {
            captionControl.ForeColor = Color.White;
            captionControl.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(captionControl);
        }

        public XPCaption CaptionControl
        {
            get { return captionControl; }
        }

        public string CaptionText
        {
            get { return captionControl.Text; }
            set { captionControl.Text = value; }
        }
    }
}
