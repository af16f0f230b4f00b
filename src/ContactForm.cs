/*
 * Edits one contact's fields in text boxes and, on OK, copies them into a Contacts row of
 * Data.DataSet. The constructor sets contact for edit mode or leaves it null for add mode.
 * okBtn_Click first rejects an identity number or AFM already used by another contact, then
 * follows that choice to add or edit the row.
 */
using System;
using System.Windows.Forms;
using OlivePress.Properties;
using Application = OlivePress.Globals.Application;

namespace OlivePress
{
    /// <summary>
    /// Adds a new contact (contactID null) or edits an existing one of Data.DataSet. The values are
    /// written to the row only on OK, which saves through Data.SaveAllData.
    /// </summary>
    public partial class ContactForm : Form
    {
        /// <summary>
        /// Null in add mode; okBtn_Click reads it to choose between adding a row and editing this
        /// one.
        /// </summary>
        private OlivePressDataSet.ContactsRow contact;

        public ContactForm(int? contactID)
        {
            InitializeComponent();
            try
            {
                if (contactID == null)
                    return;

                contact = Data.DataSet.Contacts.FindByContactID(contactID.Value);
                this.Text = "Πελάτης: " + contact.FullName;
                fullNameTxtBox.Text = contact.FullName;
                identityNumberTxtBox.Text = contact.IdentityNumber;
                afmTxtBox.Text = contact.AFM;
                addressTxtBox.Text = contact.Address;
                regionTxtBox.Text = contact.Region;
                phoneTxtBox.Text = contact.Phone;
                farmerAddressTxtBox.Text = contact.FarmerAddress;
            }
            catch (Exception ex)
            {
                // A failure while loading is shown and recorded, and the form still opens with
                // whatever boxes were filled.
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// A number is looked up only when it is filled in and differs from the contact's own, so an
        /// edited contact keeps its unchanged numbers.
        /// </summary>
        private bool IsTaken(string number, string ownNumber, Func<string, bool> check)
        {
            // Example: editing a contact whose AFM is 123 and leaving it as 123 skips the lookup;
            // in add mode ownNumber is null, so every non-empty number is checked.
            return number != "" && number != ownNumber && check(number);
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The identity number is checked before the AFM; the first conflict shows its
                // message and returns with no row touched.
                if (IsTaken(identityNumberTxtBox.Text, contact?.IdentityNumber, Data.CheckContactIdentityNumberExistence))
                {
                    MessageBox.Show(Resources.ContactIdentityNumberExistsMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (IsTaken(afmTxtBox.Text, contact?.AFM, Data.CheckContactAFMExistence))
                {
                    MessageBox.Show(Resources.ContactAFMExistsMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                OlivePressDataSet.ContactsRow row = contact ?? Data.DataSet.Contacts.NewContactsRow();
                // A new contact gets one more than the largest existing ID, e.g. 42 when the
                // largest is 41.
                if (contact == null)
                    row.ContactID = Data.GetMaxContactID() + 1;
                row.FullName = fullNameTxtBox.Text;
                row.IdentityNumber = identityNumberTxtBox.Text;
                row.AFM = afmTxtBox.Text;
                row.Address = addressTxtBox.Text;
                row.Region = regionTxtBox.Text;
                row.Phone = phoneTxtBox.Text;
                row.FarmerAddress = farmerAddressTxtBox.Text;
                // Adding only after every field is set lets the row join the table complete; an
                // edited row already belongs to the table and changes in place.
                if (contact == null)
                    Data.DataSet.Contacts.AddContactsRow(row);

                Data.SaveAllData();
                // DialogResult is OK before Close so the closing handler keeps the saved changes
                // instead of rejecting them.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Undoing pending changes drops a row added or edited before the failure, and the
                // form stays open for another try.
                Data.RejectChangesSafely();
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void ContactForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, Escape and the close box leave nothing pending in the shared data set.
            if (this.DialogResult != DialogResult.OK)
                Data.RejectChangesSafely();
        }
    }
}
