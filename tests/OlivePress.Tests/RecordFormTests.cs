/*
 * Drives the record form and the origin places form modally, as the program shows them, on a
 * database with one contact lacking identity and AFM numbers and one origin place with factor
 * 0.35. Run hooks Shown so the steps execute inside the dialog's message loop, and rethrows any
 * failure afterwards. Answer must be armed before the action that raises a message box; the timer
 * then dismisses the box with the chosen button and sets asked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Xunit;

namespace OlivePress.Tests
{
    public class RecordFormTests : FormTests
    {
        /// <summary>
        /// Set by Answer's timer and cleared by hand before arming it again, so each check sees
        /// only the latest box.
        /// </summary>
        private bool asked;

        public RecordFormTests()
        {
            AddContact(1, "Παπαδόπουλος Γιώργος", null, null);
            Data.DataSet.OriginPlaces.Rows.Add(null, "Κάμπος", 0.35);
            Data.SaveAllData();
        }

        /// <summary>
        /// Answers the next message box with the given button.
        /// </summary>
        private void Answer(DialogResult result)
        {
            // Every 50 ms, looks for a modal form whose type comes from the Windows Forms library
            // itself, which excludes the program's own forms such as the one under test. The first
            // one found gets the result, and the timer stops.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in System.Windows.Forms.Application.OpenForms)
                    if (form.Modal && form.GetType().Assembly == typeof(Form).Assembly)
                    {
                        timer.Stop();
                        asked = true;
                        form.DialogResult = result;
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Shows the form as the program does, with ShowDialog, and takes the steps once it is shown.
        /// </summary>
        private static void Run(Form form, Action steps)
        {
            Exception error = null;
            // A failure inside the Shown handler would surface in the message loop, so it is kept
            // and rethrown after ShowDialog returns. If the steps leave DialogResult at None, the
            // form is closed so ShowDialog can return.
            form.Shown += (s, e) =>
            {
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (form.DialogResult == DialogResult.None)
                    form.Close();
            };
            form.ShowDialog();
            form.Dispose();
            if (error != null)
                throw error;
        }

        private static void Edit(DataGridView grid, string column, object value)
        {
            // Types the value into the grid's last row, which these tests use to enter a new
            // place, and commits it with EndEdit.
            grid.CurrentCell = grid[column, grid.RowCount - 1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = Convert.ToString(value);
            grid.EndEdit();
        }

        private static RecordForm IssueRecord(int wrist)
        {
            // A null ID opens an empty form for a new record. Oil is set to a fifth of the wrist
            // and sharpness to 0.5. The form comes back disposed, so only its DialogResult is read
            // afterwards.
            RecordForm form = new RecordForm(null);
            Run(form, () =>
            {
                Find<UIComboBox>(form, "contactCmbBox").SelectedValue = 1;
                Find<UIComboBox>(form, "originPlaceCmbBox").SelectedValue = Data.DataSet.OriginPlaces[0].OriginPlaceID;
                Find<NumericEditBox>(form, "wristNumBox").Value = wrist;
                Find<NumericEditBox>(form, "oilNumBox").Value = wrist / 5;
                Find<NumericEditBox>(form, "sharpnessNumBox").Value = 0.5;
                Find<Button>(form, "okBtn").PerformClick();
            });
            return form;
        }

        [Fact]
        public void NewRecordIsSavedWithItsNumberAndComputedValues()
        {
            // The first record takes ID 1, so this one is 2.
            IssueRecord(500);
            RecordForm form = IssueRecord(1000);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Data.FillAllData();
            OlivePressDataSet.RecordsRow record = Data.DataSet.Records.FindByRecordID(2);
            Assert.Equal(DateTime.Today, record.RecordDate);
            Assert.Equal(1, record.ContactID);
            Assert.Equal("Κάμπος", record.OriginPlacesRow.PlaceName);
            // The factor 0.35 is copied from the place, the core is 1000 × 0.35 = 350, and the
            // core's FPA, 4.2, is 24% of its price, 17.5.
            Assert.Equal(new object[] { 1000, 200, 0.5, 0.35, 350, 17.5, 4.2 },
                new object[] { record.Wrist, record.Oil, record.Sharpness, record.OilCoreFactor, record.OilCore, record.OilCorePrice, record.OilCoreFPA });
        }

        [Fact]
        public void RecordIsCanceledFromTheReadOnlyFormAfterConfirmation()
        {
            IssueRecord(1000);
            RecordForm form = new RecordForm(1);
            Run(form, () =>
            {
                // A stored record opens read-only without an OK button. Answering No leaves it
                // active and answering Yes cancels it, giving it canceled number 13 as the first
                // cancellation.
                Assert.True(Find<NumericEditBox>(form, "wristNumBox").ReadOnly);
                Assert.False(Find<Button>(form, "okBtn").Visible);
                Answer(DialogResult.No);
                Find<Button>(form, "cancelRecordBtn").PerformClick();
                Assert.False(Data.DataSet.Records.FindByRecordID(1).Canceled);
                Answer(DialogResult.Yes);
                Find<Button>(form, "cancelRecordBtn").PerformClick();
            });

            Data.FillAllData();
            Assert.True(Data.DataSet.Records.FindByRecordID(1).Canceled);
            Assert.Equal(13, Data.DataSet.Records.FindByRecordID(1).CanceledRecordID);
        }

        [Fact]
        public void OriginPlaceWithoutNameOrWithNegativeFactorIsRefused()
        {
            OriginPlacesForm form = new OriginPlacesForm();
            Run(form, () =>
            {
                // The DataGridView is the first child of the control named originPlacesGrid.
                DataGridView grid = (DataGridView)form.Controls["originPlacesGrid"].Controls[0];
                // A factor without a name fails validation with a message; next, a name with
                // factor -1 also fails. Nothing has been stored, so the table still holds its one
                // place. With factor 0.2 the row validates, and OK stores it as the second place.
                Edit(grid, "Factor", 0.2);
                Answer(DialogResult.OK);
                Assert.False(form.ValidateChildren());
                Assert.True(asked);
                Edit(grid, "PlaceName", "Λόφος");
                Edit(grid, "Factor", -1);
                asked = false;
                Answer(DialogResult.OK);
                Assert.False(form.ValidateChildren());
                Assert.True(asked);
                Assert.Single(Data.DataSet.OriginPlaces);
                Edit(grid, "Factor", 0.2);
                Assert.True(form.ValidateChildren());
                Find<Button>(form, "okBtn").PerformClick();
            });

            Data.FillAllData();
            Assert.Equal(0.2, Data.DataSet.OriginPlaces[1].Factor);
        }

        [Fact]
        public void OriginPlacesStayOpenWhenOkCannotSave()
        {
            OriginPlacesForm form = new OriginPlacesForm();
            Run(form, () =>
            {
                Edit((DataGridView)form.Controls["originPlacesGrid"].Controls[0], "PlaceName", "Λόφος");
                // Deleting the database file makes the save on OK fail. The form shows a message
                // and keeps DialogResult at None, staying open until Run closes it.
                File.Delete(Data.DatabaseFilePath + Properties.Resources.DatabaseFileName);
                Answer(DialogResult.OK);
                Find<Button>(form, "okBtn").PerformClick();
                Assert.True(asked);
                Assert.Equal(DialogResult.None, form.DialogResult);
            });
        }
    }
}
