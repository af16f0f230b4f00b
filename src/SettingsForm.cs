using System;
using System.Windows.Forms;
using OlivePress.Properties;
using Application = OlivePress.Globals.Application;

namespace OlivePress
{
    /// <summary>
    /// Edits the one Settings row of the shared Data.DataSet; OK writes it through Data.SaveAllData.
    /// </summary>
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Set on OK from the check box; MainForm then restores the designed grid layouts.
        /// </summary>
        public bool ResetGridSettings { get; private set; }

        /// <summary>
        /// This form has no way to change the database, so it stays false.
        /// </summary>
        public bool DatabaseFileNameChanged { get; private set; }

        public SettingsForm()
        {
            InitializeComponent();
            try
            {
                // Binds to the shared Data.DataSet rather than the designer's own instance, so the
                // edits reach the row that Data.SaveAllData writes and the program reads.
                settingsBindingSource.DataSource = Data.DataSet;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Pushes every control's value into the row before EndEdit commits it, also one
                // changed only with the spin arrows (Mono's Validate() does nothing).
                ValidateChildren(ValidationConstraints.None);
                settingsBindingSource.EndEdit();
                Data.SaveAllData();

                ResetGridSettings = resetGridsChkBox.Checked;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // A failed save leaves no unsaved change behind for a later save to write.
                Data.RejectChangesSafely();
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After OK the row is already committed, so this discards only the edits of a cancel.
            settingsBindingSource.CancelEdit();
        }
    }
}
