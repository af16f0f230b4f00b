using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Application = OlivePress.Globals.Application;

namespace OlivePress
{
    /// <summary>
    /// Shown by Globals.Application.ShowSplash on its own thread while the main window loads.
    /// </summary>
    public partial class SplashForm : Form
    {
        /// <summary>
        /// Set once the texts are drawn. Text drawing (libgdiplus under Mono) is not safe on two
        /// threads at once, so the texts are drawn here once into the background image, and the
        /// main thread waits for that before it builds its own window.
        /// </summary>
        public static readonly ManualResetEvent Drawn = new ManualResetEvent(false);

        public SplashForm()
        {
            InitializeComponent();
            try
            {
                Bitmap background = new Bitmap(ClientSize.Width, ClientSize.Height);
                using (Graphics graphics = Graphics.FromImage(background))
                using (Font titleFont = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold))
                using (Font textFont = new Font("Microsoft Sans Serif", 8.25F))
                using (StringFormat centered = new StringFormat() { Alignment = StringAlignment.Center })
                {
                    graphics.Clear(BackColor);
                    graphics.DrawString(Application.AssemblyTitle, titleFont, Brushes.DarkOliveGreen, new RectangleF(0, 55, ClientSize.Width, 40), centered);
                    graphics.DrawString(string.Format("Έκδοση {0}", Application.AssemblyVersion), textFont, Brushes.Black, new RectangleF(0, 100, ClientSize.Width, 20), centered);
                    graphics.DrawString("Φόρτωση...", textFont, Brushes.Black, new RectangleF(0, 160, ClientSize.Width, 20), centered);
                }
                BackgroundImage = background;
            }
            finally
            {
                Drawn.Set();
            }
        }

        /// <summary>
        /// Globals.Application.CloseSplash calls this from the main thread (once or more) and then
        /// aborts the splash thread; the window is closed on its own thread first, or it stays on
        /// screen.
        /// </summary>
        public new void Close()
        {
            // A second call finds the window already closed and its thread gone.
            if (Visible)
                Invoke(new MethodInvoker(base.Close));
        }
    }
}
