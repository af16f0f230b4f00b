/*
 * Drives ExpenseForm through its controls on a database holding two contacts and one saved
 * expense, Α-1 of contact 1. Save fills every field, presses OK and returns what ClickOk reports;
 * the tests expect 0 when the expense is stored and 1 when it is refused. Reloading with
 * FillAllData then shows what reached the database.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.EditControls;
using Xunit;

namespace OlivePress.Tests
{
    public class ExpenseFormTests : FormTests
    {
        public ExpenseFormTests()
        {
            AddContact(1, "Παπαδόπουλος Γιώργος", "ΑΒ123456", "111111111");
            AddContact(2, "Νικολάου Μαρία", "ΓΔ654321", "222222222");
            OlivePressDataSet.ExpensesRow expense = Data.DataSet.Expenses.NewExpensesRow();
            expense.ExpenseID = 1;
            expense.ContactID = 1;
            expense.ExpenseDate = new DateTime(2021, 3, 5);
            expense.DocumentNo = "Α-1";
            expense.Amount = 10;
            Data.DataSet.Expenses.AddExpensesRow(expense);
            Data.SaveAllData();
        }

        /// <summary>
        /// The date is always 1/4/2021 and the FPA always 24% of the amount, so 12.5 gives 3. Both
        /// numbers are written in the current culture's format.
        /// </summary>
        private static int Save(ExpenseForm form, int contactID, string documentNo, double amount)
        {
            Find<UIComboBox>(form, "contactCmbBox").SelectedValue = contactID;
            Find<CalendarCombo>(form, "expenseDateCalCmb").Value = new DateTime(2021, 4, 1);
            Find<TextBox>(form, "documentNoTxtBox").Text = documentNo;
            Find<TextBox>(form, "amountTxtBox").Text = amount.ToString();
            Find<TextBox>(form, "fpaTxtBox").Text = (amount * 0.24).ToString();
            return ClickOk(form);
        }

        [Fact]
        public void NewExpenseIsSavedWithTheNextIDForItsContact()
        {
            // A null ID opens the form for a new expense; with expense 1 stored, the new one is
            // expected as 2.
            using (ExpenseForm form = new ExpenseForm(null))
                Assert.Equal(0, Save(form, 2, "Α-2", 12.5));

            Data.FillAllData();

            OlivePressDataSet.ExpensesRow expense = Data.DataSet.Expenses.FindByExpenseID(2);
            Assert.Equal(new DateTime(2021, 4, 1), expense.ExpenseDate);
            Assert.Equal("Α-2", expense.DocumentNo);
            Assert.Equal(12.5, expense.Amount);
            Assert.Equal(3.0, expense.FPA);
            // Both contact columns come from contact 2, the one chosen in the form.
            Assert.Equal("Νικολάου Μαρία", expense["ContactFullName"]);
            Assert.Equal("222222222", expense["ContactAFM"]);
        }

        [Fact]
        public void EditedExpenseKeepsItsOwnDocumentNo()
        {
            // Editing expense 1 with its own document number passes the duplicate check. The row
            // is updated in place, so one expense remains with the new contact, date and amount.
            using (ExpenseForm form = new ExpenseForm(1))
            {
                Assert.Equal("Α-1", Find<TextBox>(form, "documentNoTxtBox").Text);
                Assert.Equal(0, Save(form, 2, "Α-1", 20));
            }

            Data.FillAllData();

            OlivePressDataSet.ExpensesRow expense = Data.DataSet.Expenses[0];
            Assert.Equal(1, Data.DataSet.Expenses.Count);
            Assert.Equal(20.0, expense.Amount);
            Assert.Equal(2, expense.ContactID);
            Assert.Equal(new DateTime(2021, 4, 1), expense.ExpenseDate);
        }

        [Fact]
        public void DuplicateDocumentNoIsRefused()
        {
            // Α-1 already belongs to expense 1, so a new expense using it is refused with 1 and
            // nothing is stored.
            using (ExpenseForm form = new ExpenseForm(null))
                Assert.Equal(1, Save(form, 2, "Α-1", 12.5));

            Data.FillAllData();

            Assert.Equal(1, Data.DataSet.Expenses.Count);
        }
    }
}
