/*
 * Builds, previews, prints and exports a set of C1Report reports from the application's typed data
 * set and saved user settings. One static report engine and one save dialog are shared by every
 * report kind. Each Prepare method loads a named layout from OlivePressReportsDraft.xml in the
 * application folder, sets printer settings, and then either binds rows or writes computed values
 * into fields. The Preview, Print and Export wrappers always call Prepare first and then hand the
 * loaded engine to PreviewDocument, PrintDocument or ExportReportToFile. Each Show…Form method
 * opens ReportsForm for one report kind and runs the action the user picked, or page setup
 * instead.
 */
using OlivePress.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Data;

namespace OlivePress.Reporting
{
    /// <summary>
    /// Report management class
    /// </summary>
    /// <ref>www.codeproject.com/KB/reporting/reporting_c1.aspx </ref>
    internal class Reports
    {
        /// <summary>
        /// Runs once, before the first use of any member of the class, so every report method
        /// shares the engine and dialog created here. If creating the engine fails, the cause is
        /// logged and a general-message exception is thrown. Because that happens inside a static
        /// constructor, the runtime wraps it in a TypeInitializationException, and every later use
        /// of the class in the same application domain fails with that same exception.
        /// </summary>
        static Reports()
        {
            // ExportReportToFile resets this dialog's filter, default extension and file name on
            // every export it shows. Those three values therefore always match the current export,
            // even though the dialog object is reused.
            saveFileDialog = new SaveFileDialog();
            
            // instantiate report
            try
            {
                // The engine starts with no layout. Field and section names such as DatesLbl or
                // YearGroupHeader exist only in particular layouts, which is why each Prepare
                // method calls Load before it touches any field.
                report = new C1.C1Report.C1Report();
            }
            catch (Exception ex)
            {
                // Record exception in the exception log
                ExceptionHandler.RecordException(ex);
                // The original exception reaches only the exception log; the caller sees only the
                // resource message text.
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Shows the print preview of the current report.
        /// </summary>
        private static void PreviewDocument()
        {
            // Shows whatever layout and data the shared engine last received from a Prepare
            // method, in a modal preview window. It loads and binds nothing itself, so it must be
            // called right after the matching Prepare call.
            try
            {
                // These are the printer settings the Prepare method took from the report's saved
                // page settings. If they name a printer that is not valid, a message is shown
                // instead of the preview, and ReportPageSetup is the way to replace them.
                if (report.Document.PrinterSettings.IsValid)
                {
                    PrintPreviewForm printPreviewForm = new PrintPreviewForm(report.Document);
                    // Application.OpenForms[0] is the first form in the application's open-forms
                    // list, used here as the main window. The preview copies its window state and
                    // then its position and size, so it opens over that window. If no form is
                    // open, the indexing throws and the catch below turns that into the general
                    // exception.
                    printPreviewForm.WindowState = Application.OpenForms[0].WindowState;
                    // Set print preview location & size same as main screen
                    // http://stackoverflow.com/questions/5819272/open-dialog-in-centre-of-the-screen
                    printPreviewForm.SetDesktopBounds(Application.OpenForms[0].DesktopBounds.X, Application.OpenForms[0].DesktopBounds.Y,
                                                      Application.OpenForms[0].DesktopBounds.Width, Application.OpenForms[0].DesktopBounds.Height);
                    // ShowDialog blocks until the preview is closed. The Dispose call right after
                    // it is needed because a form shown modally is not disposed when it closes.
                    printPreviewForm.ShowDialog();
                    printPreviewForm.Dispose();
                }
                else
                {
                    // The application's assembly title is the caption. No exception is raised, so
                    // the caller carries on as if the preview had run.
                    MessageBox.Show(Resources.InvalidPrinterError, Globals.Application.AssemblyTitle);
                }
            }
            catch (Exception ex)
            {
                // Record exception in the exception log
                ExceptionHandler.RecordException(ex);
                // Every failure, including one raised inside the preview form, reaches the caller
                // as a plain Exception that carries only the resource message; the details are in
                // the exception log.
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Prints the current report.
        /// </summary>
        /// <param name="bypassPrintDialog">Specifies whether to ignore the print dialog or not</param>
        public static void PrintDocument(bool bypassPrintDialog = false)
        {
            // Prints whatever a Prepare method last set up. When bypassPrintDialog is false, the
            // user first picks a printer and options, starting from the document's current
            // settings. When it is true, the document prints straight to those settings. In this
            // class only PrintRecordReport passes a value other than the default, taken from the
            // BypassRecordReportPrintDialog setting.
            try
            {
                // Validity is checked before either branch, so an invalid printer shows the same
                // message whether or not the dialog would have been skipped.
                if (report.Document.PrinterSettings.IsValid)
                {
                    if (!bypassPrintDialog)
                    {
                        PrintDialog printDialog = new PrintDialog();
                        // Seeding the dialog with the document's settings makes it open on the
                        // printer already chosen for this report kind, not on the system default.
                        printDialog.PrinterSettings = report.Document.PrinterSettings;
                        // Cancelling or closing the dialog prints nothing and shows no message.
                        if (printDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The wait cursor is set only once printing is committed, and this
                            // method does not restore it.
                            Cursor.Current = Cursors.WaitCursor;
                            // The printer and options chosen in the dialog are assigned to the
                            // document before Print, so they apply to this print job.
                            report.Document.PrinterSettings = printDialog.PrinterSettings;
                            report.Document.Print();
                        }
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Prints with whatever settings the Prepare method assigned, without
                        // asking the user.
                        report.Document.Print();
                    }
                }
                else
                {
                    // This is the same message as on the preview path. Nothing is printed and no
                    // exception is raised.
                    MessageBox.Show(Resources.InvalidPrinterError, Globals.Application.AssemblyTitle);
                }
            }
            catch (CaughtedException ex)
            {
                // A CaughtedException is passed on to the caller without being logged again or
                // replaced by the general message.
                throw ex;
            }
            catch (Exception ex)
            {
                // Record exception in the exception log
                ExceptionHandler.RecordException(ex);
                // Any other failure is logged and replaced by the general-message exception.
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Opens the printer selection dialog for the given page settings.
        /// </summary>
        /// <param name="pageSettings"></param>
        public static void ReportPageSetup(System.Drawing.Printing.PageSettings pageSettings)
        {
            // Lets the user choose the printer for one report kind. The PageSettings passed in are
            // the saved settings object from Properties.Settings.Default, which every Prepare
            // method for that kind reads. A change made here therefore affects that kind's later
            // previews, prints and exports. If the saved printer settings are not valid, they are
            // first repaired below.
            if (!pageSettings.PrinterSettings.IsValid)
            {
                // When at least one printer is installed, a new PrinterSettings object, which
                // targets the system default printer, replaces the invalid one.
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                {
                    pageSettings.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                    // Margins are measured in hundredths of an inch, so 50 on every side is half
                    // an inch. These margins are set only on this repair path, not on a normal
                    // page setup.
                    pageSettings.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
                }
                else
                {
                    // With no printers installed there is nothing to choose from, so the method
                    // shows a message and returns without opening the dialog.
                    MessageBox.Show(Resources.NoInstalledPrintersMessage, Globals.Application.AssemblyTitle);
                    return;
                }
            }

            // The dialog opens on the printer stored in the page settings, which may be the
            // default printer just substituted above.
            PrintDialog printDialog = new PrintDialog();
            printDialog.PrinterSettings = pageSettings.PrinterSettings;
            // On OK, the chosen printer settings replace those held in the page settings. On
            // cancel, the page settings keep what they held, including any default printer
            // substituted above.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                pageSettings.PrinterSettings = printDialog.PrinterSettings;
            }
        }

        #region Export

        /// <summary>
        /// Writes the prepared report to a file the user names. Each file type has its own separate
        /// check, so for a known type exactly one block runs, and for any other value nothing
        /// happens. Every Show…Form method in this class passes only Pdf.
        /// </summary>
        public static void ExportReportToFile(ExportFileType exportFileType)
        {
            try
            {
                // For HTML only, the logo field in the HotelDataSubreportField subreport is set so
                // it cannot shrink and its picture is clipped rather than scaled. These changes
                // stay on the loaded layout until the next Prepare call reloads it.
                if (exportFileType == ExportFileType.Html)
                {
                    report.Fields["HotelDataSubreportField"].Subreport.Fields["LogoField"].CanShrink = false;
                    report.Fields["HotelDataSubreportField"].Subreport.Fields["LogoField"].PictureScale = C1.C1Report.PictureScaleEnum.Clip;

                    // The filter limits the dialog to .html files, and DefaultExt adds the
                    // extension when the user types a bare name.
                    saveFileDialog.Filter = "Html files (*.html)|*.html";
                    saveFileDialog.DefaultExt = "html";
                    // The report name becomes the suggested file name. It is the layout title,
                    // plus the contact's full name in parentheses for the record and
                    // canceled-record reports.
                    saveFileDialog.FileName = report.ReportName;
                    
                    // Cancelling writes nothing and reports nothing.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // RenderToFile renders the whole prepared report in HTML format to the
                        // chosen path. Asking before overwriting an existing file is left to the
                        // dialog's OverwritePrompt, which is on by default.
                        report.RenderToFile(saveFileDialog.FileName, C1.C1Report.FileFormatEnum.HTML);
                    }
                }

                if (exportFileType == ExportFileType.Pdf)
                {
                    // Same steps as HTML but with the PDF filter and extension; the logo field
                    // keeps the settings the layout defines.
                    saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                    saveFileDialog.DefaultExt = "pdf";
                    saveFileDialog.FileName = report.ReportName;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // PDF is the only format the Show…Form methods request.
                        report.RenderToFile(saveFileDialog.FileName, C1.C1Report.FileFormatEnum.PDF);
                    }
                }

                if (exportFileType == ExportFileType.Rtf)
                {
                    // Same steps again, for RTF files.
                    saveFileDialog.Filter = "RTF files (*.rtf)|*.rtf";
                    saveFileDialog.DefaultExt = "rtf";
                    saveFileDialog.FileName = report.ReportName;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Renders in RTF format to the chosen path.
                        report.RenderToFile(saveFileDialog.FileName, C1.C1Report.FileFormatEnum.RTF);
                    }
                }

            }
            catch (Exception ex)
            {
                // Record exception in the exception log
                ExceptionHandler.RecordException(ex);
                // Logged, then replaced by the general-message exception, as in the other output
                // methods.
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }

        #endregion

        /// <summary>
        /// Prepare the company data subreport
        /// </summary>
        static void PrepareCompanyDataSubreport()
        {
            // Configures the company-details subreport and must run after Load, because it sets
            // fields of the layout that is currently loaded. The subreport's rows are the whole
            // Settings table. With company data on and the logo option on, the image shows and the
            // text logo hides, unless row 0 has no image, in which case neither logo shows. With
            // the logo option off, only the text logo shows. With company data off, the whole
            // subreport field is hidden.
            report.Fields["CompanyDataSubreportField"].Subreport.DataSource.Recordset = Data.DataSet.Settings;
            if (Properties.Settings.Default.PrintCompanyDataOnReports)
            {
                if (Properties.Settings.Default.PrintLogoOnReports)
                {
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["CompanyLogoImageField"].Visible = true;
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["CompanyLogoTextField"].Visible = false;
                    // This reads row 0 of Settings, so the Settings table must hold at least one
                    // row whenever the logo option is on.
                    if (Data.DataSet.Settings[0].IsCompanyLogoImageNull())
                    {
                        report.Fields["CompanyDataSubreportField"].Subreport.Fields["CompanyLogoImageField"].Visible = false;
                    }
                }
                else
                {
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["CompanyLogoImageField"].Visible = false;
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["CompanyLogoTextField"].Visible = true;
                }
            }
            else
            {
                    // Only the outer subreport field is hidden here; the logo fields keep whatever
                    // visibility the layout gives them.
                    report.Fields["CompanyDataSubreportField"].Visible = false;
            }
        }

        #region TotalAmounts Report

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        static void PrepareTotalAmountsReport(DateTime fromDate, DateTime toDate)
        {
            // load the report layout
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "TotalAmountsReport");
            // The total-amounts layout shows four sums instead of record rows. The matching
            // records are read, summed here, and the sums are written into label fields. The
            // report name is simply the layout's title.
            report.ReportName = report.ReportInfo.Title;
            // Printer settings come from this report kind's saved page settings, which
            // ReportPageSetup edits and which PreviewDocument and PrintDocument check for
            // validity.
            report.Document.PrinterSettings = Properties.Settings.Default.TotalAmountsReportPageSettings.PrinterSettings;

            // setup settings subreport
            PrepareCompanyDataSubreport();

            // select only the needed values from database
            OlivePressDataSet.RecordsDataTable records = Data.GetActiveRecordsByDates(fromDate, toDate);
            // The layout's connection string is cleared, and this method assigns no Recordset. The
            // figures the report shows are the field values written below.
            report.DataSource.ConnectionString = null;

            // populate report fields
            object totalWrist = records.Compute("SUM(Wrist)", "Canceled=False");
            // Each Compute call applies its filter and then sums, so every total covers only rows
            // whose Canceled is false. Compute returns DBNull when no row matches, for example
            // when the date range holds only canceled records.
            object totalOil = records.Compute("SUM(Oil)", "Canceled=False");
            object totalOilCore = records.Compute("SUM(OilCore)", "Canceled=False");
            object totalOilCoreFpa = records.Compute("SUM(OilCoreFPA)", "Canceled=False");

            // Each sum is turned into a number through its string form, and a DBNull total becomes
            // "0", so an empty range prints zeros instead of failing. The Wrist, Oil and OilCore
            // totals are parsed as int and the FPA total as double. ToString and Parse both use
            // the current culture, so the decimal separator agrees.
            int wrist = int.Parse(totalWrist != DBNull.Value ? totalWrist.ToString() : "0");
            int oil = int.Parse(totalOil != DBNull.Value ? totalOil.ToString() : "0");
            int oilCore = int.Parse(totalOilCore != DBNull.Value ? totalOilCore.ToString() : "0");
            double oilCoreFpa = double.Parse(totalOilCoreFpa != DBNull.Value ? totalOilCoreFpa.ToString() : "0");

            // The label shows both dates in the current culture's short date pattern. It only
            // displays the range; the date filtering was already done by GetActiveRecordsByDates.
            report.Fields["DatesLbl"].Text = "(Παραστατικά από " + fromDate.ToShortDateString() + " έως " + toDate.ToShortDateString() + ")";
            // Numbers go into Value rather than Text.
            report.Fields["TotalWristLbl"].Value = wrist;
            report.Fields["TotalOilLbl"].Value = oil;
            report.Fields["TotalOilCoreLbl"].Value = oilCore;
            report.Fields["TotalOilCoreFpaLbl"].Value = oilCoreFpa;

        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        public static void PreviewTotalAmountsReport(DateTime fromDate, DateTime toDate)
        {
            // Prepare must come first, because it loads the layout and sets the printer settings
            // that PreviewDocument checks. Every Preview, Print and Export method in this class
            // uses the same Prepare-then-output pair.
            PrepareTotalAmountsReport(fromDate, toDate);
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        public static void PrintTotalAmountsReport(DateTime fromDate, DateTime toDate)
        {
            PrepareTotalAmountsReport(fromDate, toDate);
            // Uses the default path, so the printer dialog is shown.
            PrintDocument();
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="exportFileType"></param>
        public static void ExportTotalAmountsReportToFile(DateTime fromDate, DateTime toDate, ExportFileType exportFileType)
        {
            PrepareTotalAmountsReport(fromDate, toDate);
            // The export type is passed through unchanged.
            ExportReportToFile(exportFileType);
        }


        /// <summary>
        /// Prepare and show report form
        /// </summary>
        public static void ShowTotalAmountsReportForm()
        {
            // ReportsForm is opened for this report kind. Its Result and date properties are read
            // only when the dialog returns OK; any other dialog result does nothing.
            ReportsForm reportsForm = new ReportsForm(ReportType.TotalAmounts);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                // Exactly one action runs per OK: preview, print, PDF export, or page setup. A
                // Result outside these four does nothing.
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewTotalAmountsReport(reportsForm.TotalAmountsReportFromDate, reportsForm.TotalAmountsReportToDate);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintTotalAmountsReport(reportsForm.TotalAmountsReportFromDate, reportsForm.TotalAmountsReportToDate);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportTotalAmountsReportToFile(reportsForm.TotalAmountsReportFromDate, reportsForm.TotalAmountsReportToDate, ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup edits only this report kind's saved page settings; it neither
                    // prepares nor shows the report.
                    ReportPageSetup(Properties.Settings.Default.TotalAmountsReportPageSettings);
                }
            }

            // The form is disposed after the chosen action has finished, because ShowDialog does
            // not dispose a form when it closes.
            reportsForm.Dispose();
        }

        #endregion

        #region ContactsRecordStatus Report

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="sortOrder"></param>
        static void PrepareContactsRecordStatusReport(DateTime fromDate, DateTime toDate, string sortOrder)
        {
            // load the report layout
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "ContactsRecordStatusReport");
            // Lists every contact with a subreport of records. The main report is bound to all
            // contacts, sorted by sortOrder, and the subreport to a separate copy holding only the
            // non-canceled records within the date range.
            report.ReportName = report.ReportInfo.Title;
            // Uses this report kind's own saved page settings.
            report.Document.PrinterSettings = Properties.Settings.Default.ContactsRecordStatusReportPageSettings.PrinterSettings;
            // The layout's connection string is emptied; the data comes from the Recordset
            // assignments at the end of this method.
            report.DataSource.ConnectionString = "";

            // setup settings subreport
            PrepareCompanyDataSubreport();
            
            // The same date label as the other reports, here written into DatesField.
            report.Fields["DatesField"].Text = "(Παραστατικά από " + fromDate.ToShortDateString() + " έως " + toDate.ToShortDateString() + ")";

            // DataTable filter date literals inside #…# are read as month/day/year, so the string
            // is built from the month, day and year parts explicitly. For fromDate 3 February 2015
            // the lower bound is #2/3/2015#. Only the date parts are used, so each bound is
            // midnight of its day. Rows come from the application-wide Records table, and
            // Canceled=0 keeps only non-canceled ones.
            DataRow[] records = Data.DataSet.Records.Select("Canceled=0 AND RecordDate >= #" +
                                                        fromDate.Month.ToString() + "/" + fromDate.Day.ToString() + "/" + fromDate.Year.ToString() +
                                                        "# AND RecordDate <= #" +
                                                        toDate.Month.ToString() + "/" + toDate.Day.ToString() + "/" + toDate.Year.ToString() + "#");
            // The selected rows are merged into a new data set, so the subreport sees only them
            // and the application's Records table is left as it was.
            OlivePressDataSet recordsDataSet = new OlivePressDataSet();
            // Constraints are switched off first, so the rows can be merged on their own, without
            // the related rows that any keys or relations in the typed data set would otherwise
            // require.
            recordsDataSet.EnforceConstraints = false;
            recordsDataSet.Merge(records);

            // The view keeps every current contact row, since its filter is empty, and orders the
            // rows by sortOrder. sortOrder is a DataView sort string, such as a column name with
            // optional ASC or DESC; a column name the table lacks makes DataView throw.
            DataView contactsDataView = new DataView(Data.DataSet.Contacts, "", sortOrder, DataViewRowState.CurrentRows);   // Get all Contacts

            // Populate report fields
            report.DataSource.Recordset = contactsDataView;
            // The subreport receives every merged record, not only those of one contact; nothing
            // in this method links records to contacts.
            report.Fields["ContactsRecordStatusSubreport"].Subreport.DataSource.Recordset = recordsDataSet.Records;
        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="sortOrder"></param>
        public static void PreviewContactsRecordStatusReport(DateTime fromDate, DateTime toDate, string sortOrder)
        {
            PrepareContactsRecordStatusReport(fromDate, toDate, sortOrder);
            // Previews the contacts view and its records subreport set up above.
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="sortOrder"></param>
        public static void PrintContactsRecordStatusReport(DateTime fromDate, DateTime toDate, string sortOrder)
        {
            PrepareContactsRecordStatusReport(fromDate, toDate, sortOrder);
            // Default print path, with the printer dialog.
            PrintDocument();
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="sortOrder"></param>
        /// <param name="exportFileType"></param>
        public static void ExportContactsRecordStatusReportToFile(DateTime fromDate, DateTime toDate, string sortOrder, ExportFileType exportFileType)
        {
            PrepareContactsRecordStatusReport(fromDate, toDate, sortOrder);
            // Exports whatever Prepare just loaded.
            ExportReportToFile(exportFileType);
        }

        /// <summary>
        /// Prepare and show report form
        /// </summary>
        public static void ShowContactsRecordStatusReportForm()
        {
            // The form's from date, to date and sort string are passed straight through to Prepare
            // for each action.
            ReportsForm reportsForm = new ReportsForm(ReportType.ContactsRecordStatus);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewContactsRecordStatusReport(reportsForm.ContactsRecordStatusReportFromDate, reportsForm.ContactsRecordStatusReportToDate, reportsForm.ContactsRecordStatusReportSort);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintContactsRecordStatusReport(reportsForm.ContactsRecordStatusReportFromDate, reportsForm.ContactsRecordStatusReportToDate, reportsForm.ContactsRecordStatusReportSort);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportContactsRecordStatusReportToFile(reportsForm.ContactsRecordStatusReportFromDate, reportsForm.ContactsRecordStatusReportToDate, reportsForm.ContactsRecordStatusReportSort, ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup for this report kind's saved settings only.
                    ReportPageSetup(Properties.Settings.Default.ContactsRecordStatusReportPageSettings);
                }
            }
            // Disposed after the action, as in the other Show…Form methods.
            reportsForm.Dispose();
        }

        #endregion

        #region ContactReport

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="recordsFromDate"></param>
        /// <param name="recordsToDate"></param>
        static void PrepareContactReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, DateTime recordsFromDate, DateTime recordsToDate)
        {
            // load the report layout
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "ContactReport");
            // Reports on the contact rows the caller passes, together with their records. The main
            // report is bound to contactsDT and the subreport to recordsDT, which is narrowed by a
            // filter on the subreport's data source rather than by copying rows. recordsDT itself
            // is not changed.
            report.ReportName = report.ReportInfo.Title;
            // Uses the ContactReport saved page settings.
            report.Document.PrinterSettings = Properties.Settings.Default.ContactReportPageSettings.PrinterSettings;

            // Populate report fields
            report.DataSource.Recordset = contactsDT;

            // setup settings subreport
            PrepareCompanyDataSubreport();

            // Pass Records data
            report.Fields["ContactRecordsSubreport"].Subreport.DataSource.Recordset = recordsDT;
            // Both dates are written with the invariant culture, as MM/dd/yyyy HH:mm:ss, which
            // matches how the filter parser reads #…# literals. The upper bound is the day after
            // recordsToDate, so a record timed at any point on the last day still passes. For
            // recordsToDate 10 March 2015 at midnight, the bound is #03/11/2015 00:00:00#. Because
            // the test is <=, a record at exactly that midnight also matches.
            report.Fields["ContactRecordsSubreport"].Subreport.DataSource.Filter = string.Format("RecordDate >= #{0}# AND RecordDate <= #{1}#", recordsFromDate.ToString(DateTimeFormatInfo.InvariantInfo), recordsToDate.AddDays(1).ToString(DateTimeFormatInfo.InvariantInfo));

            // Populate Records report fields
            report.Fields["ContactRecordsSubreport"].Subreport.Fields["RecordsFromToDatesField"].Text = "(Παραστατικά από " + recordsFromDate.ToShortDateString() + " έως " + recordsToDate.ToShortDateString() + ")";
        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="recordsFromDate"></param>
        /// <param name="recordsToDate"></param>
        public static void PreviewContactReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, DateTime recordsFromDate, DateTime recordsToDate)
        {
            PrepareContactReport(contactsDT, recordsDT, recordsFromDate, recordsToDate);
            // The preview shows the contacts and the filtered subreport prepared above.
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="recordsFromDate"></param>
        /// <param name="recordsToDate"></param>
        public static void PrintContactReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, DateTime recordsFromDate, DateTime recordsToDate)
        {
            PrepareContactReport(contactsDT, recordsDT, recordsFromDate, recordsToDate);
            // Default print path, with the printer dialog.
            PrintDocument();
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="recordsFromDate"></param>
        /// <param name="recordsToDate"></param>
        /// <param name="exportFileType"></param>
        public static void ExportContactReportToFile(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, DateTime recordsFromDate, DateTime recordsToDate, ExportFileType exportFileType)
        {
            PrepareContactReport(contactsDT, recordsDT, recordsFromDate, recordsToDate);
            // Exports with the subreport filter already applied.
            ExportReportToFile(exportFileType);
        }

        /// <summary>
        /// Prepare and show report form
        /// </summary>
        /// <param name="contactsDT">
        /// Contacts DataView
        /// </param>
        /// <param name="recordsDT">
        /// Records DataView
        /// </param>
        public static void ShowContactReportForm(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT)
        {
            // contactsDT and recordsDT come from the caller and are passed on unchanged; only the
            // date range comes from the form.
            ReportsForm reportsForm = new ReportsForm(ReportType.Contact);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewContactReport(contactsDT, recordsDT, reportsForm.ContactRecordsFromDate, reportsForm.ContactRecordsToDate);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintContactReport(contactsDT, recordsDT, reportsForm.ContactRecordsFromDate, reportsForm.ContactRecordsToDate);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportContactReportToFile(contactsDT, recordsDT, reportsForm.ContactRecordsFromDate, reportsForm.ContactRecordsToDate, ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup for the ContactReport settings.
                    ReportPageSetup(Properties.Settings.Default.ContactReportPageSettings);
                }
            }
            // The form is disposed after the action.
            reportsForm.Dispose();
        }

        #endregion

        #region Contacts Report

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="sortOrder"></param>
        static void PrepareContactsReport(OlivePressDataSet.ContactsDataTable contactsDT, string sortOrder)
        {
            // load the report layout
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "ContactsReport");
            // The simplest layout here: the caller's contacts table, sorted, plus the company
            // subreport, with no date range and no computed values.
            report.ReportName = report.ReportInfo.Title;
            // Uses the ContactsReport saved page settings.
            report.Document.PrinterSettings = Properties.Settings.Default.ContactsReportPageSettings.PrinterSettings;

            // setup settings subreport
            PrepareCompanyDataSubreport();

            // With an empty filter and CurrentRows, every row that has not been deleted is kept,
            // including added and modified ones; only the order changes. The view reads the
            // caller's table directly.
            DataView contactsDataView = new DataView(contactsDT, "", sortOrder, DataViewRowState.CurrentRows);   // Get all Contacts

            // The main report iterates the view, so it prints rows in the sort order.
            report.DataSource.Recordset = contactsDataView;
        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="sort"></param>
        public static void PreviewContactsReport(OlivePressDataSet.ContactsDataTable contactsDT, string sort)
        {
            PrepareContactsReport(contactsDT, sort);
            // Previews the sorted contacts list.
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="sort"></param>
        public static void PrintContactsReport(OlivePressDataSet.ContactsDataTable contactsDT, string sort)
        {
            PrepareContactsReport(contactsDT, sort);
            // Default print path.
            PrintDocument();
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="sort"></param>
        /// <param name="exportFileType"></param>
        public static void ExportContactsReportToFile(OlivePressDataSet.ContactsDataTable contactsDT, string sort, ExportFileType exportFileType)
        {
            PrepareContactsReport(contactsDT, sort);
            // Exports the sorted list.
            ExportReportToFile(exportFileType);
        }

        /// <summary>
        /// Prepare and show report form
        /// </summary>
        /// <param name="contactsDT">
        /// Contacts DataView
        /// </param>
        public static void ShowContactsReportForm(OlivePressDataSet.ContactsDataTable contactsDT)
        {
            // Only the sort string comes from the form; the contacts table comes from the caller.
            ReportsForm reportsForm = new ReportsForm(ReportType.Contacts);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    // ContactsSort is used as the DataView sort string in Prepare.
                    PreviewContactsReport(contactsDT, reportsForm.ContactsSort);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintContactsReport(contactsDT, reportsForm.ContactsSort);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportContactsReportToFile(contactsDT, reportsForm.ContactsSort, ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup for the ContactsReport settings.
                    ReportPageSetup(Properties.Settings.Default.ContactsReportPageSettings);
                }
            }
            // The form is disposed after the action.
            reportsForm.Dispose();
        }

        #endregion

        #region Records Reports
        
        #region Record

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="documentType"></param>
        static void PrepareRecordReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, RecordDocumentType documentType)
        {
            // load the report layout
            if (documentType == RecordDocumentType.Preprinted)
            {
                // Fills the document for a single record. Both layouts read row 0 of contactsDT
                // and recordsDT, so each table must hold at least one row. Further rows do not
                // affect the computed fields, although whole tables are bound at the end. Prepare
                // methods catch nothing, so an empty table raises IndexOutOfRangeException
                // directly to the caller.
                report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "RecordReport");
                // The contact's full name in parentheses is appended to the title, so the preview
                // and the suggested export file name identify the contact. For title T and name N
                // the result is "T (N)".
                report.ReportName = report.ReportInfo.Title + " (" + contactsDT[0].FullName + ")";
                // Both record layouts, and both canceled-record layouts, use the RecordReport
                // saved page settings.
                report.Document.PrinterSettings = Properties.Settings.Default.RecordReportPageSettings.PrinterSettings;

                // Recalculate in subreport because it seems that it does
                // not recalculate the report unless the form is being changed
                report.Fields["RecordDateLbl"].Text = recordsDT[0].RecordDate.ToShortDateString();
                // The document number shown is the record's own RecordID; the canceled-record
                // version shows CanceledRecordID in this field instead.
                report.Fields["RecordIDLbl"].Text = recordsDT[0].RecordID.ToString();
                // The contact's FarmerAddress is used when it is not an empty string; otherwise
                // the AgriculturalDevelopmentAddress from settings row 0 fills the label.
                report.Fields["AgriculturalDevelopmentAddressLbl"].Text = (contactsDT[0].FarmerAddress != "") ? contactsDT[0].FarmerAddress : Data.DataSet.Settings[0].AgriculturalDevelopmentAddress;
                report.Fields["PaymentWayLbl"].Value = Data.DataSet.Settings[0].PaymentWay;
                report.Fields["OlivePressPlaceLbl"].Value = Data.DataSet.Settings[0].CompanyAddress;
                // The period shown is the current period description from Globals, not a value
                // stored with the record.
                report.Fields["PeriodLbl"].Value = Globals.Period.CurrentPeriodDescription;
                report.Fields["OlivePressPlaceLbl"].Value = Data.DataSet.Settings[0].CompanyAddress;
                report.Fields["OlivePressOwnerLbl"].Value = Data.DataSet.Settings[0].CompanyOwner;
                // Unit prices come from the current settings, not from the record. OilCorePrice,
                // used below, is read from the record itself.
                report.Fields["RecordSubreport"].Subreport.Fields["UnitPrice1Lbl"].Value = Data.DataSet.Settings[0].OilPerKiloPrice;
                report.Fields["RecordSubreport"].Subreport.Fields["UnitPrice2Lbl"].Value = Data.DataSet.Settings[0].OilCorePerKiloPrice;

                // The oil amount is the record's oil quantity times the per-kilo price from
                // settings. Multiplying by 1 leaves values unchanged; the canceled-record version
                // uses -1 in the same places to negate them.
                double oilAmount = 1 * recordsDT[0].Oil * Data.DataSet.Settings[0].OilPerKiloPrice;
                report.Fields["RecordSubreport"].Subreport.Fields["OilPriceLbl"].Value = 1 * oilAmount;
                // This "with FPA" figure is quantity times price times OilFPAFactor, which is the
                // FPA part alone and not price plus FPA. The factor is held as a fraction, as the
                // percent labels below show. For 100 kilos at 3.5 with factor 0.13, oilAmount is
                // 350 and oilAmountWithFpa is 45.5.
                double oilAmountWithFpa = 1 * recordsDT[0].Oil * Data.DataSet.Settings[0].OilPerKiloPrice * Data.DataSet.Settings[0].OilFPAFactor;
                report.Fields["RecordSubreport"].Subreport.Fields["OilPriceWithFpaLbl"].Value = 1 * oilAmountWithFpa;
                // The oil-core figure is the price already stored on the record; it is not
                // computed here from OilCorePerKiloPrice.
                report.Fields["RecordSubreport"].Subreport.Fields["OilCorePriceLbl"].Value = 1 * recordsDT[0].OilCorePrice;
                // The FPA on oil core is OilCorePrice times OilCoreFPAFactor; with OilCorePrice 20
                // and factor 0.24 it is 4.8.
                double oilCoreAmountWithFpa = 1 * recordsDT[0].OilCorePrice * Data.DataSet.Settings[0].OilCoreFPAFactor;
                report.Fields["RecordSubreport"].Subreport.Fields["OilCorePriceWithFpaLbl"].Value = 1 * oilCoreAmountWithFpa;

                // Totals are summed from the label values just set, read back through their string
                // form into decimal and rounded to two places. decimal.Round rounds halves to
                // even, so 2.345 becomes 2.34. With the example numbers, TotalPrice is 350 + 20 =
                // 370.
                report.Fields["RecordSubreport"].Subreport.Fields["TotalPriceLbl"].Value = decimal.Round(decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["OilPriceLbl"].Value.ToString()), 2) +
                                                                                           decimal.Round(decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["OilCorePriceLbl"].Value.ToString()), 2);
                // TotalPriceWithFpa adds the two rounded FPA parts: 45.5 + 4.8 = 50.3.
                report.Fields["RecordSubreport"].Subreport.Fields["TotalPriceWithFpaLbl"].Value = decimal.Round(decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["OilPriceWithFpaLbl"].Value.ToString()), 2) +
                                                                                                  decimal.Round(decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["OilCorePriceWithFpaLbl"].Value.ToString()), 2);
                // FinalTotalPrice adds the two totals without further rounding: 370 + 50.3 =
                // 420.3.
                report.Fields["RecordSubreport"].Subreport.Fields["FinalTotalPriceLbl"].Value = decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["TotalPriceLbl"].Value.ToString()) + decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["TotalPriceWithFpaLbl"].Value.ToString());
                // ReceivableAmount is built from the double values, each rounded by Math.Round,
                // which also rounds halves to even. It adds the oil amount and both FPA parts but
                // not the oil-core price: 45.5 + 4.8 + 350 = 400.3 in the example.
                report.Fields["RecordSubreport"].Subreport.Fields["ReceivableAmountLbl"].Value = Math.Round(oilAmountWithFpa, 2) + Math.Round(oilCoreAmountWithFpa, 2) + Math.Round(oilAmount, 2);

                // Factors are stored as fractions and shown as percentages, so 0.13 is displayed
                // as 13.
                report.Fields["RecordSubreport"].Subreport.Fields["OilFPAFactorLbl"].Value = Data.DataSet.Settings[0].OilFPAFactor * 100;
                report.Fields["RecordSubreport"].Subreport.Fields["OilCoreFPAFactorLbl"].Value = Data.DataSet.Settings[0].OilCoreFPAFactor * 100;
                // Wrist Factor
                report.Fields["RecordSubreport"].Subreport.Fields["OilCoreFactorField"].Value = recordsDT[0].OilCoreFactor * 100;
            } 
            else if (documentType == RecordDocumentType.A4)
            {
                // The A4 layout receives the same field values as the preprinted one, and this
                // branch also runs the company-data subreport setup, which the preprinted branch
                // does not.
                report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "RecordReportA4");
                report.ReportName = report.ReportInfo.Title + " (" + contactsDT[0].FullName + ")";
                report.Document.PrinterSettings = Properties.Settings.Default.RecordReportPageSettings.PrinterSettings;

                // Recalculate in subreport because it seems that it does
                // not recalculate the report unless the form is being changed
                report.Fields["RecordDateLbl"].Text = recordsDT[0].RecordDate.ToShortDateString();
                report.Fields["RecordIDLbl"].Text = recordsDT[0].RecordID.ToString();
                report.Fields["AgriculturalDevelopmentAddressLbl"].Text = (contactsDT[0].FarmerAddress != "") ? contactsDT[0].FarmerAddress : Data.DataSet.Settings[0].AgriculturalDevelopmentAddress;
                report.Fields["PaymentWayLbl"].Value = Data.DataSet.Settings[0].PaymentWay;
                report.Fields["OlivePressPlaceLbl"].Value = Data.DataSet.Settings[0].CompanyAddress;
                report.Fields["PeriodLbl"].Value = Globals.Period.CurrentPeriodDescription;
                report.Fields["OlivePressPlaceLbl"].Value = Data.DataSet.Settings[0].CompanyAddress;
                report.Fields["OlivePressOwnerLbl"].Value = Data.DataSet.Settings[0].CompanyOwner;
                report.Fields["RecordSubreport"].Subreport.Fields["UnitPrice1Lbl"].Value = Data.DataSet.Settings[0].OilPerKiloPrice;
                report.Fields["RecordSubreport"].Subreport.Fields["UnitPrice2Lbl"].Value = Data.DataSet.Settings[0].OilCorePerKiloPrice;

                // The same amount calculations as the preprinted branch; the worked example there
                // applies unchanged.
                double oilAmount = 1 * recordsDT[0].Oil * Data.DataSet.Settings[0].OilPerKiloPrice;
                report.Fields["RecordSubreport"].Subreport.Fields["OilPriceLbl"].Value = 1 * oilAmount;
                double oilAmountWithFpa = 1 * recordsDT[0].Oil * Data.DataSet.Settings[0].OilPerKiloPrice * Data.DataSet.Settings[0].OilFPAFactor;
                report.Fields["RecordSubreport"].Subreport.Fields["OilPriceWithFpaLbl"].Value = 1 * oilAmountWithFpa;
                report.Fields["RecordSubreport"].Subreport.Fields["OilCorePriceLbl"].Value = 1 * recordsDT[0].OilCorePrice;
                double oilCoreAmountWithFpa = 1 * recordsDT[0].OilCorePrice * Data.DataSet.Settings[0].OilCoreFPAFactor;
                report.Fields["RecordSubreport"].Subreport.Fields["OilCorePriceWithFpaLbl"].Value = 1 * oilCoreAmountWithFpa;

                // Rounded to two places and summed, as in the preprinted branch.
                report.Fields["RecordSubreport"].Subreport.Fields["TotalPriceLbl"].Value = decimal.Round(decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["OilPriceLbl"].Value.ToString()), 2) + 
                                                                                           decimal.Round(decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["OilCorePriceLbl"].Value.ToString()), 2);
                report.Fields["RecordSubreport"].Subreport.Fields["TotalPriceWithFpaLbl"].Value = decimal.Round(decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["OilPriceWithFpaLbl"].Value.ToString()), 2) +
                                                                                                  decimal.Round(decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["OilCorePriceWithFpaLbl"].Value.ToString()), 2);
                report.Fields["RecordSubreport"].Subreport.Fields["FinalTotalPriceLbl"].Value = decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["TotalPriceLbl"].Value.ToString()) + decimal.Parse(report.Fields["RecordSubreport"].Subreport.Fields["TotalPriceWithFpaLbl"].Value.ToString());
                // Same receivable sum: oil amount plus both FPA parts, each rounded separately.
                report.Fields["RecordSubreport"].Subreport.Fields["ReceivableAmountLbl"].Value = Math.Round(oilAmountWithFpa, 2) + Math.Round(oilCoreAmountWithFpa, 2) + Math.Round(oilAmount, 2);

                report.Fields["RecordSubreport"].Subreport.Fields["OilFPAFactorLbl"].Value = Data.DataSet.Settings[0].OilFPAFactor * 100;
                report.Fields["RecordSubreport"].Subreport.Fields["OilCoreFPAFactorLbl"].Value = Data.DataSet.Settings[0].OilCoreFPAFactor * 100;
                // Wrist Factor
                report.Fields["RecordSubreport"].Subreport.Fields["OilCoreFactorField"].Value = recordsDT[0].OilCoreFactor * 100;

                // setup settings subreport
                PrepareCompanyDataSubreport();
            }

            // Populate report fields
            report.DataSource.Recordset = contactsDT;
            // In both branches, binding happens after the field values are written: the main
            // report gets the contact rows and RecordSubreport gets the record rows.
            report.Fields["RecordSubreport"].Subreport.DataSource.Recordset = recordsDT;
        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="documentType"></param>
        public static void PreviewRecordReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, RecordDocumentType documentType)
        {
            PrepareRecordReport(contactsDT, recordsDT, documentType);
            // Previews the single-record document set up above.
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="documentType"></param>
        public static void PrintRecordReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, RecordDocumentType documentType, bool bypassPrintDialog = false)
        {
            PrepareRecordReport(contactsDT, recordsDT, documentType);
            // bypassPrintDialog is passed on, so a record document can print without the printer
            // dialog.
            PrintDocument(bypassPrintDialog);
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="documentType"></param>
        /// <param name="exportFileType"></param>
        public static void ExportRecordReportToFile(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, RecordDocumentType documentType, ExportFileType exportFileType)
        {
            PrepareRecordReport(contactsDT, recordsDT, documentType);
            // The suggested file name includes the contact's name, taken from the report name.
            ExportReportToFile(exportFileType);
        }

        /// <summary>
        /// Prepare and show report form
        /// </summary>
        /// <param name="contactsDT">
        /// Contacts DataView
        /// </param>
        /// <param name="recordsDT">
        /// Records DataView
        /// </param>
        public static void ShowRecordReportForm(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT)
        {
            // The document type chosen on the form selects the preprinted or A4 layout.
            ReportsForm reportsForm = new ReportsForm(ReportType.Record);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewRecordReport(contactsDT, recordsDT, reportsForm.RecordDocumentType);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    // Only this print path reads BypassRecordReportPrintDialog; the
                    // canceled-record print path does not.
                    PrintRecordReport(contactsDT, recordsDT, reportsForm.RecordDocumentType, Properties.Settings.Default.BypassRecordReportPrintDialog);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportRecordReportToFile(contactsDT, recordsDT, reportsForm.RecordDocumentType, ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup for the RecordReport settings, which the canceled-record report
                    // also uses.
                    ReportPageSetup(Properties.Settings.Default.RecordReportPageSettings);
                }
            }
            // The form is disposed after the action.
            reportsForm.Dispose();
        }

        #endregion

        #region CanceledRecord

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="documentType"></param>
        static void PrepareCanceledRecordReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, RecordDocumentType documentType)
        {
            // load the report layout
            if (documentType == RecordDocumentType.Preprinted)
            {
                // Fills the document that cancels an earlier record. It follows the record report,
                // except that every amount is negated, the canceled record's own number is shown,
                // and the original record's ID is appended to the cancels label. Preprinted loads
                // CanceledRecordReport; every other document type falls to the A4 branch. Row 0 of
                // both tables must exist.
                report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "CanceledRecordReport");
                // The name in parentheses follows the same pattern as for the record report.
                report.ReportName = report.ReportInfo.Title + " (" + contactsDT[0].FullName + ")";
                report.Document.PrinterSettings = Properties.Settings.Default.RecordReportPageSettings.PrinterSettings;

                // Recalculate in subreport because it seems that it does
                // not recalculate the report unless the form is being changed
                report.Fields["RecordDateLbl"].Text = recordsDT[0].RecordDate.ToShortDateString();
                // The number shown is CanceledRecordID from the record row; the ID of the record
                // being canceled goes into CancelsLbl below.
                report.Fields["RecordIDLbl"].Text = recordsDT[0].CanceledRecordID.ToString();
                // The same address fallback as the record report: FarmerAddress when it is not
                // empty, otherwise the settings default.
                report.Fields["AgriculturalDevelopmentAddressLbl"].Text = (contactsDT[0].FarmerAddress != "") ? contactsDT[0].FarmerAddress : Data.DataSet.Settings[0].AgriculturalDevelopmentAddress;
                report.Fields["PaymentWayLbl"].Value = Data.DataSet.Settings[0].PaymentWay;
                report.Fields["OlivePressPlaceLbl"].Value = Data.DataSet.Settings[0].CompanyAddress;
                report.Fields["PeriodLbl"].Value = Globals.Period.CurrentPeriodDescription;
                report.Fields["OlivePressPlaceLbl"].Value = Data.DataSet.Settings[0].CompanyAddress;
                report.Fields["OlivePressOwnerLbl"].Value = Data.DataSet.Settings[0].CompanyOwner;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["UnitPrice1Lbl"].Value = Data.DataSet.Settings[0].OilPerKiloPrice;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["UnitPrice2Lbl"].Value = Data.DataSet.Settings[0].OilCorePerKiloPrice;

                // Amounts are computed as positive values and negated when written, so with the
                // earlier example OilPriceLbl gets -350 and OilPriceWithFpaLbl gets -45.5.
                double oilAmount = recordsDT[0].Oil * Data.DataSet.Settings[0].OilPerKiloPrice;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilPriceLbl"].Value = -1 * oilAmount;
                double oilAmountWithFpa = recordsDT[0].Oil * Data.DataSet.Settings[0].OilPerKiloPrice * Data.DataSet.Settings[0].OilFPAFactor;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilPriceWithFpaLbl"].Value = -1 * oilAmountWithFpa;
                // The stored oil-core price is negated as well: 20 becomes -20.
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCorePriceLbl"].Value = -1 * recordsDT[0].OilCorePrice;
                double oilCoreAmountWithFpa = recordsDT[0].OilCorePrice * Data.DataSet.Settings[0].OilCoreFPAFactor;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCorePriceWithFpaLbl"].Value = -1 * oilCoreAmountWithFpa;

                // Totals are built from the negated labels, so they are negative too: -350 + -20 =
                // -370, and with FPA -45.5 + -4.8 = -50.3, giving a FinalTotalPrice of -420.3.
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["TotalPriceLbl"].Value = decimal.Round(decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilPriceLbl"].Value.ToString()), 2) +
                                                                                                   decimal.Round(decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCorePriceLbl"].Value.ToString()), 2);
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["TotalPriceWithFpaLbl"].Value = decimal.Round(decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilPriceWithFpaLbl"].Value.ToString()), 2) +
                                                                                                          decimal.Round(decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCorePriceWithFpaLbl"].Value.ToString()), 2);
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["FinalTotalPriceLbl"].Value = decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["TotalPriceLbl"].Value.ToString()) + decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["TotalPriceWithFpaLbl"].Value.ToString());
                // The receivable sum is rounded from the positive doubles and then negated as a
                // whole: -(45.5 + 4.8 + 350) = -400.3.
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["ReceivableAmountLbl"].Value = -1 * (Math.Round(oilAmountWithFpa, 2) + Math.Round(oilCoreAmountWithFpa, 2) + Math.Round(oilAmount, 2));

                // Value is an object, so += concatenates text: the layout's existing value is
                // followed by the original RecordID. A layout value of "X " and record 57 give "X
                // 57"; a null value adds nothing.
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["CancelsLbl"].Value += recordsDT[0].RecordID.ToString();

                // Wrist Factor
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCoreFactorField"].Value = recordsDT[0].OilCoreFactor * 100;
            }
            else
            {
                // Any document type other than Preprinted lands here; this branch also runs the
                // company-data subreport setup.
                report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "CanceledRecordReportA4");
                report.ReportName = report.ReportInfo.Title + " (" + contactsDT[0].FullName + ")";
                report.Document.PrinterSettings = Properties.Settings.Default.RecordReportPageSettings.PrinterSettings;

                // Recalculate in subreport because it seems that it does
                // not recalculate the report unless the form is being changed
                report.Fields["RecordDateLbl"].Text = recordsDT[0].RecordDate.ToShortDateString();
                report.Fields["RecordIDLbl"].Text = recordsDT[0].CanceledRecordID.ToString();
                report.Fields["AgriculturalDevelopmentAddressLbl"].Text = (contactsDT[0].FarmerAddress != "") ? contactsDT[0].FarmerAddress : Data.DataSet.Settings[0].AgriculturalDevelopmentAddress;
                report.Fields["PaymentWayLbl"].Value = Data.DataSet.Settings[0].PaymentWay;
                report.Fields["OlivePressPlaceLbl"].Value = Data.DataSet.Settings[0].CompanyAddress;
                report.Fields["PeriodLbl"].Value = Globals.Period.CurrentPeriodDescription;
                report.Fields["OlivePressPlaceLbl"].Value = Data.DataSet.Settings[0].CompanyAddress;
                report.Fields["OlivePressOwnerLbl"].Value = Data.DataSet.Settings[0].CompanyOwner;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["UnitPrice1Lbl"].Value = Data.DataSet.Settings[0].OilPerKiloPrice;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["UnitPrice2Lbl"].Value = Data.DataSet.Settings[0].OilCorePerKiloPrice;

                // The same negated calculations as the preprinted branch.
                double oilAmount = recordsDT[0].Oil * Data.DataSet.Settings[0].OilPerKiloPrice;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilPriceLbl"].Value = -1 * oilAmount;
                double oilAmountWithFpa = recordsDT[0].Oil * Data.DataSet.Settings[0].OilPerKiloPrice * Data.DataSet.Settings[0].OilFPAFactor;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilPriceWithFpaLbl"].Value = -1 * oilAmountWithFpa;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCorePriceLbl"].Value = -1 * recordsDT[0].OilCorePrice;
                double oilCoreAmountWithFpa = recordsDT[0].OilCorePrice * Data.DataSet.Settings[0].OilCoreFPAFactor;
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCorePriceWithFpaLbl"].Value = -1 * oilCoreAmountWithFpa;

                // Negative totals, exactly as worked through above.
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["TotalPriceLbl"].Value = decimal.Round(decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilPriceLbl"].Value.ToString()), 2) + 
                                                                                                   decimal.Round(decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCorePriceLbl"].Value.ToString()), 2);
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["TotalPriceWithFpaLbl"].Value = decimal.Round(decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilPriceWithFpaLbl"].Value.ToString()), 2) +
                                                                                                          decimal.Round(decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCorePriceWithFpaLbl"].Value.ToString()), 2);
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["FinalTotalPriceLbl"].Value = decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["TotalPriceLbl"].Value.ToString()) + decimal.Parse(report.Fields["CanceledRecordSubreport"].Subreport.Fields["TotalPriceWithFpaLbl"].Value.ToString());
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["ReceivableAmountLbl"].Value = -1 * (Math.Round(oilAmountWithFpa, 2) + Math.Round(oilCoreAmountWithFpa, 2) + Math.Round(oilAmount, 2));

                // The original RecordID is appended here too.
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["CancelsLbl"].Value += recordsDT[0].RecordID.ToString();

                // Wrist Factor
                report.Fields["CanceledRecordSubreport"].Subreport.Fields["OilCoreFactorField"].Value = recordsDT[0].OilCoreFactor * 100;

                // setup settings subreport
                PrepareCompanyDataSubreport();
            }

            // Populate report fields
            report.DataSource.Recordset = contactsDT;
            // Binding comes after all field values, so both branches end with the contact rows on
            // the main report and the record rows on CanceledRecordSubreport.
            report.Fields["CanceledRecordSubreport"].Subreport.DataSource.Recordset = recordsDT;
        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="documentType"></param>
        public static void PreviewCanceledRecordReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, RecordDocumentType documentType)
        {
            PrepareCanceledRecordReport(contactsDT, recordsDT, documentType);
            // Previews the canceling document set up above.
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="documentType"></param>
        public static void PrintCanceledRecordReport(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, RecordDocumentType documentType)
        {
            PrepareCanceledRecordReport(contactsDT, recordsDT, documentType);
            // Calls PrintDocument with its default, so the printer dialog is always shown for
            // canceled records.
            PrintDocument();
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="contactsDT"></param>
        /// <param name="recordsDT"></param>
        /// <param name="documentType"></param>
        /// <param name="exportFileType"></param>
        public static void ExportCanceledRecordReportToFile(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT, RecordDocumentType documentType, ExportFileType exportFileType)
        {
            PrepareCanceledRecordReport(contactsDT, recordsDT, documentType);
            // Exports the canceling document.
            ExportReportToFile(exportFileType);
        }

        /// <summary>
        /// Prepare and show report form
        /// </summary>
        /// <param name="contactsDT">
        /// Contacts DataView
        /// </param>
        /// <param name="recordsDT">
        /// Records DataView
        /// </param>
        public static void ShowCanceledRecordReportForm(OlivePressDataSet.ContactsDataTable contactsDT, OlivePressDataSet.RecordsDataTable recordsDT)
        {
            // The form is opened with ReportType.Record, so the user gets the same choices as for
            // a normal record, including the document type.
            ReportsForm reportsForm = new ReportsForm(ReportType.Record);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewCanceledRecordReport(contactsDT, recordsDT, reportsForm.RecordDocumentType);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintCanceledRecordReport(contactsDT, recordsDT, reportsForm.RecordDocumentType);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportCanceledRecordReportToFile(contactsDT, recordsDT, reportsForm.RecordDocumentType, ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Shares the RecordReport page settings with the normal record document.
                    ReportPageSetup(Properties.Settings.Default.RecordReportPageSettings);
                }
            }
            // The form is disposed after the action.
            reportsForm.Dispose();
        }

        #endregion

        #region Records

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="showYearlyGroup"></param>
        /// <param name="showMonthlyGroup"></param>
        /// <param name="showDayilyGroup"></param>
        /// <param name="showDetails"></param>
        static void PrepareRecordsReport(DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool showDayilyGroup, bool showDetails)
        {
            // load the report layout
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "RecordsReport");
            // Lists the active records in a date range, with optional year, month and day groups
            // and optional detail rows. The report binds directly to the table returned by
            // GetActiveRecordsByDates, after two computed columns have been added to it.
            report.ReportName = report.ReportInfo.Title;
            // Uses the RecordsReport saved page settings.
            report.Document.PrinterSettings = Properties.Settings.Default.RecordsReportPageSettings.PrinterSettings;

            // select only the needed values from database
            OlivePressDataSet.RecordsDataTable records = Data.GetActiveRecordsByDates(fromDate, toDate);

            // setup settings subreport
            PrepareCompanyDataSubreport();

            // populate report fields
            report.Fields["DatesLbl"].Text = "(Παραστατικά από " + fromDate.ToShortDateString() + " έως " + toDate.ToShortDateString() + ")";

            // Group controling
            report.Sections["YearGroupHeader"].Visible = showYearlyGroup;
            // For each group level, the header and footer follow the same flag, so a level is
            // shown whole or not at all. Detail is controlled separately.
            report.Sections["YearGroupFooter"].Visible = showYearlyGroup;

            // Month level, with the same pairing as the year level.
            report.Sections["MonthGroupHeader"].Visible = showMonthlyGroup;
            report.Sections["MonthGroupFooter"].Visible = showMonthlyGroup;

            // Day level, with the same pairing.
            report.Sections["DayGroupHeader"].Visible = showDayilyGroup;
            report.Sections["DayGroupFooter"].Visible = showDayilyGroup;

            // When showDetails is false, only group headers and footers and the other sections
            // print, with no per-record rows.
            report.Sections["Detail"].Visible = showDetails;

            // Remove group if not being used for performance reasons
            if (!showYearlyGroup)
            {
                // Removal comes after the visibility settings. Sections and groups are both
                // addressed by name, so these names must match those in the layout.
                report.Groups.Remove("YearGroup");
            }
            if (!showMonthlyGroup)
            {
                // Month group, removed under the same rule.
                report.Groups.Remove("MonthGroup");
            }
            if (!showDayilyGroup)
            {
                // Day group, removed under the same rule.
                report.Groups.Remove("DayGroup");
            }

            // Specific culture
            CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");

            // The price is written into the column expression with en-US formatting so that its
            // decimal separator is a period, which is how the DataTable expression parser reads
            // numbers; in a culture that uses a comma, 3.5 would otherwise appear as 3,5. With
            // price 3.5 the expression is OilCorePrice + (Oil * 3.5). The value is fixed when the
            // column is added, so a later change to the setting does not update it.
            records.Columns.Add("ValuesTotal", typeof(Double), "OilCorePrice + (Oil * " + (Data.DataSet.Settings[0].OilPerKiloPrice).ToString(culture) + ")");
            // OilPrice is the oil quantity times the same price, and ValuesTotal adds the record's
            // OilCorePrice to it. Both are computed columns that the DataTable recalculates
            // whenever row values change.
            records.Columns.Add("OilPrice", typeof(Double), "Oil * " + (Data.DataSet.Settings[0].OilPerKiloPrice).ToString(culture));

            // Populate report fields
            report.DataSource.Recordset = records;
        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="showYearlyGroup"></param>
        /// <param name="showMonthlyGroup"></param>
        /// <param name="showDayilyGroup"></param>
        /// <param name="showDetails"></param>
        public static void PreviewRecordsReport(DateTime fromDate, DateTime toDate, 
                                                bool showYearlyGroup, bool showMonthlyGroup, bool showDayilyGroup, bool showDetails)
        {
            PrepareRecordsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, showDayilyGroup, showDetails);
            // Previews with the chosen group levels.
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="showYearlyGroup"></param>
        /// <param name="showMonthlyGroup"></param>
        /// <param name="showDayilyGroup"></param>
        /// <param name="showDetails"></param>
        public static void PrintRecordsReport(DateTime fromDate, DateTime toDate,
                                              bool showYearlyGroup, bool showMonthlyGroup, bool showDayilyGroup, bool showDetails)
        {
            PrepareRecordsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, showDayilyGroup, showDetails);
            // Default print path.
            PrintDocument();
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="showYearlyGroup"></param>
        /// <param name="showMonthlyGroup"></param>
        /// <param name="showDayilyGroup"></param>
        /// <param name="showDetails"></param>
        /// <param name="exportFileType"></param>
        public static void ExportRecordsReportToFile(DateTime fromDate, DateTime toDate,
                                                     bool showYearlyGroup, bool showMonthlyGroup, bool showDayilyGroup, bool showDetails,
                                                     ExportFileType exportFileType)
        {
            PrepareRecordsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, showDayilyGroup, showDetails);
            // Exports with the chosen group levels.
            ExportReportToFile(exportFileType);
        }

        /// <summary>
        /// Prepare and show report form
        /// </summary>
        public static void ShowRecordsReportForm()
        {
            // The Records form supplies the date range and the four visibility flags.
            ReportsForm reportsForm = new ReportsForm(ReportType.Records);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    // The form's properties map one to one onto Prepare's parameters, in the order
                    // year, month, day, details.
                    PreviewRecordsReport(reportsForm.RecordsReportFromDate, reportsForm.RecordsReportToDate,
                                         reportsForm.ShowRecordsYearlyGroup, reportsForm.ShowRecordsMontlyGroup, reportsForm.ShowRecordsDailyGroup, reportsForm.ShowRecordsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintRecordsReport(reportsForm.RecordsReportFromDate, reportsForm.RecordsReportToDate,
                                       reportsForm.ShowRecordsYearlyGroup, reportsForm.ShowRecordsMontlyGroup, reportsForm.ShowRecordsDailyGroup, reportsForm.ShowRecordsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportRecordsReportToFile(reportsForm.RecordsReportFromDate, reportsForm.RecordsReportToDate,
                                              reportsForm.ShowRecordsYearlyGroup, reportsForm.ShowRecordsMontlyGroup, reportsForm.ShowRecordsDailyGroup, reportsForm.ShowRecordsDetails,
                                              ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup for the RecordsReport settings.
                    ReportPageSetup(Properties.Settings.Default.RecordsReportPageSettings);
                }
            }

            // The form is disposed after the action.
            reportsForm.Dispose();
        }

        #endregion
        #endregion

        #region Expenses Report

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="showYearlyGroup"></param>
        /// <param name="showMonthlyGroup"></param>
        /// <param name="showDayilyGroup"></param>
        /// <param name="showDetails"></param>
        static void PrepareExpensesReport(DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool showDayilyGroup, bool showDetails)
        {
            // load the report layout
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "ExpensesReport");
            // Uses the same grouping scheme as the records report, bound to the rows returned by
            // GetExpensesByDates, with no computed columns added.
            report.ReportName = report.ReportInfo.Title;
            // Uses the ExpensesReport saved page settings.
            report.Document.PrinterSettings = Properties.Settings.Default.ExpensesReportPageSettings.PrinterSettings;

            // select only the needed values from database
            OlivePressDataSet.ExpensesDataTable expenses = Data.GetExpensesByDates(fromDate, toDate);

            // setup settings subreport
            PrepareCompanyDataSubreport();

            // populate report fields
            report.Fields["DatesLbl"].Text = "(Έξοδα από " + fromDate.ToShortDateString() + " έως " + toDate.ToShortDateString() + ")";

            // Group controling
            report.Sections["YearGroupHeader"].Visible = showYearlyGroup;
            // The header and footer of each level follow one flag, as in the records report.
            report.Sections["YearGroupFooter"].Visible = showYearlyGroup;

            report.Sections["MonthGroupHeader"].Visible = showMonthlyGroup;
            report.Sections["MonthGroupFooter"].Visible = showMonthlyGroup;

            report.Sections["DayGroupHeader"].Visible = showDayilyGroup;
            report.Sections["DayGroupFooter"].Visible = showDayilyGroup;

            // Detail rows are controlled separately from the groups.
            report.Sections["Detail"].Visible = showDetails;

            // Remove group if not being used for performance reasons
            if (!showYearlyGroup)
            {
                // Group removal follows the same names and rule as in the records report.
                report.Groups.Remove("YearGroup");
            }
            if (!showMonthlyGroup)
            {
                report.Groups.Remove("MonthGroup");
            }
            if (!showDayilyGroup)
            {
                report.Groups.Remove("DayGroup");
            }

            // Populate report fields
            report.DataSource.Recordset = expenses;
        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="showYearlyGroup"></param>
        /// <param name="showMonthlyGroup"></param>
        /// <param name="showDayilyGroup"></param>
        /// <param name="showDetails"></param>
        public static void PreviewExpensesReport(DateTime fromDate, DateTime toDate,
                                                 bool showYearlyGroup, bool showMonthlyGroup, bool showDayilyGroup, bool showDetails)
        {
            PrepareExpensesReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, showDayilyGroup, showDetails);
            // Previews the grouped expenses.
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="showYearlyGroup"></param>
        /// <param name="showMonthlyGroup"></param>
        /// <param name="showDayilyGroup"></param>
        /// <param name="showDetails"></param>
        public static void PrintExpensesReport(DateTime fromDate, DateTime toDate,
                                               bool showYearlyGroup, bool showMonthlyGroup, bool showDayilyGroup, bool showDetails)
        {
            PrepareExpensesReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, showDayilyGroup, showDetails);
            // Default print path.
            PrintDocument();
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="showYearlyGroup"></param>
        /// <param name="showMonthlyGroup"></param>
        /// <param name="showDayilyGroup"></param>
        /// <param name="showDetails"></param>
        /// <param name="exportFileType"></param>
        public static void ExportExpensesReportToFile(DateTime fromDate, DateTime toDate,
                                                      bool showYearlyGroup, bool showMonthlyGroup, bool showDayilyGroup, bool showDetails,
                                                      ExportFileType exportFileType)
        {
            PrepareExpensesReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, showDayilyGroup, showDetails);
            // Exports the grouped expenses.
            ExportReportToFile(exportFileType);
        }

        /// <summary>
        /// Prepare and show report form
        /// </summary>
        public static void ShowExpensesReportForm()
        {
            // The Expenses form supplies the date range and the four visibility flags.
            ReportsForm reportsForm = new ReportsForm(ReportType.Expenses);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    // The parameters are passed in the same order as for the records report.
                    PreviewExpensesReport(reportsForm.ExpensesReportFromDate, reportsForm.ExpensesReportToDate,
                                          reportsForm.ShowExpensesYearlyGroup, reportsForm.ShowExpensesMontlyGroup, reportsForm.ShowExpensesDailyGroup, reportsForm.ShowExpensesDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintExpensesReport(reportsForm.ExpensesReportFromDate, reportsForm.ExpensesReportToDate,
                                        reportsForm.ShowExpensesYearlyGroup, reportsForm.ShowExpensesMontlyGroup, reportsForm.ShowExpensesDailyGroup, reportsForm.ShowExpensesDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportExpensesReportToFile(reportsForm.ExpensesReportFromDate, reportsForm.ExpensesReportToDate,
                                               reportsForm.ShowExpensesYearlyGroup, reportsForm.ShowExpensesMontlyGroup, reportsForm.ShowExpensesDailyGroup, reportsForm.ShowExpensesDetails,
                                               ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup for the ExpensesReport settings.
                    ReportPageSetup(Properties.Settings.Default.ExpensesReportPageSettings);
                }
            }
            // The form is disposed after the action.
            reportsForm.Dispose();
        }

        #endregion

        #region Monthly Oil Production Report

        /// <summary>
        /// Prepare report accordingly before preview/printing/exporting
        /// </summary>
        /// <param name="currentMonth"></param>
        /// <param name="periodStartMonth"></param>
        static void PrepareMonthlyOilProductionReport(DateTime currentMonth, DateTime periodStartMonth)
        {
            // load the report layout
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml", "MonthlyOilProductionReport");
            // Builds a two-part production summary: totals for one calendar month, and cumulative
            // totals from the start of the period month through the end of that calendar month. No
            // rows are bound; every figure is summed here and written into fields. Company details
            // are written into plain fields rather than through the company-data subreport.
            report.ReportName = report.ReportInfo.Title;

            // The month runs from its first day to its last, found by going to the first of the
            // next month and back one day. For currentMonth 15 February 2016 this gives 1 February
            // 2016 to 29 February 2016.
            DateTime startOfCurrentMonth = new DateTime(currentMonth.Year, currentMonth.Month, 1);
            DateTime endOfCurrentMonth = startOfCurrentMonth.AddMonths(1).AddDays(-1);

            // The period range starts on the first day of periodStartMonth's month and ends where
            // the current month ends. For a period start of 20 October 2015 and current month
            // February 2016, it covers 1 October 2015 to 29 February 2016.
            DateTime startOfPeriodMonth = new DateTime(periodStartMonth.Year, periodStartMonth.Month, 1);
            DateTime endOfPeriodMonth = endOfCurrentMonth;

            // The connection string is cleared as in the total-amounts report; no Recordset is
            // assigned.
            report.DataSource.ConnectionString = null;
            report.Document.PrinterSettings = Properties.Settings.Default.MonthlyOilProductionReportPageSettings.PrinterSettings;
            // setup settings subreport
            report.Fields["CompanyBrandNameField"].Text = Data.DataSet.Settings[0].CompanyBrandName;
            // Company details come from settings row 0, so the Settings table must have at least
            // one row.
            report.Fields["CompanyCodeField"].Text = Data.DataSet.Settings[0].CompanyCode;
            report.Fields["CompanyHeadquartersField"].Text = Data.DataSet.Settings[0].CompanyHeadquarters;
            report.Fields["CompanyAddressField"].Text = Data.DataSet.Settings[0].CompanyAddress;
            report.Fields["CompanyAfmField"].Text = Data.DataSet.Settings[0].CompanyAfm;
            report.Fields["CompanyPhoneField"].Text = Data.DataSet.Settings[0].CompanyPhone;

            // select only the needed values from database
            OlivePressDataSet.RecordsDataTable records = Data.GetActiveRecordsByDates(startOfCurrentMonth, endOfCurrentMonth);
            // The oil-quality columns get their expressions from Data before any sums are taken.
            // The filters below compare OilQuality with 'ExtraVirgin', 'Virgin' and 'Labante', so
            // they depend on the values Data.OilQualityExpression produces.
            records.OilQualityTitleColumn.Expression = Data.OilQualityTitleExpression;
            records.OilQualityColumn.Expression = Data.OilQualityExpression;

            // populate report fields
            object totalWrist = records.Compute("SUM(Wrist)", "Canceled=False");
            // Each oil sum is filtered by both quality and Canceled=False. Rows whose OilQuality
            // matches none of the three strings count in no oil total, though their Wrist and
            // OilCore values still count.
            object totalSpecialVirginOil = records.Compute("SUM(Oil)", "OilQuality = 'ExtraVirgin' AND Canceled=False");
            object totalVirginOil = records.Compute("SUM(Oil)", "OilQuality = 'Virgin' AND Canceled=False");
            object totalLabanteOil = records.Compute("SUM(Oil)", "OilQuality = 'Labante' AND Canceled=False");
            object totalCore = records.Compute("SUM(OilCore)", "Canceled=False");

            // A DBNull sum, for a month with no matching rows, becomes 0. All five totals are
            // parsed as int.
            int wrist = int.Parse(totalWrist != DBNull.Value ? totalWrist.ToString() : "0");
            int specialVirginOil = int.Parse(totalSpecialVirginOil != DBNull.Value ? totalSpecialVirginOil.ToString() : "0");
            int virginOil = int.Parse(totalVirginOil != DBNull.Value ? totalVirginOil.ToString() : "0");
            int labanteOil = int.Parse(totalLabanteOil != DBNull.Value ? totalLabanteOil.ToString() : "0");
            int core = int.Parse(totalCore != DBNull.Value ? totalCore.ToString() : "0");

            // += appends a season label to the layout's title text, made from this month's year
            // and the following year. November 2015 gives "2015-2016", and February 2016 gives
            // "2016-2017".
            report.Fields["Title2Field"].Text += currentMonth.ToString("yyyy") + "-" + currentMonth.AddYears(1).ToString("yyyy");
            // Month names come from the current culture; February 2016 shows that culture's name
            // for February followed by 2016.
            report.Fields["Month1Field"].Text = currentMonth.ToString("MMMM yyyy");
            report.Fields["Month2Field"].Text = currentMonth.ToString("MMMM yyyy");
            report.Fields["MonthTotalWristField"].Value = wrist;
            report.Fields["MonthSpecialVirginOilField"].Value = specialVirginOil;
            report.Fields["MonthVirginOilField"].Value = virginOil;
            report.Fields["MonthLabanteOilField"].Value = labanteOil;
            // The month's total oil is the sum of the three quality totals rather than a separate
            // SUM(Oil), so oil of any other quality is left out.
            report.Fields["MonthTotalOilField"].Value = (specialVirginOil + virginOil + labanteOil);
            report.Fields["MonthTotalOilCoreField"].Value = core;

            // The period query repeats the same steps on the longer range. It returns a separate
            // table, so its expression columns are set again.
            OlivePressDataSet.RecordsDataTable periodRecords = Data.GetActiveRecordsByDates(startOfPeriodMonth, endOfPeriodMonth);
            periodRecords.OilQualityTitleColumn.Expression = Data.OilQualityTitleExpression;
            periodRecords.OilQualityColumn.Expression = Data.OilQualityExpression;

            // populate report fields
            object periodTotalWrist = periodRecords.Compute("SUM(Wrist)", "Canceled=False");
            object periodTotalSpecialVirginOil = periodRecords.Compute("SUM(Oil)", "OilQuality = 'ExtraVirgin' AND Canceled=False");
            object periodTotalVirginOil = periodRecords.Compute("SUM(Oil)", "OilQuality = 'Virgin' AND Canceled=False");
            object periodTotalLabanteOil = periodRecords.Compute("SUM(Oil)", "OilQuality = 'Labante' AND Canceled=False");
            object periodTotalCore = periodRecords.Compute("SUM(OilCore)", "Canceled=False");

            // The period sums get the same DBNull-to-zero handling as the month sums.
            int periodWrist = int.Parse(periodTotalWrist != DBNull.Value ? periodTotalWrist.ToString() : "0");
            int periodSpecialVirginOil = int.Parse(periodTotalSpecialVirginOil != DBNull.Value ? periodTotalSpecialVirginOil.ToString() : "0");
            int periodVirginOil = int.Parse(periodTotalVirginOil != DBNull.Value ? periodTotalVirginOil.ToString() : "0");
            int periodLabanteOil = int.Parse(periodTotalLabanteOil != DBNull.Value ? periodTotalLabanteOil.ToString() : "0");
            int periodCore = int.Parse(periodTotalCore != DBNull.Value ? periodTotalCore.ToString() : "0");

            report.Fields["PeriodTotalWristField"].Value = periodWrist;
            report.Fields["PeriodSpecialVirginOilField"].Value = periodSpecialVirginOil;
            report.Fields["PeriodVirginOilField"].Value = periodVirginOil;
            report.Fields["PeriodLabanteOilField"].Value = periodLabanteOil;
            // The period's total oil is again the sum of the three quality totals.
            report.Fields["PeriodTotalOilField"].Value = (periodSpecialVirginOil + periodVirginOil + periodLabanteOil);
            report.Fields["PeriodTotalOilCoreField"].Value = periodCore;
        }

        /// <summary>
        /// Preview Report
        /// </summary>
        /// <param name="currentMonth"></param>
        /// <param name="periodStartMonth"></param>
        public static void PreviewMonthlyOilProductionReport(DateTime currentMonth, DateTime periodStartMonth)
        {
            PrepareMonthlyOilProductionReport(currentMonth, periodStartMonth);
            // Previews the monthly summary.
            PreviewDocument();
        }

        /// <summary>
        /// Print Report
        /// </summary>
        /// <param name="currentMonth"></param>
        /// <param name="periodStartMonth"></param>
        public static void PrintMonthlyOilProductionReport(DateTime currentMonth, DateTime periodStartMonth)
        {
            PrepareMonthlyOilProductionReport(currentMonth, periodStartMonth);
            // Default print path.
            PrintDocument();
        }

        /// <summary>
        /// Export report to file
        /// </summary>
        /// <param name="currentMonth"></param>
        /// <param name="periodStartMonth"></param>
        /// <param name="exportFileType"></param>
        public static void ExportMonthlyOilProductionReportToFile(DateTime currentMonth, DateTime periodStartMonth, ExportFileType exportFileType)
        {
            PrepareMonthlyOilProductionReport(currentMonth, periodStartMonth);
            // Exports the monthly summary.
            ExportReportToFile(exportFileType);
        }

        /// <summary>
        /// Prepare and show report form
        /// </summary>
        public static void ShowMontlyOilProductionReportForm()
        {
            // The MonthlyOilProduction form supplies the month and the period start.
            ReportsForm reportsForm = new ReportsForm(ReportType.MonthlyOilProduction);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    // .Date drops the time of day from the chosen month, while the period start is
                    // passed as it is. Prepare uses only the year and month of each, so both end
                    // up at the first of their month.
                    PreviewMonthlyOilProductionReport(reportsForm.MontlyOilProductionMonth.Date, reportsForm.MontlyOilProductionPeriodStart);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintMonthlyOilProductionReport(reportsForm.MontlyOilProductionMonth.Date, reportsForm.MontlyOilProductionPeriodStart);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportPdf)
                {
                    ExportMonthlyOilProductionReportToFile(reportsForm.MontlyOilProductionMonth.Date, reportsForm.MontlyOilProductionPeriodStart, ExportFileType.Pdf);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup for the MonthlyOilProductionReport settings.
                    ReportPageSetup(Properties.Settings.Default.MonthlyOilProductionReportPageSettings);
                }
            }

            // The form is disposed after the action.
            reportsForm.Dispose();
        }

        #endregion

        /// <summary>
        /// The shared report engine. Every Prepare method reloads it with a different layout, so
        /// only one report is prepared at a time, and each Prepare call replaces whatever the
        /// previous one set up.
        /// </summary>
        private static C1.C1Report.C1Report report;
        /// <summary>
        /// The shared save dialog for ExportReportToFile, created in the static constructor and
        /// reused by every export.
        /// </summary>
        private static SaveFileDialog saveFileDialog;
    }
}
