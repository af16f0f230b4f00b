/*
 * Declares the enums that pick a report type, an export format, a record document layout and a
 * license status, plus a static Application helper. The helper reads assembly attributes to build
 * the window title, the version strings and a shared data folder for each version. It shows a
 * splash form on its own thread and makes the caller wait until the splash signals that it has
 * drawn. It checks printers, then previews or prints documents, passing unexpected exceptions to
 * ExceptionHandler.RecordException and rethrowing a general message. It also walks a control tree
 * to make it read-only.
 */
#pragma warning disable 1591

namespace OlivePress {
    /// <summary>
    /// Every member has an explicit value, so reordering members in this or the other enums does
    /// not change their numbers.
    /// </summary>
    public enum RecordsReportType {
        
        Day = 0,
        
        Days = 1,
        
        Months = 2,
    }
    
    public enum ReportType {
        
        General = 0,
        
        Contact = 1,
        
        Contacts = 2,
        
        Record = 3,
        
        Records = 4,
        
        TotalAmounts = 5,
        
        ContactsRecordStatus = 6,
        
        Expenses = 7,
        
        MonthlyOilProduction = 8,
    }
    
    public enum ReportsFormResult {
        
        Preview = 0,
        
        Print = 1,
        
        ExportPdf = 2,
        
        PageSetup = 3,
    }
}
    
namespace OlivePress.Reporting {
    public enum ExportFileType {
        
        Pdf = 0,
        
        Html = 1,
        
        Rtf = 2,
    }
    
    public enum RecordDocumentType {
        
        Preprinted = 0,
        
        A4 = 1,
    }
}
    
namespace CalvaNo {
    public enum LicenseStatus {
        
        Trial = 0,
        
        Registered = 1,
        
        Expired = 2,
        
        Unknown = 3,
    }
}

namespace OlivePress.Globals {
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System;
    using Janus.Windows.ExplorerBar;
    using Microsoft.VisualBasic;
    using System.IO;
    using Janus.Windows.CalendarCombo;
    using Janus.Windows.UI.Dock;
    using System.Drawing.Printing;
    using System.Threading;
    using Janus.Windows.EditControls;
    
public static class Application {
        
        #region Options
        
        /// <summary>
        /// Static, so one value is shared by the whole process; it starts false and nothing in this
        /// class reads or resets it.
        /// </summary>
        private static bool resetContactRecordsGrid = false;
        
        public static bool ResetContactRecordsGrid {
            get { 
                return resetContactRecordsGrid; }
            set { 
                resetContactRecordsGrid = value; 
            }
        }
        
        private static bool resetOriginPlacesGrid = false;
        
        public static bool ResetOriginPlacesGrid {
            get { 
                return resetOriginPlacesGrid; }
            set { 
                resetOriginPlacesGrid = value; 
            }
        }
        #endregion

        #region Assembly Attribute Accessors

        /// <summary>
        /// Used as the caption of every message box this class shows. The fallback takes the last
        /// segment of CodeBase without its extension, so a CodeBase ending in "/Press.exe" gives
        /// "Press".
        /// </summary>
        public static string AssemblyTitle {
            get {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0) {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)(attributes[0]);
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "") {
                        return titleAttribute.Title;
                    }
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion {
            get {
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString();
            }
        }
        
        public static string FullAssemblyVersion {
            get {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public static string AssemblyDescription {
            get {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0) {
                    return "";
                }
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)(attributes[0])).Description;
            }
        }

