/*
 * Edits one expense's contact, date, document number, amount and FPA and, on OK, copies them into
 * an Expenses row of Data.DataSet. The constructor fills the contact list, then either sets
 * defaults or loads the row into expense. okBtn_Click validates the input before it writes the row
 * and saves.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using OlivePress.Properties;
using Application = OlivePress.Globals.Application;

namespace OlivePress
{
    /// <summary>
    /// Adds a new expense (expenseID null) or edits an existing one of Data.DataSet. The values are
    /// written to the row only on OK, which saves through Data.SaveAllData.
    /// </summary>
    public partial class ExpenseForm : Form
    {
        /// <summary>
        /// Null in add mode; okBtn_Click reads it to choose between adding a row and editing this
        /// one.
        /// </summary>
        private OlivePressDataSet.ExpensesRow expense;

        public ExpenseForm(int? expenseID)
        {
            InitializeComponent();
            try
            {
                // An empty filter sorted by FullName yields every contact alphabetically; each
                // item carries ContactID as its value, so SelectedValue gives the ID.
                foreach (OlivePressDataSet.ContactsRow contact in Data.DataSet.Contacts.Select("", "FullName"))
                    contactCmbBox.Items.Add(new UIComboBoxItem(contact.FullName, contact.ContactID));

                if (expenseID == null)
                {
                    expenseDateCalCmb.Value = DateTime.Today;
                    // Formatting with 0.00 uses the current culture's decimal separator, which
                    // matches the culture double.TryParse uses on OK.
                    amountTxtBox.Text = fpaTxtBox.Text = 0.0.ToString("0.00");
                    return;
                }

                expense = Data.DataSet.Expenses.FindByExpenseID(expenseID.Value);
                this.Text = "Έξοδο αρ. " + expense.ExpenseID;
                // The column indexer passes a DBNull ContactID through, where the typed property
                // would throw for an expense with no contact.
                contactCmbBox.SelectedValue = expense["ContactID"];
                expenseDateCalCmb.Value = expense.ExpenseDate;
                documentNoTxtBox.Text = expense.DocumentNo;
                amountTxtBox.Text = expense.Amount.ToString("0.00");
                fpaTxtBox.Text = expense.FPA.ToString("0.00");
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
                double amount, fpa;
                // E.g. 12.50 parses to 12.5; if either box fails to parse, a message is shown and
                // the form stays open.
                if (!double.TryParse(amountTxtBox.Text, out amount) || !double.TryParse(fpaTxtBox.Text, out fpa))
                {
                    MessageBox.Show(Resources.ExpenseInvalidAmountMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The expense's own unchanged number is not looked up.
                if (documentNoTxtBox.Text != "" && documentNoTxtBox.Text != expense?.DocumentNo &&
                    Data.CheckExpenseDocumentNoExistence(documentNoTxtBox.Text))
                {
                    MessageBox.Show(Resources.ExpenseDocumentNoExistsMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                OlivePressDataSet.ExpensesRow row = expense ?? Data.DataSet.Expenses.NewExpensesRow();
                if (expense == null)
                    row.ExpenseID = Data.GetMaxExpenseID() + 1;
                // Setting ContactID makes the row's ContactFullName, ContactAFM, ContactAddress and
                // ContactPhone show the chosen contact.
                row["ContactID"] = contactCmbBox.SelectedValue ?? DBNull.Value;
                // Date drops the time of day, so only the calendar day is stored.
                row.ExpenseDate = expenseDateCalCmb.Value.Date;
                row.DocumentNo = documentNoTxtBox.Text;
                row.Amount = amount;
                row.FPA = fpa;
                if (expense == null)
                    Data.DataSet.Expenses.AddExpensesRow(row);

                Data.SaveAllData();
                // Setting OK before Close makes the closing handler keep the saved changes.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Undoing pending changes drops a row added or edited before the failure; the form
                // stays open.
                Data.RejectChangesSafely();
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void ExpenseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, Escape and the close box leave nothing pending in the shared data set.
            if (this.DialogResult != DialogResult.OK)
                Data.RejectChangesSafely();
        }
    }
}
