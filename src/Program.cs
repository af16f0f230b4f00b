using System;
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
            // CaughtedException shows only the general message and is not recorded, while any
            // other exception is recorded without a message. Both paths close the splash first.
            try
            {
                Globals.Application.ShowSplash();
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(true);
                System.Windows.Forms.Application.Run(new MainForm());
            }
            catch (CaughtedException)
            {
                Globals.Application.CloseSplash();
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Globals.Application.CloseSplash();
                ExceptionHandler.RecordException(ex);
            }      
        }
    }
}
