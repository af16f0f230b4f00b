/*
 * Handles the main form's contacts, records and expenses panels: context menu commands,
 * explorer-bar items, type-ahead in the contacts grid, switching between named grid layouts,
 * saving and loading layout files, and report links. Most handlers set a wait cursor, dispatch on
 * the command or item they received, and reset the cursor in finally. Errors are routed in one of
 * two ways: a CaughtedException shows its own message, and any other exception shows a general
 * resource message and is passed to ExceptionHandler.RecordException. Helper methods open modal
 * forms or reports, and the record helpers refresh commands and totals afterwards. Each grid saves
 * its layout to its own .gxl file in the application base directory and stripts no state but
 * filters, which are removed before every save.
 */
using System;
using System.IO;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using OlivePress.Properties;

using Janus.Windows.Ribbon;
using Janus.Windows.GridEX;
using Janus.Windows.ExplorerBar;

namespace OlivePress
{
    public partial class MainForm : Form
    {
        #region Contacts

        #region Events

        /// <summary>
        /// Edit, delete and the report are matched by identity against this menu's own command
        /// fields. EditColumns, ExpandAll and CollapseAll are matched by Key, and the same keys
        /// recur in the records and expenses menus. Edit acts on the first selected row, so it
        /// expects at least one row to be selected. A command that matches nothing falls through
        /// with no action.
        /// </summary>
        private void contactMenu_CommandClick(object sender, CommandEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (e.Command == contactReportCtxCommand)
                {
                    ShowContactReport();
                }
                else if (e.Command == editContactCtxCommand)
                {
                    EditData(this.contactsGrid.SelectedItems[0].GetRow());
                }
                else if (e.Command == deleteContactCtxCommand)
                {
                    this.DeleteContact();
                }
                else if (e.Command.Key == "EditColumns")
                {
                    this.EditColumns();
                }
                else if (e.Command.Key == "ExpandAll")
                {
                    this.ExpandAll();
                }
                else if (e.Command.Key == "CollapseAll")
                {
                    this.CollapseAll();
                }
            }
            catch (CaughtedException ex)
            {
                // CaughtedException must be caught before System.Exception because it derives from
                // it. Its message is shown as is and it is not recorded, while every other
                // exception gets the general message and is logged.
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                // The cursor is reset whichever path was taken, including after an error message
                // has been shown.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Type-ahead on the FullName column: pressing a letter or digit moves to a contact whose
        /// name begins with that character. Nothing happens for punctuation or control keys, for an
        /// empty grid with no current row, or while a group footer row is current.
        /// </summary>
        private void contactsGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.contactsGrid.GetRow() != null && Char.IsLetterOrDigit(e.KeyChar) &&
                    this.contactsGrid.GetRow().RowType != RowType.GroupFooter)
                {
                    // The first search runs from the current row onward. When Find returns false,
                    // the second call starts from -1, which wraps the search to the top. For
                    // example, if no name from the current row down begins with 'A', the second
                    // call lands on the first "A..." name above it.
                    if (!this.contactsGrid.Find(this.contactsGrid.RootTable.Columns["FullName"],
                        ConditionOperator.BeginsWith, e.KeyChar.ToString(), this.contactsGrid.Row, 1))
                    {
                        this.contactsGrid.Find(this.contactsGrid.RootTable.Columns["FullName"],
                            ConditionOperator.BeginsWith, e.KeyChar.ToString(), -1, 1);
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Dispatches explorer-bar items by Key. "ContactReport" and "ContactsReport" differ by one
        /// letter and open different reports. Keys that match neither do nothing.
        /// </summary>
        private void contactsExplorerBar_ItemClick(object sender, ItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (e.Item.Key == "ContactReport")
                {
                    this.ShowContactReport();
                }
                else if (e.Item.Key == "ContactsReport")
                {
                    this.ShowContactsReport();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region GridEX Layouts

        /// <summary>
        /// Writes the contacts grid layout to ContactsGridSettings.gxl, which
        /// LoadContactsGridLayout reads back. Filters are removed first, so the file holds no
        /// active filter, and the grid is left unfiltered after the save.
        /// </summary>
        private void SaveContactsGridLayout()
        {
            try
            {
                this.contactsGrid.RemoveFilters();

                // FileMode.Create replaces any existing file, so each save overwrites the previous
                // layout entirely.
                FileStream stream = new FileStream(AppDomain.CurrentDomain.BaseDirectory +
                    "ContactsGridSettings.gxl", FileMode.Create);
                this.contactsGrid.SaveLayoutFile(stream);
                stream.Close();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Reads the file written by SaveContactsGridLayout. When the file is absent, the grid
        /// keeps the layout it already has and no message is shown.
        /// </summary>
        private void LoadContactsGridLayout()
        {
            try
            {
                string fileName = AppDomain.CurrentDomain.BaseDirectory + "ContactsGridSettings.gxl";
                if (File.Exists(fileName))
                {
                    // A damaged file makes LoadLayoutFile throw; the file is closed all the same.
                    using (FileStream stream = new FileStream(fileName, FileMode.Open))
                    {
                        this.contactsGrid.LoadLayoutFile(stream);
                        stream.Close();
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion

        #endregion

        #region Records

        #region Other methods

        /// <summary>
        /// Opens the origin places form modally. Dispose is needed because a form shown with
        /// ShowDialog is not disposed when it closes. Only the general handler is present, so any
        /// exception, CaughtedException included, gets the general message and is recorded.
        /// </summary>
        private void ShowOriginPlacesForm()
        {
            try
            {
                OriginPlacesForm form = new OriginPlacesForm();
                form.ShowDialog();
                form.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Passes null to RecordForm where EditRecord passes an ID. The dialog result is not
        /// checked, so commands and totals are refreshed after every close, whether the user saved
        /// or cancelled.
        /// </summary>
        private void NewRecord()
        {
            try
            {
                RecordForm form = new RecordForm(null);
                form.ShowDialog();
                form.Dispose();

                // UpdateCommands and ShowTotals are called after the dialog returns, so they see
                // whatever the form changed.
                UpdateCommands();
                ShowTotals();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Opens RecordForm for the given ID with the main form as owner. If the dialog throws, the
        /// refresh and Dispose after it are skipped and the handlers below report the error.
        /// </summary>
        private void EditRecord(int recordID)
        {
            try
            {
                RecordForm form = new RecordForm(recordID);
                form.ShowDialog(this);
                // The record may have been canceled there, which changes the commands and totals.
                UpdateCommands();
                ShowTotals();
                form.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the record of the first selected row by its
        /// RecordID. Unlike most helpers here, it reports only CaughtedException itself. Any other
        /// exception rolls back pending changes and is rethrown to the caller, and the caller's
        /// general handler then shows and records it.
        /// </summary>
        private void DeleteRecord()
        {
            try
            {
                if (MessageBox.Show(Resources.DeleteDataConfirmation, Globals.Application.AssemblyTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The cell value goes through ToString and int.Parse, so a value of 42 becomes
                    // "42" and then 42. A null value throws, and so does a value whose text is not
                    // an integer; both go to the reject-and-rethrow path below.
                    Data.DeleteRecord(
                        int.Parse(this.recordsGrid.SelectedItems[0].GetRow().Cells["RecordID"].Value.ToString()));

                    // The refresh runs only after a confirmed delete. Answering No leaves the
                    // grid, commands and totals untouched.
                    UpdateCommands();
                    ShowTotals();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception)
            {
                // Pending changes are rejected before rethrowing, so a failed delete does not
                // leave half-applied rows in Data. The bare throw keeps the original stack trace
                // for the caller's ExceptionHandler.RecordException.
                Data.RejectChangesSafely();
                throw;
            }
            finally
            {
                // Resets the cursor that the calling menu handler set. This finally runs before
                // the caller's own finally.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the contacts record status report. It is called from the report link further down,
        /// whose own catch is never reached because any error is already handled here.
        /// </summary>
        private void ShowContactsRecordStatusReport()
        {
            try
            {
                Reporting.Reports.ShowContactsRecordStatusReportForm();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Records explorer bar: opens the origin places form, one of two single-record reports for
        /// the selected row, or one of the two grid views. Keys that match none of these do
        /// nothing.
        /// </summary>
        private void recordsExplorerBar_ItemClick(object sender, ItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (e.Item.Key == "OriginPlaces")
                {
                    this.ShowOriginPlacesForm();
                }
                else if (e.Item.Key == "RecordReport")
                {
                    this.ShowRecordReport();
                }
                else if (e.Item.Key == "CanceledRecordReport")
                {
                    this.ShowCanceledRecordReport();
                }
                else if (e.Item.Key == "SimpleRecordsView")
                {
                    this.ShowSimpleRecordsView();
                }
                else if (e.Item.Key == "RecordsGroupedByYearMonthView")
                {
                    this.ShowRecordsGroupedByYearMonthView();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Records context menu, structured like the contacts menu. A delete goes through
        /// DeleteRecord; exceptions it rethrows arrive in the general catch here after its changes
        /// have been rejected.
        /// </summary>
        private void recordsContextMenu_CommandClick(object sender, CommandEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (e.Command == recordReportCtxCommand)
                {
                    this.ShowRecordReport();
                }
                else if (e.Command == canceledRecordReportCtxCommand)
                {
                    this.ShowCanceledRecordReport();
                }
                else if (e.Command == editRecordCtxCommand)
                {
                    EditData(this.recordsGrid.SelectedItems[0].GetRow());
                }
                else if (e.Command == deleteRecordCtxCommand)
                {
                    this.DeleteRecord();
                }
                else if (e.Command.Key == "EditColumns")
                {
                    this.EditColumns();
                }
                else if (e.Command.Key == "ExpandAll")
                {
                    this.ExpandAll();
                }
                else if (e.Command.Key == "CollapseAll")
                {
                    this.CollapseAll();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region GridEX Layouts

        /// <summary>
        /// Switches the records grid to the "GroupByYearMonth" layout by name, rebinds it to the
        /// same binding source with an empty data member, then focuses the grid and refetches its
        /// rows. Setting CurrentLayout raises the CurrentLayoutChanging and CurrentLayoutChanged
        /// events handled below. There is no try block here, so errors reach the explorer bar
        /// handler that called this method.
        /// </summary>
        private void ShowRecordsGroupedByYearMonthView()
        {
            this.recordsGrid.CurrentLayout = this.recordsGrid.Layouts["GroupByYearMonth"];
            this.recordsGrid.SetDataBinding(this.recordsBindingSource, "");

            this.recordsGrid.Focus();
            this.recordsGrid.Refetch();
        }

        /// <summary>
        /// Same steps as ShowRecordsGroupedByYearMonthView, differing only in the "Simple" layout
        /// key.
        /// </summary>
        private void ShowSimpleRecordsView()
        {
            this.recordsGrid.CurrentLayout = this.recordsGrid.Layouts["Simple"];
            this.recordsGrid.SetDataBinding(this.recordsBindingSource, "");

            this.recordsGrid.Focus();
            this.recordsGrid.Refetch();
        }

        /// <summary>
        /// Runs once the new layout is current: Update is called on it, and then SetDacoControls.
        /// The null check covers a grid that is left with no current layout.
        /// </summary>
        private void recordsGrid_CurrentLayoutChanged(object sender, EventArgs e)
        {
            try
            {
                if (recordsGrid.CurrentLayout != null)
                    this.recordsGrid.CurrentLayout.Update();

                SetDacoControls();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Runs before the layout is replaced, so Update is called on the outgoing layout. Together
        /// with the Changed handler, each switch calls Update on both the old and the new layout.
        /// The CancelEventArgs is never set, so the switch always goes ahead.
        /// </summary>
        private void recordsGrid_CurrentLayoutChanging(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.recordsGrid.CurrentLayout != null)
                    this.recordsGrid.CurrentLayout.Update();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Same as SaveContactsGridLayout but for the records grid and RecordsGridSettings.gxl:
        /// filters are cleared, and then the file is created or overwritten.
        /// </summary>
        private void SaveRecordsGridLayout()
        {
            try
            {
                this.recordsGrid.RemoveFilters();

                FileStream stream = new FileStream(AppDomain.CurrentDomain.BaseDirectory +
                    "RecordsGridSettings.gxl", FileMode.Create);
                this.recordsGrid.SaveLayoutFile(stream);
                stream.Close();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Loads RecordsGridSettings.gxl only if it exists. A missing file keeps the current
        /// layouts. A file that LoadLayoutFile cannot read throws inside the using block, and the
        /// general handler reports the error.
        /// </summary>
        private void LoadRecordsGridLayout()
        {
            try
            {
                string fileName = AppDomain.CurrentDomain.BaseDirectory + "RecordsGridSettings.gxl";
                if (File.Exists(fileName))
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Open))
                    {
                        this.recordsGrid.LoadLayoutFile(stream);
                        stream.Close();
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion

        #endregion

        #region Expenses

        #region Other methods

        /// <summary>
        /// Opens ExpenseForm with null in place of an expense ID, as NewRecord does with
        /// RecordForm. No command or total refresh follows here.
        /// </summary>
        private void NewExpense()
        {
            try
            {
                ExpenseForm form = new ExpenseForm(null);
                form.ShowDialog();
                form.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Opens ExpenseForm for the given ID with the main form as owner. If the dialog throws,
        /// the Dispose after it is skipped and the error is reported below.
        /// </summary>
        private void EditExpense(int expenseID)
        {
            try
            {
                ExpenseForm form = new ExpenseForm(expenseID);
                form.ShowDialog(this);
                form.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// After confirmation, deletes the first selected grid row through the grid, then persists
        /// the change with Data.SaveAllData in the same step. Unlike DeleteRecord, errors here are
        /// shown and recorded in place rather than rethrown, and no changes are rejected.
        /// </summary>
        private void DeleteExpense()
        {
            try
            {
                if (MessageBox.Show(Resources.DeleteDataConfirmation, Globals.Application.AssemblyTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.expensesGrid.SelectedItems[0].GetRow().Delete();
                    Data.SaveAllData();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Expenses context menu: edit and delete are matched against this menu's command fields,
        /// and the shared grid commands are matched by Key. A delete is handled by DeleteExpense,
        /// which reports its own errors, so this handler only sees errors from the other commands.
        /// </summary>
        private void expensesContextMenu_CommandClick(object sender, CommandEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (e.Command == editExpenseCtxCommand)
                {
                    EditData(this.expensesGrid.SelectedItems[0].GetRow());
                }
                if (e.Command == this.deleteExpenseCtxCommand)
                {
                    this.DeleteExpense();
                }
                else if (e.Command.Key == "EditColumns")
                {
                    this.EditColumns();
                }
                else if (e.Command.Key == "ExpandAll")
                {
                    this.ExpandAll();
                }
                else if (e.Command.Key == "CollapseAll")
                {
                    this.CollapseAll();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Expenses explorer bar offers only the two grid views. Keys that match neither do
        /// nothing.
        /// </summary>
        private void expensesExplorerBar_ItemClick(object sender, ItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (e.Item.Key == "SimpleExpensesView")
                {
                    this.ShowSimpleExpensesView();
                }
                else if (e.Item.Key == "ExpensesGroupedByYearMonthView")
                {
                    this.ShowExpensesGroupedByYearMonthView();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region GridEX Layouts

        /// <summary>
        /// Same pattern as the record views, applied to the expenses grid and its binding source:
        /// select the layout by name, rebind, focus, then refetch.
        /// </summary>
        private void ShowExpensesGroupedByYearMonthView()
        {
            this.expensesGrid.CurrentLayout = this.expensesGrid.Layouts["GroupByYearMonth"];
            this.expensesGrid.SetDataBinding(this.expensesBindingSource, "");

            this.expensesGrid.Focus();
            this.expensesGrid.Refetch();
        }

        /// <summary>
        /// Differs from ShowExpensesGroupedByYearMonthView only in the "Simple" layout key.
        /// </summary>
        private void ShowSimpleExpensesView()
        {
            this.expensesGrid.CurrentLayout = this.expensesGrid.Layouts["Simple"];
            this.expensesGrid.SetDataBinding(this.expensesBindingSource, "");

            this.expensesGrid.Focus();
            this.expensesGrid.Refetch();
        }

        /// <summary>
        /// Calls Update on the outgoing expenses layout before the switch. The event is never
        /// cancelled.
        /// </summary>
        private void expensesGrid_CurrentLayoutChanging(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.expensesGrid.CurrentLayout != null)
                    this.expensesGrid.CurrentLayout.Update();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Writes ExpensesGridSettings.gxl after clearing filters. As with the other grids,
        /// FileMode.Create overwrites any earlier file.
        /// </summary>
        private void SaveExpensesGridLayout()
        {
            try
            {
                this.expensesGrid.RemoveFilters();

                FileStream stream = new FileStream(AppDomain.CurrentDomain.BaseDirectory +
                    "ExpensesGridSettings.gxl", FileMode.Create);
                this.expensesGrid.SaveLayoutFile(stream);
                stream.Close();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Loads ExpensesGridSettings.gxl if present. Otherwise the grid keeps the layout it
        /// already has.
        /// </summary>
        private void LoadExpensesGridLayout()
        {
            try
            {
                string fileName = AppDomain.CurrentDomain.BaseDirectory + "ExpensesGridSettings.gxl";
                if (File.Exists(fileName))
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Open))
                    {
                        this.expensesGrid.LoadLayoutFile(stream);
                        stream.Close();
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion

        #endregion

        #region Reports

        /// <summary>
        /// Each report link handler wraps one report call in a general catch. CaughtedException is
        /// not singled out here, so its own message is replaced by the general one and the
        /// exception is recorded.
        /// </summary>
        private void contactsReportLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ShowCompleteContactsReport();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Opens the records report form through Reporting.Reports directly, with no selection
        /// needed.
        /// </summary>
        private void recordsReportLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OlivePress.Reporting.Reports.ShowRecordsReportForm();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void totalAmountsReportLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OlivePress.Reporting.Reports.ShowTotalAmountsReportForm();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void contactsRecordStatusReportLnk_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ShowContactsRecordStatusReport();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void expensesReportLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OlivePress.Reporting.Reports.ShowExpensesReportForm();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected. With zero or several rows selected, nothing
        /// happens and no message is shown.
        /// </summary>
        private void ShowRecordReport()
        {
            try
            {
                if (this.recordsGrid.SelectedItems.Count == 1)
                {
                    // The grid row's DataRow is a DataRowView, and its Row is the typed RecordsRow
                    // bound to the main data set.
                    OlivePressDataSet.RecordsRow record = ((this.recordsGrid.SelectedItems[0].GetRow().
                        DataRow as DataRowView).Row as OlivePressDataSet.RecordsRow);

                    // The report works on a fresh OlivePressDataSet filled by Merge: every origin
                    // place, the one contact whose ContactID matches the record, and the record
                    // itself. For example, a record with ContactID 7 gives a copy holding all
                    // origin places, contact 7 and that single record.
                    OlivePressDataSet sourceDataSet = new OlivePressDataSet();
                    sourceDataSet.Merge(Data.DataSet.OriginPlaces);

                    OlivePressDataSet.ContactsRow[] contacts = new OlivePressDataSet.
                        ContactsRow[] { Data.DataSet.Contacts.FindByContactID(record.ContactID) };
                    sourceDataSet.Merge(contacts);

                    OlivePressDataSet.RecordsRow[] records = new OlivePressDataSet.RecordsRow[] { record };
                    sourceDataSet.Merge(records);

                    // Merge carries over each row's RowState, so rows that are added or modified
                    // in the main data set would keep that state in the copy. AcceptChanges marks
                    // them all Unchanged before the report reads them.
                    sourceDataSet.AcceptChanges();

                    // Only the Contacts and Records tables are passed. The merged origin places
                    // remain in the same data set those two tables belong to.
                    Reporting.Reports.ShowRecordReportForm(sourceDataSet.Contacts, sourceDataSet.Records);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Builds the same one-record copy as ShowRecordReport, with origin places, the matching
        /// contact and the record, then opens the canceled record report form instead. It does
        /// nothing unless exactly one row is selected.
        /// </summary>
        private void ShowCanceledRecordReport()
        {
            try
            {
                if (this.recordsGrid.SelectedItems.Count == 1)
                {
                    OlivePressDataSet.RecordsRow record = ((this.recordsGrid.SelectedItems[0].GetRow().
                        DataRow as DataRowView).Row as OlivePressDataSet.RecordsRow);

                    OlivePressDataSet sourceDataSet = new OlivePressDataSet();
                    sourceDataSet.Merge(Data.DataSet.OriginPlaces);

                    OlivePressDataSet.ContactsRow[] contacts = new OlivePressDataSet.
                        ContactsRow[] { Data.DataSet.Contacts.FindByContactID(record.ContactID) };
                    sourceDataSet.Merge(contacts);

                    OlivePressDataSet.RecordsRow[] records = new OlivePressDataSet.RecordsRow[] { record };
                    sourceDataSet.Merge(records);

                    sourceDataSet.AcceptChanges();

                    OlivePress.Reporting.Reports.ShowCanceledRecordReportForm(sourceDataSet.Contacts,
                        sourceDataSet.Records);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion
    }
}
