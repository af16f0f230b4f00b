/*
 * Drives the settings and change-database forms through real controls, then reloads the data to
 * check what reached the database and the stored folder path. Each test first points Data at a
 * fresh temporary folder so that no test sees another's saved rows. The change-database tests read
 * the saved path straight from its text file rather than through Data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OlivePress.Tests
{
    /// <summary>
    /// The settings and change-database forms, shown and used as a user would, on databases made
    /// from the shipped schema in temporary folders.
    /// </summary>
    public class SettingsTests : FormTests
    {
        /// <summary>
        /// Focuses the control before changing it, as a user would, so leaving it validates the
        /// previous one and its binding writes the value.
        /// </summary>
        private static void Enter<T>(Form form, string name, Action<T> change) where T : Control
        {
            T control = Find<T>(form, name);
            control.Focus();
            change(control);
        }

        private static string DatabaseFilePathText
        {
            // The file name is joined without a separator, so DataPath must already end with one.
            get { return File.ReadAllText(Globals.Application.DataPath + "DatabaseFilePath.txt"); }
        }

        [Fact]
        public void SettingsSavedThroughTheFormAreReadBack()
        {
            Data.DatabaseFilePath = NewFolder(true);
            Data.FillAllData();
            SettingsForm form = new SettingsForm();
            form.Show();

            Enter<TextBox>(form, "brandNameTxtBox", c => c.Text = "Ελαιουργείο Κρήτης");
            Enter<NumericUpDown>(form, "oilPriceNum", c => c.Value = 0.45m);
            Enter<NumericUpDown>(form, "specialVirginNum", c => c.Value = 0.5m);
            // A spin arrow changes the value without moving the focus.
            Find<NumericUpDown>(form, "oilCorePriceNum").UpButton();
            Enter<CheckBox>(form, "enableDacoChkBox", c => c.Checked = true);
            Enter<CheckBox>(form, "resetGridsChkBox", c => c.Checked = true);
            Enter<Button>(form, "okBtn", c => c.PerformClick());
            // Reloading from disk makes the assertions check what was saved, not the rows the
            // bindings edited in memory.
            Data.FillAllData();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.ResetGridSettings);
            // Only the change-database form sets this; the settings form keeps the database where
            // it was.
            Assert.False(form.DatabaseFileNameChanged);
            Assert.Equal("Ελαιουργείο Κρήτης", Data.DataSet.Settings[0].CompanyBrandName);
            Assert.Equal(0.45, Data.DataSet.Settings[0].OilPerKiloPrice);
            Assert.Equal(0.5, Data.DataSet.Settings[0].SpecialVirginOilMaxSharpness);
            // The spin value is stored as a double, so it is compared to six decimal places.
            Assert.Equal(0.06, Data.DataSet.Settings[0].OilCorePerKiloPrice, 6);
            Assert.True(Data.DataSet.Settings[0].EnableDaco);
        }

        [Fact]
        public void ChangedDatabaseFolderIsWrittenAndUsedByTheNextLoad()
        {
            string second = NewFolder(true);
            Data.DatabaseFilePath = second;
            Data.FillAllData();
            Data.DataSet.Settings[0].CompanyBrandName = "Δεύτερη βάση";
            Data.SaveAllData();
            // Moving to an empty folder means the brand name below can only come back if the form
            // switched Data to the second folder.
            Data.DatabaseFilePath = NewFolder(true);
            ChangeDatabaseForm form = new ChangeDatabaseForm(false);
            form.Show();

            // Typed without the closing separator, which the form adds.
            Find<TextBox>(form, "folderTxtBox").Text = second.TrimEnd(Path.DirectorySeparatorChar);
            Find<Button>(form, "okBtn").PerformClick();
            Data.FillAllData();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.DatabaseFileNameChanged);
            // The stored path ends with the separator the form added, so it equals the path
            // NewFolder returned.
            Assert.Equal(second, DatabaseFilePathText);
            Assert.Equal("Δεύτερη βάση", Data.DataSet.Settings[0].CompanyBrandName);
        }

        [Fact]
        public void FolderWithoutDatabaseIsRefused()
        {
            string first = NewFolder(true);
            Data.DatabaseFilePath = first;
            ChangeDatabaseForm form = new ChangeDatabaseForm(true);
            form.Show();
            List<string> messages = new List<string>();
            // Closes the warning, which runs its own message loop, as the user's OK would.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first because closing one changes the collection being
                // walked.
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                {
                    // The timer stops at the first warning, so a later tick cannot close the form
                    // under test.
                    timer.Stop();
                    messages.Add(f.Text);
                    f.Close();
                }
            };
            timer.Start();

            Find<TextBox>(form, "folderTxtBox").Text = NewFolder(false);
            Find<Button>(form, "okBtn").PerformClick();

            // Exactly one warning appeared, titled with the application's title, and PerformClick
            // returned only after the timer closed it.
            Assert.Equal(new[] { Globals.Application.AssemblyTitle }, messages);
            Assert.True(form.Visible);
            Assert.False(form.DatabaseFileNameChanged);
            Assert.Equal(first, DatabaseFilePathText);
            Find<Button>(form, "cancelBtn").PerformClick();
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            // The form was shown modeless, so it is closed here.
            form.Close();
        }
    }
}