        public static string AssemblyProduct {
            get {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0) {
                    return "";
                }
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)(attributes[0])).Product;
            }
        }

        public static string AssemblyCopyright {
            get {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0) {
                    return "";
                }
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)(attributes[0])).Copyright;
            }
        }

        /// <summary>
        /// Company and Product are path segments in DataPath; if either attribute is missing, that
        /// segment is empty and the path gets two backslashes in a row.
        /// </summary>
        public static string AssemblyCompany {
            get {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0) {
                    return "";
                }
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)(attributes[0])).Company;
            }
        }
        /// <summary>
        /// Kept in a static field so PrintPreviewKeyDown can reach the open dialog; PreviewDocument
        /// replaces it on each call and disposes it once ShowDialog returns.
        /// </summary>
        private static PrintPreviewDialog printPreviewDialog;
        #endregion
        
        #region Splash Screen Functions

        /// <summary>
        /// Stays null until the splash thread has built the form; ShowSplash checks it so it does
        /// not start a second splash thread.
        /// </summary>
        private static SplashForm splashForm = null;
        private static Thread splashThread;

        /// <summary>
        /// Starts the splash thread, then blocks the caller on SplashForm.Drawn for at most 5000
        /// ms. It returns when the signal comes or the time runs out, whichever is first, so a
        /// splash that never signals delays start-up by five seconds.
        /// </summary>
        public static void ShowSplash() {
            if (splashForm == null) {
                // Create the new thread
                splashThread = new Thread(ShowSplashThreadFunction);
                
                // Make it a background thread so it closes when the
                // application exits
                splashThread.IsBackground = true;
                
                // A Windows Forms UI thread needs a single-threaded apartment.
                splashThread.SetApartmentState(ApartmentState.STA);
                
                // Start the thread, which shows the SplashForm
                splashThread.Start();

                // Text drawing is not safe on two threads at once under Mono, so the main
                // thread goes on once the splash has drawn its texts.
                SplashForm.Drawn.WaitOne(5000);
            }
        }

        /// <summary>
        /// ShowDialog runs this thread's message loop, so the thread lives until the form closes or
        /// CloseSplash aborts it.
        /// </summary>
        public static void ShowSplashThreadFunction() {
            // Create the SplashForm
            splashForm = new SplashForm();
            // Show it modally (this is important!)
            splashForm.ShowDialog();
        }

        /// <summary>
        /// Closes the form, then aborts its thread. Any exception is swallowed, including the one
        /// raised when ShowSplash never ran and splashForm is still null.
        /// </summary>
        public static void CloseSplash() {
            try {
            splashForm.Close();
            splashThread.Abort();
            }
            catch (Exception) {
            }
      }
        #endregion
        
        #region Printer

/// <summary>
/// An empty name shows the "not set" message. Any other name must equal an installed printer name
/// exactly (ordinal, case-sensitive) to return true. A null name is not equal to "" and matches no
/// printer, so it ends with the invalid-printer message.
/// </summary>
public static bool IsReportsPrinterValid(string printer) {
   if (printer=="") {
        MessageBox.Show(Properties.Resources.PrinterNotSetError, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return false; }
   
   foreach (String printerName in PrinterSettings.InstalledPrinters) {
      if (printerName==printer) {
        return true; }
   }
   MessageBox.Show(Properties.Resources.InvalidPrinterError, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
   return false;
}

/// <summary>
/// Shows a maximized modal preview only when the document's printer settings are valid; otherwise
/// it shows a message and returns normally. Unlike the PrintDocument overloads, the general-message
/// exception thrown here is a plain Exception, not a CaughtedException.
/// </summary>
public static void PreviewDocument(System.Drawing.Printing.PrintDocument document) {
            try {
                if (document.PrinterSettings.IsValid) {
                    printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = document;
                    printPreviewDialog.ShowIcon = true;
                    printPreviewDialog.MinimizeBox = true;
                    printPreviewDialog.Icon =  Properties.Resources.PreviewIcon;
                    printPreviewDialog.Text = Properties.Resources.PreviewText;
                    printPreviewDialog.WindowState = FormWindowState.Maximized;
                    printPreviewDialog.ShowInTaskbar = true;
                    printPreviewDialog.ShowDialog();
                    // Runs only after the modal dialog has closed, just before the dialog is
                    // disposed.
                    printPreviewDialog.Activate();
                    printPreviewDialog.Dispose();
                }
                else {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, AssemblyTitle);
                }
            }
            catch (CaughtedException ex) {
                throw ex;
            }
            catch (Exception ex) {
                ExceptionHandler.RecordException(ex);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
}

        /// <summary>
        /// Closes the dialog stored by PreviewDocument on Escape; it works only while that field
        /// holds an open dialog.
        /// </summary>
        private static void PrintPreviewKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                printPreviewDialog.Close();
            }
        }

