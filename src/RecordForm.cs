/*
 * Collects a new pressing record and saves it into the shared data set, or loads an existing
 * record into the same controls, locks them and offers only cancellation. The field record decides
 * the mode: it stays null for a new record, so ComputeValues and the origin-place handler keep
 * filling the derived boxes from what is typed. For an existing record it is set before the
 * controls are filled. ComputeValues has an event-handler shape and is also called directly by the
 * constructor. okBtn_Click copies every control into a new RecordsRow and saves it;
 * cancelRecordBtn_Click hands the shown record's ID to Data.CancelRecord. Failures show a general
 * message and are logged, and the save and cancel paths also reject pending data set changes.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using OlivePress.Properties;
using Application = OlivePress.Globals.Application;

namespace OlivePress
{
    /// <summary>
    /// Issues a new pressing record (recordID null) or shows an existing one read-only, from where
    /// it can be canceled. OilCore, OilCorePrice, OilCoreFPA and Daco are computed from the
    /// Settings row as the values are typed.
    /// </summary>
    public partial class RecordForm : Form
    {
        private OlivePressDataSet.RecordsRow record;

        public RecordForm(int? recordID)
        {
            InitializeComponent();
            try
            {
                // An empty filter selects every contact, sorted by FullName; each item carries
                // ContactID, so SelectedValue later yields the key that okBtn_Click casts to int.
                foreach (OlivePressDataSet.ContactsRow contact in Data.DataSet.Contacts.Select("", "FullName"))
                    contactCmbBox.Items.Add(new UIComboBoxItem(contact.FullName, contact.ContactID));
                foreach (OlivePressDataSet.OriginPlacesRow place in Data.DataSet.OriginPlaces.Select("", "PlaceName"))
                    originPlaceCmbBox.Items.Add(new UIComboBoxItem(place.PlaceName, place.OriginPlaceID));

                // The Daco fields exist only for companies that have them enabled in the settings.
                dacoLbl.Visible = dacoNumBox.Visible = dacoFactorLbl.Visible = dacoFactorNumBox.Visible =
                    Data.DataSet.Settings[0].EnableDaco;

                // A null recordID means a new record; record stays null, and the later handlers
                // check for that.
                if (recordID == null)
                {
                    recordDateCalCmb.Value = DateTime.Today;
                    cancelRecordBtn.Visible = false;
                    // Runs once so the derived boxes match the starting values before the user
                    // changes anything.
                    ComputeValues(this, EventArgs.Empty);
                    return;
                }

                // Setting record first keeps ComputeValues from overwriting the stored values.
                record = Data.DataSet.Records.FindByRecordID(recordID.Value);
                this.Text = "Παραστατικό αρ. " + record.RecordID +
                    (record.Canceled ? " (Ακυρωμένο, αρ. ακύρωσης " + record.CanceledRecordID + ")" : "");
                recordDateCalCmb.Value = record.RecordDate;
                contactCmbBox.SelectedValue = record.ContactID;
                // The row indexer yields DBNull for a record with no place, where the typed
                // OriginPlaceID property of a typed DataSet row would throw.
                originPlaceCmbBox.SelectedValue = record["OriginPlaceID"];
                wristNumBox.Value = record.Wrist;
                oilNumBox.Value = record.Oil;
                // An empty acidity stays empty, and so does its quality grade.
                if (!record.IsSharpnessNull())
                    sharpnessNumBox.Value = record.Sharpness;
                oilCoreFactorNumBox.Value = record.OilCoreFactor;
                oilCoreNumBox.Value = record.OilCore;
                oilCorePriceNumBox.Value = record.OilCorePrice;
                oilCoreFPANumBox.Value = record.OilCoreFPA;
                dacoFactorNumBox.Value = record.DacoFactor;
                dacoNumBox.Value = record.Daco;

                // An issued record is never edited; it can only be canceled.
                Application.MakeControlReadOnly(this);
                okBtn.Visible = false;
                cancelBtn.Enabled = true;
                cancelBtn.Text = "Κλείσιμο";
                // A record already canceled cannot be canceled again.
                cancelRecordBtn.Enabled = !record.Canceled;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private static double Number(NumericEditBox box)
        {
            return Convert.ToDouble(box.Value);
        }

        private void ComputeValues(object sender, EventArgs e)
        {
            try
            {
                // Shown records are never recomputed, so their stored amounts stay exactly as
                // saved.
                if (record == null)
                {
                    // OilCore is kept in whole kilograms, the amounts in cents.
                    OlivePressDataSet.SettingsRow settings = Data.DataSet.Settings[0];
                    // Example: wrist 1500 with factor 0.05 gives OilCore 75; at 0.60 per kilo the
                    // price is 45.00, and an FPA factor of 0.24 gives 10.80. Math.Round rounds
                    // halves to even, so 2.5 kg becomes 2.
                    int oilCore = (int)Math.Round(Number(wristNumBox) * Number(oilCoreFactorNumBox));
                    double oilCorePrice = Math.Round(oilCore * settings.OilCorePerKiloPrice, 2);
                    oilCoreNumBox.Value = oilCore;
                    oilCorePriceNumBox.Value = oilCorePrice;
                    oilCoreFPANumBox.Value = Math.Round(oilCorePrice * settings.OilCoreFPAFactor, 2);
                    // Daco is computed even while its boxes are hidden, but okBtn_Click stores it
                    // only when EnableDaco is set. Example: oil 300 with factor 0.02 gives 6.00.
                    dacoNumBox.Value = Math.Round(Number(oilNumBox) * Number(dacoFactorNumBox), 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void originPlaceCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new record takes the place's factor as a starting value that the user may change.
            if (record == null && originPlaceCmbBox.SelectedValue != null)
                oilCoreFactorNumBox.Value = Data.DataSet.OriginPlaces.FindByOriginPlaceID((int)originPlaceCmbBox.SelectedValue).Factor;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The contact is the only required choice; the place and the acidity may be left
                // empty.
                if (contactCmbBox.SelectedValue == null)
                {
                    MessageBox.Show(Resources.RecordContactNotSelectedMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                OlivePressDataSet.RecordsRow row = Data.DataSet.Records.NewRecordsRow();
                // Only the date part of the picker's value is stored.
                row.RecordDate = recordDateCalCmb.Value.Date;
                row.ContactID = (int)contactCmbBox.SelectedValue;
                if (originPlaceCmbBox.SelectedValue != null)
                    row.OriginPlaceID = (int)originPlaceCmbBox.SelectedValue;
                // Convert.ToInt32 rounds a fractional value to the nearest integer, halves to
                // even.
                row.Wrist = Convert.ToInt32(wristNumBox.Value);
                row.Oil = Convert.ToInt32(oilNumBox.Value);
                // An empty acidity box leaves Sharpness as DBNull instead of storing 0.
                if (sharpnessNumBox.Text != "")
                    row.Sharpness = Number(sharpnessNumBox);
                row.OilCoreFactor = Number(oilCoreFactorNumBox);
                row.OilCore = Convert.ToInt32(oilCoreNumBox.Value);
                row.OilCorePrice = Number(oilCorePriceNumBox);
                row.OilCoreFPA = Number(oilCoreFPANumBox);
                // With Daco disabled, the Daco columns keep whatever the new row already holds.
                if (Data.DataSet.Settings[0].EnableDaco)
                {
                    row.DacoFactor = Number(dacoFactorNumBox);
                    row.Daco = Number(dacoNumBox);
                }

                // The row carries a temporary negative RecordID; Data.OnRowUpdating gives it the
                // next number when it is inserted.
                Data.DataSet.Records.AddRecordsRow(row);
                // If saving throws, the catch rejects the pending changes, so the unsaved row does
                // not stay in the data set; DialogResult is set to OK only after a successful
                // save.
                Data.SaveAllData();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Data.RejectChangesSafely();
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void cancelRecordBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(Resources.CancelRecordConfirmation, Application.AssemblyTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A CaughtedException from CancelRecord has its own message shown as is, with
                    // no logging and no rollback. Any other exception rejects pending changes and
                    // is logged.
                    Data.CancelRecord(record.RecordID);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Data.RejectChangesSafely();
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
    }
}
