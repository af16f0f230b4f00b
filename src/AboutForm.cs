using System.Windows.Forms;
using Application = OlivePress.Globals.Application;

namespace OlivePress
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            // The controls must exist before their text is set below.
            InitializeComponent();

            Text = string.Format("Σχετικά με {0}", Application.AssemblyTitle);
            titleLbl.Text = Application.AssemblyTitle;
            versionLbl.Text = string.Format("Έκδοση {0}", Application.AssemblyVersion);
            copyrightLbl.Text = Application.AssemblyCopyright;
            companyLbl.Text = Application.AssemblyCompany;
            descriptionTxtBox.Text = Application.AssemblyDescription;
        }
    }
}
