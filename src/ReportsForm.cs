/*
 * A dialog that collects options for one report and records which action the user chose: preview,
 * print, PDF export or page setup. The constructor fills the date pickers and sort lists with
 * defaults, hides the tab headers and shows only the page that matches the requested ReportType.
 * The caller reads Result and the matching read-only properties after the dialog closes.
 * ValueChanged handlers keep each "to" date from falling before its "from" date, and closing the
 * form writes the record-page choices back to the application settings.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OlivePress
{
    public partial class ReportsForm : Form
    {
        /// <summary>
        /// Set only by the button handlers. Cancelling leaves it at the enum's zero value, so
        /// callers must check it before acting on the option properties.
        /// </summary>
        private ReportsFormResult result;

        public ReportsFormResult Result
        {
            get { return this.result; }
        }

        public DateTime ContactRecordsFromDate
        {
            get
            {
                return this.contactRecordsFromDateDtPick.Value;
            }
        }

        public DateTime ContactRecordsToDate
        {
            get
            {
                return this.contactRecordsToDateDtPick.Value;
            }
        }

        public string ContactsSort
        {
            get
            {
                // SelectedValue comes from the "Value" column of the bound table, e.g. "FullName".
                // It is empty when no row is selected.
                if (this.contactsSortCmbBox.SelectedValue != null)
                {
                    return this.contactsSortCmbBox.SelectedValue.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        public DateTime RecordsReportFromDate
        {
            get
            {
                return this.recordsFromDateDtPick.Value;
            }
        }

        public DateTime RecordsReportToDate
        {
            get
            {
                return this.recordsToDateDtPick.Value;
            }
        }

        public bool ShowRecordsYearlyGroup
        {
            get
            {
                return this.showRecordsYearlyGroupChkBox.Checked;
            }
        }

        public bool ShowRecordsMontlyGroup
        {
            get
            {
                return this.showRecordsMonthlyGroupChkBox.Checked;
            }
        }

        public bool ShowRecordsDailyGroup
        {
            get
            {
                return this.showRecordsDailyGroupChkBox.Checked;
            }
        }

        public bool ShowRecordsDetails
        {
            get
            {
                return this.showRecordsDetailsChkBox.Checked;
            }
        }

        public DateTime TotalAmountsReportFromDate
        {
            get
            {
                return this.totalAmountsFromDateDtPick.Value;
            }
        }

        public DateTime TotalAmountsReportToDate
        {
            get
            {
                return this.totalAmountsToDateDtPick.Value;
            }
        }

        public string ContactsRecordStatusReportSort
        {
            get
            {
                if (this.contactsRecordStatusReportSortCmbBox.SelectedValue != null)
                {
                    return this.contactsRecordStatusReportSortCmbBox.SelectedValue.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        public DateTime ContactsRecordStatusReportFromDate
        {
            get
            {
                return this.contactsRecordStatusFromDateDtPick.Value;
            }
        }

        public DateTime ContactsRecordStatusReportToDate
        {
            get
            {
                return this.contactsRecordStatusToDateDtPick.Value;
            }
        }

        public DateTime ExpensesReportFromDate
        {
            get
            {
                return this.expensesFromDateDtPick.Value;
            }
        }

        public DateTime ExpensesReportToDate
        {
            get
            {
                return this.expensesToDateDtPick.Value;
            }
        }

        public bool ShowExpensesYearlyGroup
        {
            get
            {
                return this.showExpensesYearlyGroupChkBox.Checked;
            }
        }

        public bool ShowExpensesMontlyGroup
        {
            get
            {
                return this.showExpensesMonthlyGroupChkBox.Checked;
            }
        }

        public bool ShowExpensesDailyGroup
        {
            get
            {
                return this.showExpensesDailyGroupChkBox.Checked;
            }
        }

        public bool ShowExpensesDetails
        {
            get
            {
                return this.showExpensesDetailsChkBox.Checked;
            }
        }

        public DateTime MontlyOilProductionMonth
        {
            get
            {
                return this.monthlyOilProductionMonthDtPick.Value;
            }
        }

        public DateTime MontlyOilProductionPeriodStart
        {
            get
            {
                return monthlyOilProductionPeriodStartDtPick.Value;
            }
        }

        public Reporting.RecordDocumentType RecordDocumentType
        {
            get
            {
                // The item values are "A4" and "Preprinted", and A4.ToString() yields "A4".
                // Convert.ToString turns a null selection into an empty string, so no selection
                // and every value other than "A4" map to Preprinted.
                if (Convert.ToString(this.recordDocumentTypeCmbBox.SelectedValue) == OlivePress.Reporting.RecordDocumentType.A4.ToString())
                {
                    return OlivePress.Reporting.RecordDocumentType.A4;
                }
                else
                {
                    return OlivePress.Reporting.RecordDocumentType.Preprinted;
                }
            }
        }

        public ReportsForm(ReportType reportType = ReportType.General)
        {
            InitializeComponent();

            try
            {
                // With the headers hidden, the user cannot switch pages. Only the page picked in
                // the switch below is reachable.
                this.optionsTab.ShowTabs = false;

                // One DataTable instance feeds both sort combos. Its Text column is displayed and
                // its Value column is what ContactsSort and ContactsRecordStatusReportSort return.
                DataTable contactsTable = new DataTable();
                contactsTable.Columns.Add("Text", typeof(string));
                contactsTable.Columns.Add("Value", typeof(string));
                contactsTable.Rows.Add("Κωδικός Πελάτη", "ContactID");
                contactsTable.Rows.Add("Ονοματεπώνυμο", "FullName");
                contactsTable.Rows.Add("Περιοχή Κατοικίας", "Region");

                // Assigning From fires contactRecordsFromDateDtPick_ValueChanged. That handler may
                // move To up to From before the next line sets To to the month's end. Example:
                // today 15 March gives 1 March, then 1 April minus one day, which is 31 March.
                this.contactRecordsFromDateDtPick.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                this.contactRecordsToDateDtPick.Value = this.contactRecordsFromDateDtPick.Value.AddMonths(1).AddDays(-1);
                this.contactsSortCmbBox.DataSource = contactsTable;
                this.contactsSortCmbBox.DisplayMember = "Text";
                this.contactsSortCmbBox.ValueMember = "Value";

                this.contactsRecordStatusReportSortCmbBox.DataSource = contactsTable;
                this.contactsRecordStatusReportSortCmbBox.DisplayMember = "Text";
                this.contactsRecordStatusReportSortCmbBox.ValueMember = "Value";

                // Restores the choices saved by ReportsForm_FormClosing, so the record page
                // reopens with the last used document type and print-dialog setting.
                this.recordDocumentTypeCmbBox.SelectedValue = Properties.Settings.Default.RecordDocumentType;
                this.bypassRecordReportPrintDialogChkBox.Checked = Properties.Settings.Default.BypassRecordReportPrintDialog;

                // This assignment triggers recordsFromDateDtPick_ValueChanged, which sets To's
                // MinDate to the 2nd of the month. The month's last day, set next, is always at or
                // above that minimum.
                this.recordsFromDateDtPick.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                this.recordsToDateDtPick.Value = this.recordsFromDateDtPick.Value.AddMonths(1).AddDays(-1);

                // Covers the whole current year, e.g. 1 January through 31 December, which is 1
                // January of the next year minus one day.
                this.totalAmountsFromDateDtPick.Value = new DateTime(DateTime.Today.Year, 1, 1);
                this.totalAmountsToDateDtPick.Value = this.totalAmountsFromDateDtPick.Value.AddYears(1).AddDays(-1);

                this.contactsRecordStatusFromDateDtPick.Value = new DateTime(DateTime.Today.Year, 1, 1);
                // The end date is derived from the total-amounts picker, which holds the same 1
                // January at this point. This line must stay after the total-amounts lines above.
                this.contactsRecordStatusToDateDtPick.Value = this.totalAmountsFromDateDtPick.Value.AddYears(1).AddDays(-1);

                // Expenses default to the current calendar month. No ValueChanged handler is wired
                // to these pickers, so neither date constrains the other.
                this.expensesFromDateDtPick.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                this.expensesToDateDtPick.Value = this.expensesFromDateDtPick.Value.AddMonths(1).AddDays(-1);

                this.monthlyOilProductionMonthDtPick.Value = DateTime.Now;
                // The season starts on the last 1 October up to today. Its ValueChanged sets the
                // declaration month's MinDate, so this line must run after the month picker is
                // set.
                this.monthlyOilProductionPeriodStartDtPick.Value = new DateTime(DateTime.Now.Month >= 10 ? DateTime.Now.Year : DateTime.Now.Year - 1, 10, 1);

                // General hides the whole options group content, leaving only the action buttons.
                // Each other case shows the single page whose settings the caller will read.
                switch (reportType)
                {
                    case ReportType.General:
                        this.optionsTab.Visible = false;
                        break;

                    case ReportType.Contact:
                        this.optionsTab.SelectedTab = this.contactTabPage;
                        break;

                    case ReportType.Record:
                        this.optionsTab.SelectedTab = this.recordTabPage;
                        break;

                    case ReportType.Contacts:
                        this.optionsTab.SelectedTab = this.contactsTabPage;
                        break;

                    case ReportType.Records:
                        this.optionsTab.SelectedTab = this.recordsTabPage;
                        break;

                    case ReportType.TotalAmounts:
                        this.optionsTab.SelectedTab = this.totalAmountsTabPage;
                        break;

                    case ReportType.ContactsRecordStatus:
                        this.optionsTab.SelectedTab = this.contactsRecordStatusTabPage;
                        break;

                    case ReportType.Expenses:
                        this.optionsTab.SelectedTab = this.expensesTabPage;
                        break;

                    case ReportType.MonthlyOilProduction:
                        this.optionsTab.SelectedTab = this.monthlyOilProductionTabPage;
                        break;
                }
            }
            catch (CaughtedException cEx)
            {
                MessageBox.Show(cEx.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                // Resets the cursor on every path, including after an error.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// previewBtn, printBtn and exportPdfBtn all carry DialogResult.OK in the designer. Each
        /// handler only records its action before closing, and the caller tells them apart through
        /// Result.
        /// </summary>
        private void previewBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.result = ReportsFormResult.Preview;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.result = ReportsFormResult.Print;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Runs for every close, including Cancel and the page-setup button. e.Cancel is never set,
        /// so an error while storing settings is reported but the form still closes.
        /// </summary>
        private void ReportsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // These values are read back by the constructor the next time the dialog opens, on
                // any close path, including cancel; a combo with no item chosen saves Preprinted.
                Properties.Settings.Default.RecordDocumentType = this.RecordDocumentType.ToString();
                Properties.Settings.Default.BypassRecordReportPrintDialog = this.bypassRecordReportPrintDialogChkBox.Checked;
            }
            catch (CaughtedException cEx)
            {
                MessageBox.Show(cEx.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void exportPdfBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.result = ReportsFormResult.ExportPdf;
                this.Close();
            }
            catch (CaughtedException cEx)
            {
                MessageBox.Show(cEx.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void optionsTab_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
        }

        /// <summary>
        /// This handler does not call Close itself. button2 has DialogResult.OK in the designer, so
        /// a modal dialog still ends on this click, and the caller sees PageSetup in Result.
        /// </summary>
        private void pageSettingsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.result = ReportsFormResult.PageSetup;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Forces To to be at least one day after From. Example: From of 1 January 2024 makes 2
        /// January 2024 the earliest allowed To.
        /// </summary>
        private void totalAmountsFromDateDtPick_ValueChanged(object sender, EventArgs e)
        {
            this.totalAmountsToDateDtPick.MinDate = this.totalAmountsFromDateDtPick.Value.AddDays(1);
        }

        /// <summary>
        /// Applies the same one-day-after rule to the contacts record status range.
        /// </summary>
        private void contactsRecordStatusFromDateDtPick_ValueChanged(object sender, EventArgs e)
        {
            this.contactsRecordStatusToDateDtPick.MinDate = this.contactsRecordStatusFromDateDtPick.Value.AddDays(1);
        }

        /// <summary>
        /// Unlike the other range handlers, this one does not set a MinDate. It pushes To forward
        /// to equal From whenever To would precede it, so a single-day range is allowed here.
        /// </summary>
        private void contactRecordsFromDateDtPick_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if(this.contactRecordsToDateDtPick.Value < this.contactRecordsFromDateDtPick.Value)
                {
                    this.contactRecordsToDateDtPick.Value = this.contactRecordsFromDateDtPick.Value;
                }
            }
            catch (CaughtedException cEx)
            {
                MessageBox.Show(cEx.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Records use the MinDate approach, so To must be at least one day after From.
        /// </summary>
        private void recordsFromDateDtPick_ValueChanged(object sender, EventArgs e)
        {
            this.recordsToDateDtPick.MinDate = this.recordsFromDateDtPick.Value.AddDays(1);
        }

        /// <summary>
        /// Wired to both monthly oil production pickers. The declaration month's minimum therefore
        /// follows the period start whenever either value changes. Both pickers display only month
        /// and year, but the minimum is the full start date; a start of 1 October 2023 blocks any
        /// month before October 2023.
        /// </summary>
        private void monthlyOilProductionDtPicks_ValueChanged(object sender, EventArgs e)
        {
            this.monthlyOilProductionMonthDtPick.MinDate = monthlyOilProductionPeriodStartDtPick.Value;
        }

        /// <summary>
        /// Giving the print button focus on show lets Enter trigger printing straight away, because
        /// no AcceptButton is set on the form.
        /// </summary>
        private void ReportsForm_Shown(object sender, EventArgs e)
        {
            this.printBtn.Select();
        }
    }
}