/// <summary>
/// Prints through the document's own printer settings. An invalid printer gives a message box and
/// no exception; other failures are recorded and rethrown as CaughtedException with the general
/// message.
/// </summary>
public static void PrintDocument(System.Drawing.Printing.PrintDocument document) {
            try {
                if (document.PrinterSettings.IsValid) {
                    document.Print(); }
                else {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, AssemblyTitle); }
            }
            catch (CaughtedException ex) {
                throw ex;
            }
            catch (Exception ex) {
                ExceptionHandler.RecordException(ex);
                throw new CaughtedException(Properties.Resources.GeneralExceptionMessage); }
}

/// <summary>
/// For Janus grid print documents, validity is read from the default page settings' printer
/// settings, not from document.PrinterSettings.
/// </summary>
public static void PrintDocument(Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument) {
   try {
      if (gridEXPrintDocument.DefaultPageSettings.PrinterSettings.IsValid) {
         gridEXPrintDocument.Print(); }
      else {
         MessageBox.Show(Properties.Resources.InvalidPrinterError, AssemblyTitle); }
   }
   catch (CaughtedException ex) {
       throw ex;
    }
   catch (Exception ex) {
      ExceptionHandler.RecordException(ex);
      throw new CaughtedException(Properties.Resources.GeneralExceptionMessage); }
}
        #endregion

        #region Controls

        /// <summary>
        /// Types are compared exactly, so a subclass of TextBox or Button is left unchanged. Text,
        /// calendar, combo and numeric edit boxes become ReadOnly and keep focus, while buttons,
        /// check boxes, up-down controls and radio buttons are disabled.
        /// </summary>
        public static void MakeControlReadOnly(Control control) {
            if (control.GetType() == typeof(TextBox)) {
                ((TextBox)control).ReadOnly = true;
            }

            if (control.GetType() == typeof(Button)) {
                control.Enabled = false;
            }
            if (control.GetType() == typeof(CheckBox)) {
                control.Enabled = false;
            }
            if (control.GetType() == typeof(NumericUpDown)) {
                control.Enabled = false;
            }
            if (control.GetType() == typeof(RadioButton)) {
                control.Enabled = false;
            }
            if (control.GetType() == typeof(CalendarCombo)) {
                ((CalendarCombo)control).ReadOnly = true;
            }
            if (control.GetType() == typeof(UIComboBox)) {
                ((UIComboBox)control).ReadOnly = true;
            }

            if (control.GetType() == typeof(Janus.Windows.GridEX.EditControls.NumericEditBox)) {
                ((Janus.Windows.GridEX.EditControls.NumericEditBox)control).ReadOnly = true;
            }
            // Recurses into every child whether or not the parent matched a type, so panels and
            // group boxes are walked to their deepest controls.
            foreach (Control child in control.Controls) {
                MakeControlReadOnly(child);
            }
        }

        #endregion

        #region DataPath

        /// <summary>
        /// Builds the common application data folder, then Company, Product and the three-part
        /// version, joined with literal backslashes and ending in one. For example:
        /// CommonApplicationData\Company\Product\2.1.5\ with the real names, so a file name can be
        /// appended directly.
        /// </summary>
        public static string DataPath {
            get {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + AssemblyCompany + "\\" + AssemblyProduct + "\\" + AssemblyVersion + "\\";
            }
        }

        #endregion
    }
}
