/*
 * Checks MainForm as it starts, over two contacts where only contact 1 has records, two of them
 * dated today. The form's private fields and handlers are reached by reflection, so the tests
 * depend on those member names. Open switches the navigator to a panel, and Select moves a grid
 * onto the record row with a given ID. Each test then checks which commands, panels and ribbon
 * groups the form enables, closes or shows in response.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.Ribbon;
using Janus.Windows.UI.Dock;
using Xunit;

namespace OlivePress.Tests
{
    /// <summary>
    /// The main window as the program starts it, on a database with two contacts and two records of the first.
    /// </summary>
    public class MainFormTests : FormTests
    {
        private readonly MainForm form;

        public MainFormTests()
        {
            AddContact(1, "Παπαδόπουλος Γιώργος", "ΑΒ123456", "111111111");
            AddContact(2, "Νικολάου Μαρία", "ΓΔ654321", "222222222");
            Data.SaveAllData();
            foreach (int wrist in new[] { 1000, 2000 })
            {
                // Each record is saved on its own before the next is added, and the form is
                // created only after all saves.
                OlivePressDataSet.RecordsRow record = Data.DataSet.Records.NewRecordsRow();
                record.ContactID = 1;
                record.RecordDate = DateTime.Today;
                record.Wrist = wrist;
                Data.DataSet.Records.AddRecordsRow(record);
                Data.SaveAllData();
            }
            form = new MainForm();
            form.Show();
            // No window manager maximizes it under Xvfb.
            form.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // Gives the window a known size once it is no longer maximized.
            form.Bounds = new System.Drawing.Rectangle(0, 0, 1024, 768);
        }

        private T Field<T>(string name)
        {
            // GetField returns null for a name that does not exist, so a renamed field fails here
            // with a NullReferenceException; a wrong T fails with an InvalidCastException.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private void Open(string navigatorPanel)
        {
            // Choosing a panel in navigationPanel is the navigator action the form responds to, as
            // the navigator test checks.
            Field<UIPanelGroup>("navigationPanel").SelectedPanel = Field<UIPanel>(navigatorPanel);
        }

        private static void Select(GridEX grid, string idColumn, int id)
        {
            // Scans every grid row and skips group headers and total rows. The grid ends on the
            // last record row whose ID matches; with no match the current row is left unchanged.
            // The ID cell must hold an int for the cast.
            for (int i = 0; i < grid.RowCount; i++)
                if (grid.GetRow(i).RowType == RowType.Record && (int)grid.GetRow(i).Cells[idColumn].Value == id)
                    grid.Row = i;
        }

        [Fact]
        public void OnlyTheLastRecordAndAContactWithoutRecordsCanBeDeleted()
        {
            Open("recordsNavigationPanel");
            GridEX records = Field<GridEX>("recordsGrid");
            // Groups are expanded so the record rows count among the grid's rows that Select
            // walks.
            records.ExpandGroups();
            // The highest ID is read from the dataset rather than assumed to be 2.
            int last = (int)Data.DataSet.Records.Compute("MAX(RecordID)", "");
            // Only the record with the highest ID enables deletion, on both the ribbon command and
            // the context menu command.
            Select(records, "RecordID", last - 1);
            Assert.False(Field<ButtonCommand>("deleteRecordCommand").Enabled);
            Select(records, "RecordID", last);
            Assert.True(Field<ButtonCommand>("deleteRecordCommand").Enabled);
            Assert.True(Field<ButtonCommand>("deleteRecordCtxCommand").Enabled);

            Open("contactsNavigationPanel");
            GridEX contacts = Field<GridEX>("contactsGrid");
            // Contact 1 has records, so it can be edited but not deleted; contact 2 has none, so
            // it can be deleted.
            Select(contacts, "ContactID", 1);
            Assert.True(Field<ButtonCommand>("editContactCommand").Enabled);
            Assert.False(Field<ButtonCommand>("deleteContactCommand").Enabled);
            Select(contacts, "ContactID", 2);
            Assert.True(Field<ButtonCommand>("deleteContactCommand").Enabled);
        }

        [Fact]
        public void ExpenseCommandsFollowTheSelectedRow()
        {
            // Adds to the in-memory table without saving; the grid shows the new row at once.
            Func<int, OlivePressDataSet.ExpensesRow> addExpense = id =>
            {
                OlivePressDataSet.ExpensesRow expense = Data.DataSet.Expenses.NewExpensesRow();
                expense.ExpenseID = id;
                expense.ExpenseDate = DateTime.Today;
                expense.ContactID = 2;
                expense.Amount = 100;
                Data.DataSet.Expenses.AddExpensesRow(expense);
                return expense;
            };
            addExpense(1);
            Open("expensesNavigationPanel");
            GridEX expenses = Field<GridEX>("expensesGrid");

            Select(expenses, "ExpenseID", 1);
            Assert.True(Field<ButtonCommand>("editExpenseCommand").Enabled);
            Assert.True(Field<ButtonCommand>("deleteExpenseCommand").Enabled);
            // The grid's last row is the total row, and selecting it disables edit and delete.
            expenses.Row = expenses.RowCount - 1;
            Assert.Equal(RowType.TotalRow, expenses.GetRow().RowType);
            Assert.False(Field<ButtonCommand>("editExpenseCommand").Enabled);
            Assert.False(Field<ButtonCommand>("deleteExpenseCommand").Enabled);

            // a row added, then removed, under the selection
            OlivePressDataSet.ExpensesRow added = addExpense(2);
            // The added expense becomes the grid's current row and re-enables edit. Deleting it
            // returns the selection to the total row, so the commands follow changes to the list
            // and not only clicks.
            Assert.Equal(added, ((System.Data.DataRowView)expenses.GetRow().DataRow).Row);
            Assert.True(Field<ButtonCommand>("editExpenseCommand").Enabled);
            added.Delete();
            Assert.Equal(RowType.TotalRow, expenses.GetRow().RowType);
            Assert.False(Field<ButtonCommand>("deleteExpenseCommand").Enabled);
        }

        [Fact]
        public void ContactsReportOfAGroupedGridWithAGroupRowSelectedOpensItsDialog()
        {
            Open("contactsNavigationPanel");
            GridEX contacts = Field<GridEX>("contactsGrid");
            // The grid's layout is saved to a stream, a grouping line on Region is appended, and
            // the layout is loaded back. The loop then leaves the last group header row selected.
            MemoryStream layout = new MemoryStream();
            contacts.SaveLayoutFile(layout);
            contacts.LoadLayoutFile(new MemoryStream(Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(layout.ToArray()) + "group=Region||Περιοχή\n")));
            for (int i = 0; i < contacts.RowCount; i++)
                if (contacts.GetRow(i).RowType == RowType.GroupHeader)
                    contacts.Row = i;

            // ShowContactsReport opens a modal dialog that would block here. The timer fires
            // inside that dialog's message loop, finds the first modal form, records its type and
            // cancels it. If no modal form appears, shown stays null and the assertion fails.
            Type shown = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form modal = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (modal != null)
                    {
                        timer.Stop();
                        shown = modal.GetType();
                        modal.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                typeof(MainForm).GetMethod("ShowContactsReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            }
            Assert.Equal(typeof(ReportsForm), shown);
        }

        [Fact]
        public void TheNavigatorOpensItsPanelAndClosesTheOthers()
        {
            // Opening expenses shows its panel group and data panel, closes the intro, contacts
            // and records panels, and swaps the ribbon group.
            Open("expensesNavigationPanel");
            Assert.False(Field<UIPanelGroup>("expensesPanel").Closed);
            Assert.False(Field<UIPanel>("expensesDataPanel").Closed);
            Assert.True(Field<UIPanel>("introPanel").Closed);
            Assert.True(Field<UIPanelGroup>("contactsPanel").Closed);
            Assert.True(Field<UIPanelGroup>("recordsPanel").Closed);
            Assert.True(Field<RibbonGroup>("expensesRibbonGroup").Visible);
            Assert.False(Field<RibbonGroup>("recordsRibbonGroup").Visible);
        }

        [Fact]
        public void RibbonCommandsAreDispatchedByTheirKey()
        {
            Open("contactsNavigationPanel");
            ButtonCommand advancedFilter = Field<ButtonCommand>("advancedFilterCommand");
            // The click handler is called directly with the advanced filter command, as a ribbon
            // click would deliver it. The result is an open filter panel, a checked command and
            // the grid's own filter mode turned off.
            typeof(MainForm).GetMethod("ribbon_CommandClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { Field<Ribbon>("ribbon"), new CommandEventArgs(advancedFilter) });

            Assert.False(Field<UIPanel>("contactsFilterPanel").Closed);
            Assert.True(advancedFilter.Checked);
            Assert.Equal(FilterMode.None, Field<GridEX>("contactsGrid").FilterMode);
        }
    }
}
