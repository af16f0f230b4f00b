using System;
using System.IO;
using System.Windows.Forms;
using OlivePress.Properties;
using Application = OlivePress.Globals.Application;

namespace OlivePress
{
    /// <summary>
    /// Picks the folder that holds the database file. OK sets Data.DatabaseFilePath only for a
    /// folder with the database file in it; Cancel returns DialogResult.Cancel, which on a
    /// mandatory choice closes the program.
    /// </summary>
    public partial class ChangeDatabaseForm : Form
    {
        public bool DatabaseFileNameChanged { get; private set; }

        public ChangeDatabaseForm(bool mandatory)
        {
            InitializeComponent();
            try
            {
                if (mandatory)
                {
                    infoLbl.Text = "Επιλέξτε το φάκελο με τη βάση δεδομένων. Χωρίς αυτή το πρόγραμμα θα κλείσει.";
                    cancelBtn.Text = "Έξοδος";
                }
                folderTxtBox.Text = Data.DatabaseFilePath;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = folderTxtBox.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                folderTxtBox.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // RefreshData joins the folder and the file name by plain concatenation, so the
                // folder must end with a directory separator.
                string folder = folderTxtBox.Text.Trim();
                if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    folder += Path.DirectorySeparatorChar;
                }

                if (!File.Exists(folder + Resources.DatabaseFileName))
                {
                    MessageBox.Show(string.Format(Resources.DatabaseNotFoundMessage, folder), Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (folder != Data.DatabaseFilePath)
                {
                    Data.DatabaseFilePath = folder;
                    DatabaseFileNameChanged = true;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
    }
}
