using System.Windows.Forms;
using Application = OlivePress.Globals.Application;

namespace OlivePress
{
    /// <summary>
    /// Shown by Globals.Application.ShowSplash on its own thread while the main window loads.
    /// </summary>
    public partial class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();

            titleLbl.Text = Application.AssemblyTitle;
            versionLbl.Text = string.Format("Έκδοση {0}", Application.AssemblyVersion);
        }
    }
}
