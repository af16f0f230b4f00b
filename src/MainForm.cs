/*
 * Main window that shows contacts, records and expenses in three data grids, each on a docked
 * panel, with ribbon, context menu and explorer bar commands over them. MainForm_Load checks that
 * the database file exists, fills Data.DataSet, binds the three binding sources, restores the
 * saved grid layouts, applies the settings-driven record columns and shows the totals. Choosing a
 * navigator panel opens one data panel and closes the others. UpdateCommands then recomputes every
 * command's state from the open panels and the grid selection, and it runs again after each
 * selection, panel or filter change. Ribbon clicks are routed by command key to handlers that open
 * dialogs, delete rows and save through Data, or reload everything. Every handler catches its own
 * errors: a CaughtedException shows its own message, and any other exception shows a general
 * message and is passed to ExceptionHandler.RecordException.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

using OlivePress.Properties;
using OlivePress.Reporting;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.FilterEditor;
using Janus.Windows.GridEX;
using Janus.Windows.Common;
using Janus.Windows.Ribbon;
using InheritableBoolean = Janus.Windows.GridEX.InheritableBoolean;


namespace OlivePress
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Updates the visibility and enabled state of the ribbon,
        ///     context menu and explorer bar commands
        ///     based on the open panels and the selected grid rows
        /// </summary>
        private void UpdateCommands(){
            // Each section first disables its commands and then re-enables them only for a valid
            // single selection, so a state left over from an earlier selection never survives. A
            // multi-row or empty selection leaves the edit, delete and report commands off.
            try
                {
                   //------------------------------------------
                   // setting the filtersRibbonGroup visibility
                   filtersRibbonGroup.Visible = contactsPanel.Closed == false || recordsPanel.Closed == false
                       || expensesPanel.Closed == false;

                   // setting the advanceFilterCommand checked mark
                   advancedFilterCommand.Checked = ((contactsPanel.Closed == false && contactsFilterPanel.Closed == false) ||
                       (recordsPanel.Closed == false && recordsFilterPanel.Closed == false) ||
                       (expensesPanel.Closed == false && expensesFilterPanel.Closed == false));

                   //------------------------------------------
                   // setting the contactsRibbonGroup visibility
                   contactsRibbonGroup.Visible = contactsPanel.Closed == false;

                   // Edit is allowed for any single contact row, but delete needs more: the
                   // contact must have no linked expenses and no linked records.
                   editContactCommand.Enabled = false;
                   deleteContactCommand.Enabled = false;
                   
                   if (contactsGrid.SelectedItems.Count == 1)
                   {
                       if (contactsGrid.GetRow(contactsGrid.SelectedItems[0].Position).RowType == RowType.Record)
                       {
                           editContactCommand.Enabled = true;
                          
                           OlivePressDataSet.ContactsRow contactRow =
                               ((contactsGrid.SelectedItems[0].GetRow().DataRow as DataRowView).Row as OlivePressDataSet.ContactsRow);

                           // A contact that is referenced by any expense or record stays
                           // undeletable. For example, a contact with 0 expenses and 2 records
                           // gets Edit but not Delete, so deleting cannot leave records pointing
                           // at a missing contact.
                           if (contactRow.GetExpensesRows().Length == 0 && contactRow.GetRecordsRows().Length == 0)
                           {
                               deleteContactCommand.Enabled = true;
                           }             
                       }
                   }

                   //-----------------------------
                   // setting the Records commands
                   recordsRibbonGroup.Visible = recordsPanel.Closed == false;
                   // The canceled record report entry is enabled below only for a canceled record.
                   recordReportCommand.Enabled = false;
                   // The ribbon and context-menu record commands and the explorer bar report links
                   // are all reset here before the selection test below.
                   editRecordCtxCommand.Enabled = false;
                   deleteRecordCommand.Enabled = false;
                   deleteRecordCtxCommand.Enabled = false;
                   recordReportCtxCommand.Enabled = false;

                   // The explorer bar items are looked up by group key "Reports" and item keys;
                   // renaming those keys in the designer would make these lookups fail, and the
                   // catch block would then report the error.
                   recordsExplorerBar.Groups["Reports"].Items["RecordReport"].Enabled = false;
                   recordsExplorerBar.Groups["Reports"].Items["CanceledRecordReport"].Enabled = false;

                   if (recordsGrid.SelectedItems.Count == 1)
                   {
                       // all commands are only valid if the selected
                       // row is a record (no separators or group headers)

                       if (recordsGrid.SelectedItems[0].RowType == RowType.Record)
                       {
                           OlivePressDataSet.RecordsRow recordRow =
                               ((recordsGrid.SelectedItems[0].GetRow().DataRow as DataRowView).Row as OlivePressDataSet.RecordsRow);

                           // A single selected record row is enough to report on it or edit it;
                           // deleting it needs the extra test below.
                           recordReportCommand.Enabled = true;
                           editRecordCtxCommand.Enabled = true;
                          
                           // we need to get the last record stored in the database
                           // anything else may result in inconsistency
                           // there must not be 2 records with the same recordID value
                       
                           object lastRecordid = Data.DataSet.Records.Compute("MAX(RecordId)", "");

                           // Compute returns DBNull, not null, when the Records table is empty, so
                           // this null test never fires and int.Parse on an empty string throws;
                           // the catch below then reports the error. With rows present, e.g. MAX
                           // of 1, 2 and 7, maxRecordId becomes 7.
                           int maxRecordId = lastRecordid == null ? 0 : int.Parse(lastRecordid.ToString());

                           // Only the row whose RecordId equals the table maximum is fetched, and
                           // its ID is compared with the selected row's ID.
                           OlivePressDataSet.RecordsRow[] lastRecord =
                               (OlivePressDataSet.RecordsRow[])Data.DataSet.Records.Select("RecordId = " + maxRecordId);

                           // Delete is offered only for the newest record. For example, with
                           // RecordIds 1, 2 and 7, selecting 7 enables both delete commands and
                           // selecting 2 disables them.
                           deleteRecordCtxCommand.Enabled = recordRow.RecordID == lastRecord[0].RecordID;
                           deleteRecordCommand.Enabled = recordRow.RecordID == lastRecord[0].RecordID;

                           recordReportCtxCommand.Enabled = true;

                           recordsExplorerBar.Groups["Reports"].Items["RecordReport"].Enabled = true;
                           // The canceled-record report link and its context menu entry follow the
                           // row's Canceled flag, so they appear only for a canceled record.
                           recordsExplorerBar.Groups["Reports"].Items["CanceledRecordReport"].Enabled = recordRow.Canceled;
                           canceledRecordReportCtxCommand.Visible = recordRow.Canceled;
                       }
                   }

                   //--------------------------------
                   // setting the Expenses commands
                   expensesRibbonGroup.Visible = expensesPanel.Closed == false;
                   // Expenses have no dependency check: any single expense record row can be
                   // edited or deleted.
                   editExpenseCommand.Enabled = false;
                   deleteExpenseCommand.Enabled = false;

                   if (expensesGrid.SelectedItems.Count == 1)
                   {
                       if (expensesGrid.SelectedItems[0].RowType == RowType.Record)
                       {
                           editExpenseCommand.Enabled = true;
                           deleteExpenseCommand.Enabled = true;
                       }
                   }

                   //---------------------------
                   // setting the context menus
                   //-------------------------------------
                   // setting the Contacts commands
                   contactReportCtxCommand.Enabled = false;

                   // The per-contact report link in the explorer bar is tied to the same
                   // single-record selection as the context menu entries.
                   contactsExplorerBar.Groups["Reports"].Items["ContactReport"].Enabled = false;

                   editContactCtxCommand.Enabled = false;
                   deleteContactCtxCommand.Enabled = false;

                   if (contactsGrid.SelectedItems.Count == 1)
                   {
                       if (contactsGrid.SelectedItems[0].GetRow().RowType == RowType.Record)
                       {
                           contactReportCtxCommand.Enabled = true;
                               
                           contactsExplorerBar.Groups["Reports"].Items["ContactReport"].Enabled = true;

                           editContactCtxCommand.Enabled = true;

                           OlivePressDataSet.ContactsRow contactRow =
                               ((contactsGrid.SelectedItems[0].GetRow().DataRow as DataRowView).Row as OlivePressDataSet.ContactsRow);

                           // This repeats the ribbon rule for the context menu's delete entry, so
                           // both delete paths stay consistent: no expenses and no records.
                           if (contactRow.GetExpensesRows().Length == 0 && contactRow.GetRecordsRows().Length == 0)
                           {
                               deleteContactCtxCommand.Enabled = true;
                           }
                       }
                   }

                   //--------------------------------
                   // setting the Expenses commands
                   editExpenseCtxCommand.Enabled = false;
                   deleteExpenseCtxCommand.Enabled = false;

                   // The expense context menu entries follow the same single-record rule as the
                   // ribbon expense commands.
                   if (expensesGrid.SelectedItems.Count == 1)
                   {
                       if (expensesGrid.SelectedItems[0].GetRow().RowType == RowType.Record)
                       {
                           editExpenseCtxCommand.Enabled = true;
                           deleteExpenseCtxCommand.Enabled = true;
                       }
                   }
               
            }
            catch (Exception ex)
            {
                // closing the splash screen
                OlivePress.Globals.Application.CloseSplash();

                // displaying a custom message box
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                // handle the exception
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Accessor for updating the StatusBar
        /// </summary>
        private void UpdateStatusBar()
        {
            // The panel shows today's long date, five spaces, then the current short time, both
            // formatted in the current culture; timer_Tick calls this repeatedly to keep it
            // current.
            try
            {
                 dateTimeSBPanel.Text = DateTime.Today.ToLongDateString() + "     " + DateTime.Now.ToShortTimeString();
            }
            catch (Exception ex)
            {
                // closing the splash screen
                OlivePress.Globals.Application.CloseSplash();

                // displaying a custom message box
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // handle the exception
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Acts only on the first open data panel, checked in the order contacts, records,
        /// expenses, and toggles its filter editor panel.
        /// </summary>
        private void ToggleAdvancedFilter()
        {
            try
            {
                if (contactsPanel.Closed == false)
                {
                    // Existing filters are removed before the filter mode switches, so a filter
                    // built in one mode is not carried into the other.
                    contactsGrid.RemoveFilters();
                    contactsFilterPanel.Closed = !contactsFilterPanel.Closed;
                    // The grid's own automatic filter row is turned off while the filter editor
                    // panel is visible and turned back on when the panel is hidden; Visible is
                    // read after the toggle.
                    contactsGrid.FilterMode =
                        contactsFilterPanel.Visible ? FilterMode.None : FilterMode.Automatic;
                }
                else if (recordsPanel.Closed == false)
                {
                    recordsGrid.RemoveFilters();
                    recordsFilterPanel.Closed = !recordsFilterPanel.Closed;
                    recordsGrid.FilterMode =
                        recordsFilterPanel.Visible ? FilterMode.None : FilterMode.Automatic;
                }
                else if (expensesPanel.Closed == false)
                {
                    expensesGrid.RemoveFilters();
                    expensesFilterPanel.Closed = !expensesFilterPanel.Closed;
                    expensesGrid.FilterMode =
                        expensesFilterPanel.Visible ? FilterMode.None : FilterMode.Automatic;
                }

                // Refreshes the ribbon so that the advanced filter command's check mark matches
                // the new state of the filter panel.
                UpdateCommands();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Clears the filters of the first open grid only, using the same panel order as
        /// ToggleAdvancedFilter.
        /// </summary>
        private void ClearFilters()
        {
            try
            {
                if (contactsPanel.Closed == false)
                {
                    contactsGrid.RemoveFilters();
                }
                else if (recordsPanel.Closed == false)
                {
                    recordsGrid.RemoveFilters();
                }
                else if (expensesPanel.Closed == false)
                {
                    expensesGrid.RemoveFilters();
                }

                // Removing filters can change which rows are shown and selected, so command states
                // are recomputed afterwards.
                UpdateCommands();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Opens the settings dialog and then applies its results. A grid reset happens whatever
        /// the dialog result is, while a data reload and the settings-driven columns are applied
        /// only on OK.
        /// </summary>
        private void ShowSettings()
        {
            try
            {
                SettingsForm sf = new SettingsForm();
                DialogResult dr = sf.ShowDialog();
                sf.Dispose();

                // has the database changed?
                // do we have to reset the grids?
                // these 2 conditions are not independent: 
                //    if the user resets the grid, the external database must be reaccessed
                //    and all information loaded again to create the grids accord to settings
                if (sf.ResetGridSettings == true)
                {
                    // resetting the grid settings
                    contactsGrid.ResetComponentSettings();
                    recordsGrid.ResetComponentSettings();
                    expensesGrid.ResetComponentSettings();

                    // These global flags request a reset of the other grids that live outside this
                    // form.
                    OlivePress.Globals.Application.ResetContactRecordsGrid = true;
                    OlivePress.Globals.Application.ResetOriginPlacesGrid = true;
                }

                if (dr == DialogResult.OK)
                {
                    // The data is reloaded only when the database file name changed, and the wait
                    // cursor is shown while it loads; the finally block restores the cursor.
                    if (sf.DatabaseFileNameChanged == true)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // After the reload, the Daco columns and the oil quality expressions are
                        // applied again so they reflect the newly saved settings.
                        Data.FillAllData();
                    }

                    // setting the dacoControls settings
                    SetDacoControls();

                    // setting the oil quality column expression
                    // this expression may change between different companies using the product
                    SetOilQualityExpression();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Routes a double-clicked or commanded grid row to the matching edit dialog by the grid
        /// table key, passing the row's ID parsed from its text value.
        /// </summary>
        private void EditData(GridEXRow row)
        {
            try
            {
                // Group headers and other non-record rows are ignored, so double-clicking a group
                // header does nothing.
                if (row.RowType == RowType.Record)
                {
                    // A table key other than the three listed falls through with no action.
                    switch (row.Table.Key)
                    {
                        case "Contacts":
                            {
                                // A null cell value would throw during ToString; the catch block
                                // below then shows the general message with the exception text
                                // appended.
                                EditContact(int.Parse(row.Cells["ContactID"].Value.ToString()));

                                break;
                            }
                        case "Records":
                            {
                                EditRecord(int.Parse(row.Cells["RecordID"].Value.ToString()));

                                break;
                            }
                        case "Expenses":
                            {
                                EditExpense(int.Parse(row.Cells["ExpenseID"].Value.ToString()));

                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage + ex.Message, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void ShowAboutForm()
        {
            try
            {
                // displaying the about form
                AboutForm aboutForm = new AboutForm();
                aboutForm.ShowDialog();
                aboutForm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Shows a custom super tip for the ribbon button under the cursor, using the button's Text
        /// as the header and its Description as the body.
        /// </summary>
        private void ribbon_MouseHover(object sender, EventArgs e)
        {
            CommandBase command = ribbon.GetCommandAt(Cursor.Position.X, Cursor.Position.Y);

            // The exact type comparison excludes any subclass of ButtonCommand, as well as other
            // command kinds.
            if (command != null && command.GetType() == typeof(Janus.Windows.Ribbon.ButtonCommand))
            {
                Janus.Windows.Ribbon.ButtonCommand button = (ButtonCommand)command;

                // A button gets a tip only if it has SuperTipSettings and a non-empty Description;
                // any tip already showing is hidden first so two never overlap.
                if (button.SuperTipSettings != null && button.Description != "")
                {
                    superTip.HideActiveToolTip();

                    SuperTipSettings sts = new SuperTipSettings();
                    sts.Text = button.Description;
                    sts.HeaderText = button.Text;

                    superTip.Show(sts);
                }
            }
        }

        /// <summary>
        /// mandatory is true when there is no usable database at startup: cancelling the dialog
        /// then closes the main form instead of returning to it.
        /// </summary>
        private void ShowChangeDatabaseForm(bool mandatory)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // displaying the database connection previos
                ChangeDatabaseForm df = new ChangeDatabaseForm(mandatory);

                // The data is reloaded only when the dialog returns OK and the file name really
                // changed; OK with the same file keeps the loaded data.
                if (df.ShowDialog() == DialogResult.OK)
                {
                    if (df.DatabaseFileNameChanged == true)
                    {
                        // the database has been changed
                        // refreshing the data to display
                        RefreshData();
                    }
                }
                else
                {
                    // this is only the case where we must not continue operations
                    // we reach this point because we reset everything!!!
                    if (mandatory == true)
                    {
                        // Closing here ends the application when the dialog is cancelled at
                        // startup; MainForm_Load then finds no database and returns.
                        Close();
                    }
                }
                df.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads every table from the database file and recomputes the totals, but only if the
        /// file is found; otherwise it shows a warning naming the folder.
        /// </summary>
        private void RefreshData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The folder and the file name are joined by plain concatenation, so the folder
                // value must carry its trailing separator.
                if (File.Exists(Data.DatabaseFilePath +
                    Resources.DatabaseFileName))
                {
                    // updating all information
                    Data.FillAllData();

                    // The totals labels are not bound to the data, so they must be recomputed
                    // after every reload.
                    ShowTotals();
                }
                else
                {
                    MessageBox.Show(string.Format(Resources.DatabaseNotFoundMessage, Data.DatabaseFilePath),
                        OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ShowCompanyDataForm()
        {
            try
            {
                // displaying the company data form
                CompanyLogoForm clf = new CompanyLogoForm();
                clf.ShowDialog();
                clf.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Opens the field chooser for the first visible grid, in the order contacts, records,
        /// expenses, and first allows columns to be removed so the chooser can hide them.
        /// </summary>
        private void EditColumns()
        {
            try
            {
                // which datagrid needs updating?
                if (contactsPanel.Visible == true)
                {
                    contactsGrid.AllowRemoveColumns = InheritableBoolean.True;
                    contactsGrid.ShowFieldChooser(this, Resources.FieldsText,
                        contactsGrid.RootTable, true);
                }
                else if (recordsPanel.Visible == true)
                {
                    recordsGrid.AllowRemoveColumns = InheritableBoolean.True;
                    recordsGrid.ShowFieldChooser(this, Resources.FieldsText,
                        recordsGrid.RootTable, true);
                }
                else if (expensesDataPanel.Visible == true)
                {
                    expensesGrid.AllowRemoveColumns = InheritableBoolean.True;
                    expensesGrid.ShowFieldChooser(this, Resources.FieldsText,
                        expensesGrid.RootTable, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        
        /// <summary>
        /// Expands the groups and the child records of the first visible grid; the wait cursor
        /// covers large grids and is restored in finally.
        /// </summary>
        private void ExpandAll()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // which datagrid needs updating?
                if(contactsPanel.Visible == true)
                {
                    contactsGrid.ExpandGroups();
                    contactsGrid.ExpandRecords();
                }        
                else if (recordsPanel.Visible == true)
                {
                    recordsGrid.ExpandGroups();
                    recordsGrid.ExpandRecords();
                }
                else if (expensesPanel.Visible == true)
                {
                    expensesGrid.ExpandGroups();
                    expensesGrid.ExpandRecords();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
         
        /// <summary>
        /// Mirrors ExpandAll: collapses the groups and the records of the first visible grid only.
        /// </summary>
        private void CollapseAll()
        {
            try
            {
            Cursor.Current = Cursors.WaitCursor;

                // which datagrid needs updating?
                if (contactsPanel.Visible == true)
                {
                    contactsGrid.CollapseGroups();
                    contactsGrid.CollapseRecords();
                }
                else if (recordsPanel.Visible == true)
                {
                    recordsGrid.CollapseGroups();
                    recordsGrid.CollapseRecords();
                }
                else if (expensesPanel.Visible == true)
                {
                    expensesGrid.CollapseGroups();
                    expensesGrid.CollapseRecords();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The expressions come from Data and can change when the settings change, so ShowSettings
        /// calls this again after the dialog returns OK.
        /// </summary>
        private void SetOilQualityExpression()
        {
            try
            {
                // it is done only here but not in the service method
                // because some settigns may be changed and set again on the application

                Data.DataSet.Records.OilQualityTitleColumn.Expression = Data.OilQualityTitleExpression;
                // Assigning a DataColumn.Expression turns the column into a computed column, so
                // every records row is recalculated from the new expression.
                Data.DataSet.Records.OilQualityColumn.Expression = Data.OilQualityExpression;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Shows or hides the Daco and DacoFactor columns of the records grid according to the
        /// first Settings row.
        /// </summary>
        private void SetDacoControls()
        {
            try
            {
                // With no Settings row the columns keep whatever visibility the saved layout gave
                // them, and Settings[0] is never read on an empty table.
                if (Data.DataSet.Settings.Rows.Count > 0)
                {
                    // changed to keep the imported data structure
                    recordsGrid.RootTable.Columns["Daco"].Visible = Data.DataSet.Settings[0].EnableDaco;
                    recordsGrid.RootTable.Columns["DacoFactor"].Visible = Data.DataSet.Settings[0].EnableDaco;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Calculates the totals for wrist, oil and oil core
        /// </summary>
        private void ShowTotals()
        {
            // Each sum covers only the rows whose Canceled is False, so canceled records never
            // count toward the totals.
            try
            {
                object wristSumValue = Data.DataSet.Records.Compute("SUM(Wrist)", "Canceled=False");
                object oilSumValue = Data.DataSet.Records.Compute("SUM(Oil)", "Canceled=False");
                object oilCoreSumValue = Data.DataSet.Records.Compute("SUM(OilCore)", "Canceled=False");
                object oilCoreFpaSumValue = Data.DataSet.Records.Compute("SUM(OilCoreFPA)", "Canceled=False");

                // Compute returns DBNull when no row matches, for example when every record is
                // canceled, and that case is turned into "0". For example, two active records with
                // Wrist 100 and 250 show "350" followed by the kilograms text.
                int sumWrist = int.Parse(wristSumValue != DBNull.Value ? wristSumValue.ToString() : "0");
                int sumOil = int.Parse(oilSumValue != DBNull.Value ? oilSumValue.ToString() : "0");
                int sumOilCore = int.Parse(oilCoreSumValue != DBNull.Value ? oilCoreSumValue.ToString() : "0");
                double sumOilCoreFPA = double.Parse(oilCoreFpaSumValue != DBNull.Value ? oilCoreFpaSumValue.ToString() : "0");


                totalWristLbl.Text = sumWrist.ToString() + " " + Resources.KilogramsText;
                totalOilLbl.Text = sumOil.ToString() + " " + Resources.KilogramsText;
                totalOilCoreLbl.Text = sumOilCore.ToString() + " " + Resources.KilogramsText;
                // The "c" format writes the OilCoreFPA sum as a currency amount in the current
                // culture.
                totalOilCoreFpaLbl.Text = sumOilCoreFPA.ToString("c");
            }
            catch(CaughtedException ex)
            {
                MessageBox.Show(ex.Message, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(ex);
            }
        }


        #endregion Methods        

        #region Events

        /// <summary>
        /// Startup sequence: ensure a database exists, load the data, bind the grids, restore their
        /// layouts, apply the settings-driven columns, show the totals, and select the intro panel.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A first start has no database folder yet; the program goes on only once the
                // chosen folder holds the database file.
                Func<bool> databaseFound = () => File.Exists(OlivePress.Globals.Application.DataPath + "DatabaseFilePath.txt") &&
                    File.Exists(Data.DatabaseFilePath + Resources.DatabaseFileName);
                // The lambda is evaluated twice on purpose: once before the change database dialog
                // and once after, because the dialog can set a new Data.DatabaseFilePath.
                if (!databaseFound())
                {
                    OlivePress.Globals.Application.CloseSplash();
                    ShowChangeDatabaseForm(true);
                    // If the user still provided no database, loading stops here and the form is
                    // left to close, which ShowChangeDatabaseForm(true) started after a cancel.
                    if (!databaseFound())
                        return;
                }

                // The data must be filled before the binding sources are pointed at the DataSet
                // and before the grid layouts are loaded onto the bound columns.
                Data.FillAllData();
                contactsBindingSource.DataSource = Data.DataSet;
                recordsBindingSource.DataSource = Data.DataSet;
                expensesBindingSource.DataSource = Data.DataSet;

                // The layouts are restored before SetDacoControls runs, so the Settings row, not
                // the saved layout, decides the Daco columns.
                LoadContactsGridLayout();
                LoadRecordsGridLayout();
                LoadExpensesGridLayout();

                // The Settings row decides the Daco columns over a saved layout.
                SetOilQualityExpression();
                SetDacoControls();

                ShowTotals();
                totalsCaptionPane.Visible = true;
                Text = OlivePress.Globals.Application.AssemblyTitle;

                // The program starts on the intro panel.
                navigationPanel.SelectedPanel = introNavigationPanel;
                // Command states are computed once for the starting panel, and the status bar is
                // filled before the first timer tick.
                UpdateCommands();
                UpdateStatusBar();
            }
            catch (CaughtedException ex)
            {
                OlivePress.Globals.Application.CloseSplash();
                MessageBox.Show(ex.Message, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                OlivePress.Globals.Application.CloseSplash();
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// The splash is closed once the form is first shown, and the main window is brought to the
        /// front.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            OlivePress.Globals.Application.CloseSplash();
            Activate();
        }

        /// <summary>
        /// Saves the three grid layouts and then the application settings. Errors are only
        /// recorded, not shown, and e.Cancel is never set, so closing always goes ahead.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SaveContactsGridLayout();
                SaveRecordsGridLayout();
                SaveExpensesGridLayout();
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Only unmodified or Shift/Alt combinations are handled, since !e.Control excludes Ctrl;
        /// Ctrl+F keys are left to the ribbon.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 to F6 choose the navigator panels, as their captions show; the commands' own
            // shortcut keys (Ctrl+F3, Ctrl+F4, Ctrl+F5) are raised by the ribbon.
            UIPanel[] panels = { introNavigationPanel, contactsNavigationPanel, recordsNavigationPanel,
                expensesNavigationPanel, reportsNavigationPanel };
            if (!e.Control && e.KeyCode >= Keys.F2 && e.KeyCode <= Keys.F6)
            {
                // The Keys values F2 to F6 are consecutive, so the offset indexes the array. For
                // example, F4 minus F2 is 2, which selects recordsNavigationPanel.
                navigationPanel.SelectedPanel = panels[e.KeyCode - Keys.F2];
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each tick rewrites the status bar date and time through UpdateStatusBar.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            UpdateStatusBar();
        }

        /// <summary>
        /// Dispatches ribbon commands by their Key string; a key not listed here does nothing, so a
        /// new ribbon command needs a case added.
        /// </summary>
        private void ribbon_CommandClick(object sender, CommandEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                switch (e.Command.Key)
                {
                    case "NewContact": NewContact(); break;
                    // The edit cases read SelectedItems[0] directly; they rely on UpdateCommands
                    // enabling these commands only when exactly one record row is selected.
                    case "EditContact": EditData(contactsGrid.SelectedItems[0].GetRow()); break;
                    case "DeleteContact": DeleteContact(); break;
                    case "NewRecord": NewRecord(); break;
                    case "DeleteRecord": DeleteRecord(); break;
                    case "NewExpense": NewExpense(); break;
                    case "EditExpense": EditData(expensesGrid.SelectedItems[0].GetRow()); break;
                    case "DeleteExpense": DeleteExpense(); break;
                    case "AdvancedFilter": ToggleAdvancedFilter(); break;
                    case "ClearFilters": ClearFilters(); break;
                    case "RefreshData": RefreshData(); break;
                    case "RecordReport": ShowRecordReport(); break;
                    case "Settings": ShowSettings(); break;
                    case "CompanyLogo": ShowCompanyDataForm(); break;
                    case "ChangeDatabase": ShowChangeDatabaseForm(false); break;
                    case "AboutApp": ShowAboutForm(); break;
                    case "Exit": Close(); break;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs when the navigator selection changes and opens the data panels that belong to the
        /// chosen navigator entry.
        /// </summary>
        private void panelManager_GroupSelectedPanelChanged(object sender, GroupSelectedPanelChangedEventArgs e)
        {
            try
            {
                // Each navigator panel opens its own data panel and closes the others.
                introPanel.Closed = e.Panel != introNavigationPanel;
                // Each chained assignment gives the outer panel and its data panel the same Closed
                // value. For example, choosing recordsNavigationPanel opens recordsPanel and
                // recordsDataPanel and closes the contacts, expenses, intro and reports panels.
                contactsPanel.Closed = contactsDataPanel.Closed = e.Panel != contactsNavigationPanel;
                recordsPanel.Closed = recordsDataPanel.Closed = e.Panel != recordsNavigationPanel;
                expensesPanel.Closed = expensesDataPanel.Closed = e.Panel != expensesNavigationPanel;
                reportsPanel.Closed = e.Panel != reportsNavigationPanel;

                // UpdateCommands reads the Closed flags, so it must run after they are set to show
                // the matching ribbon groups.
                UpdateCommands();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Keeps the command states in step with whichever grid's selection changed.
        /// </summary>
        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            UpdateCommands();
        }

        /// <summary>
        /// Double-clicking a row edits it through EditData, which ignores group rows.
        /// </summary>
        private void grid_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            EditData(e.Row);
        }

        /// <summary>
        /// Opens the monthly oil production report form, and logs any error after showing the
        /// general message.
        /// </summary>
        private void montlyOilProductionReportLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OlivePress.Reporting.Reports.ShowMontlyOilProductionReportForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Events

        #region Contacts Handling

        /// <summary>
        /// Passing null to ContactForm opens it for a new contact rather than an existing one.
        /// </summary>
        private void NewContact()
        {           
            try
            {
                // displaying the contact form
                ContactForm cf = new ContactForm(null);
                cf.ShowDialog();
                cf.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Opens ContactForm for the given ID, with this form as the owner of the dialog.
        /// </summary>
        private void EditContact(int contactID)
        {
            try
            {
                // displaying the contact form
                ContactForm cf = new ContactForm(contactID);

                cf.ShowDialog(this);
                cf.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Deletes the selected contact after a Yes confirmation. UpdateCommands offers this only
        /// for a contact with no linked expenses or records.
        /// </summary>
        private void DeleteContact()
        {
            try
            {
                // we need user confirmation to delete row
                if (MessageBox.Show(Resources.DeleteDataConfirmation,
                    OlivePress.Globals.Application.AssemblyTitle, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    // first delete from grid Row
                    contactsGrid.SelectedItems[0].GetRow().Delete();

                    // The grid row deletion marks the bound DataRow as deleted, and SaveAllData
                    // then writes the change to the database.
                    Data.SaveAllData();
                }
            }
            catch (Exception ex)
            {
                // If the delete or the save fails, the pending changes are rejected so the grid
                // and the DataSet do not keep a row that is marked deleted but not saved.
                Data.RejectChangesSafely();
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Builds a report for the first selected contact only, together with the full Records
        /// table.
        /// </summary>
        private void ShowContactReport()
        {
            try
            {             
                // getting the selected contact
                // only the first selected contact is reported
                int contactID = int.Parse(contactsGrid.SelectedItems[0].GetRow().Cells["ContactID"].Value.ToString());

                OlivePressDataSet.ContactsRow contactRow =
                    Data.DataSet.Contacts.FindByContactID(contactID);

                // Merge copies the contact row into a new, separate DataSet, so the report
                // receives a Contacts table holding just this one contact.
                OlivePressDataSet tmpDS = new OlivePressDataSet();
                tmpDS.Merge(new OlivePressDataSet.ContactsRow[] { contactRow });

                Reports.ShowContactReportForm(tmpDS.Contacts, Data.DataSet.Records);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Reports the selected contact record rows, or every contact row in the grid when no
        /// record row is selected.
        /// </summary>
        private void ShowContactsReport()
        {
            try
            {
                OlivePressDataSet.ContactsRow[] contacts = new OlivePressDataSet.ContactsRow[0];

                // geting the contacts data
                // if one or more rows are selected on the grid
                // we display only thoses selected and not the hold data set
                // so we must check if any row is selected

                List<int> contactsIDs = new List<int>();

                // Group header rows can be selected too, so only selected rows of type Record
                // contribute IDs.
                for (int i = 0; i < contactsGrid.RowCount; i++)
                {
                    if (contactsGrid.GetRow(i).RowType == RowType.Record &&  
                        contactsGrid.GetRow(i).Selected == true)
                    {
                        contactsIDs.Add(int.Parse(contactsGrid.GetRow(i).Cells["ContactID"].Value.ToString()));
                    }
                }

                // When nothing usable is selected, every contact row of the grid is reported; the
                // entries that group rows leave empty are dropped.
                if (contactsGrid.SelectedItems.Count > 0 && contactsIDs.Count > 0)
                {
                    // If a selected ID were missing from the Contacts table, FindByContactID would
                    // place a null in this array.
                    contacts = new OlivePressDataSet.ContactsRow[contactsIDs.Count];

                    for (int i = 0; i < contactsIDs.Count; i++)
                    {
                        contacts[i] = Data.DataSet.Contacts.FindByContactID(contactsIDs[i]);
                    }
                }
                else
                {
                    // The array is sized by the grid row count, so slots at non-record positions
                    // stay null. For example, one group header and two contacts give 3 slots, and
                    // FindAll keeps 2 of them.
                    contacts = new OlivePressDataSet.ContactsRow[contactsGrid.RowCount];

                    for (int i = 0; i < contactsGrid.RowCount; i++)
                    {
                        if (contactsGrid.GetRow(i).RowType != RowType.Record) continue;
                        int contactID = int.Parse(contactsGrid.GetRow(i).Cells["ContactID"].Value.ToString());

                        OlivePressDataSet.ContactsRow contactRow =
                            Data.DataSet.Contacts.FindByContactID(contactID);

                        contacts[i] = contactRow;
                    }
                    contacts = Array.FindAll(contacts, contactRow => contactRow != null);
                }

                // The chosen rows are merged into a new DataSet so the report sees only those
                // contacts.
                OlivePressDataSet tmpDs = new OlivePressDataSet();
                tmpDs.Merge(contacts);

                Reports.ShowContactsReportForm(tmpDs.Contacts);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Opens the contacts report over the whole Contacts table of Data.DataSet.
        /// </summary>
        private void ShowCompleteContactsReport()
        {
            try
            {
                OlivePressDataSet.ContactsRow[] contacts =
                    new OlivePressDataSet.ContactsRow[contactsGrid.RowCount];

                for (int i = 0; i < contactsGrid.RowCount; i++)
                {                   
                    int contactID = int.Parse(contactsGrid.GetRow(i).Cells["ContactID"].Value.ToString());

                    OlivePressDataSet.ContactsRow contactRow =
                        Data.DataSet.Contacts.FindByContactID(contactID);

                    contacts[i] = contactRow;
                }

                Reports.ShowContactsReportForm(Data.DataSet.Contacts);                
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// A right click on the contacts grid shows its context menu, whose entries UpdateCommands
        /// has already set for the current selection.
        /// </summary>
        private void contactsGrid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // diplaying the context menu
                    conctactsContextMenu.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, OlivePress.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Contacts Handling      
    }
}
