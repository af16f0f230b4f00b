/*
 * Appends exception details to a text file in the program folder, and runs a timer whose ticks
 * check for an internet connection and, when there is one, whether that file exists. The static
 * constructor starts the timer the first time the class is used, and StartEmailing, StopEmailing
 * and Enabled switch it on and off. When a tick throws, the timer stops and a message box is
 * shown; unexpected errors are also logged through RecordException, which Data calls for every
 * failed query.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using System.Security;
using System.Security.Permissions;
using OlivePress.Library.Connectivity;

namespace OlivePress
{
    public class ExceptionHandler
    {
        private static System.Timers.Timer timer;

        /// <summary>
        /// Constructor που ενεργοποιεί τον timer.
        /// </summary>
        static ExceptionHandler()
        {
            // Ορισμός του timer 
            // Και η αναθεση του συμβαντος
            timer = new System.Timers.Timer();
            timer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);

            // The interval is in milliseconds.
            timer.Interval = 60;

            timer.Enabled = true;
        }

        /// <summary>
        /// Το tick του event ExceptionHandler.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private static void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            try
            {
                if (InternetConnection.IsComputerConnected())
                {
                    File.Exists(AppDomain.CurrentDomain.BaseDirectory +
                        Globals.Application.AssemblyProduct + "Exceptions.txt");
                }
            }
            catch (CaughtedException exp)
            {
                // The check stops at its first failure, so the failure is shown once.
                timer.Stop();
                MessageBox.Show(exp.Message, Globals.Application.AssemblyTitle,
                    MessageBoxButtons.OK);
            }
            catch (Exception exp)
            {
                // A general failure is shown with a generic message and also logged, while a
                // CaughtedException is only shown. Either way, the timer stays stopped until
                // StartEmailing or Enabled restarts it.
                timer.Stop();
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle,
                    MessageBoxButtons.OK);
                RecordException(exp);
            }
        }

        public static void StartEmailing()
        {
            timer.Start();
        }

        /// <summary>
        /// Enabled and EmailingEnabled read the same timer flag, and setting Enabled has the same
        /// effect as Start or Stop.
        /// </summary>
        public static bool Enabled
        {
        get { return timer.Enabled; }
        set { timer.Enabled = value; }
        }

        public static void StopEmailing()
        {
            timer.Stop();
        }

        public static bool EmailingEnabled
        {
            get { return timer.Enabled; }
        }

        public static void RecordException(Exception exp)
        {
            StreamWriter sw = null;
            try
            {
                // Each call appends one block to the product-named exceptions file: the version,
                // the time, the stack trace, the message, the failing method and a new uppercase
                // GUID as an error ID. Any failure while logging is swallowed, so this never
                // throws back into the catch blocks that call it.
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory +
                        Globals.Application.AssemblyProduct + "Exceptions.txt"))
                    File.Create(AppDomain.CurrentDomain.BaseDirectory +
                        Globals.Application.AssemblyProduct + "Exceptions.txt").Close();
                sw = File.AppendText(AppDomain.CurrentDomain.BaseDirectory +
                    Globals.Application.AssemblyProduct + "Exceptions.txt");
                sw.WriteLine("Product Version: " + Globals.Application.AssemblyVersion +
                    "\r\nDATE: " + DateTime.Now.ToString() + "\r\nSTACK TRACE: " +
                    exp.StackTrace + "\r\nERROR: " + exp.Message + "\r\n(METHOD: " + exp.TargetSite
                    + ")" + "\r\nErrorID: " + Guid.NewGuid().ToString().ToUpper() + "\r\n");
            }
            catch { }
            finally
            {
                // The writer is closed even when writing fails.
                if (sw != null) sw.Close();
            }
        }
    }
}
