/*
 * Entry point: it shows the splash screen, sets up Windows Forms rendering, routes UI-thread
 * exceptions to Application_ThreadException, and runs MainForm until that form closes. A
 * CaughtedException only shows the general error message. Any other exception goes to
 * ExceptionHandler.RecordException without a message box.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using OlivePress.Globals;
using OlivePress.Properties;

namespace OlivePress
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Globals.Application.ShowSplash();
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(true);
                // The handler is attached before Run, so exceptions thrown in event handlers on
                // the UI thread reach it instead of ending the message loop.
                System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                System.Windows.Forms.Application.Run(new MainForm());
            }
            catch (CaughtedException)
            {
                // The splash is closed before the message box so it cannot hide the box. The
                // CaughtedException catch must come before the general Exception catch, or the
                // general one would receive every exception.
                Globals.Application.CloseSplash();
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Globals.Application.CloseSplash();
                ExceptionHandler.RecordException(ex);
            }      
        }

        // An exception inside an event is treated as Main's own catch blocks treat it, and the program goes on.
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // This handler does not close the splash, and it does not record a CaughtedException;
            // it only shows the general message.
            if (e.Exception is CaughtedException)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                ExceptionHandler.RecordException(e.Exception);
            }
        }
    }
}
