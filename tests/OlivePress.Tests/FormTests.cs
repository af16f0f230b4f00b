using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OlivePress.Tests
{
    /// <summary>
    /// Each test gets a new database made from the shipped schema, and drives a form as the user does.
    /// </summary>
    public abstract class FormTests : IDisposable
    {
        private readonly List<string> folders = new List<string>();
        // The machine's own choice of database folder, put back after the test.
        private readonly string savedFolder = Data.DatabaseFilePath;

        protected FormTests()
        {
            Data.DatabaseFilePath = NewFolder(true);
            Data.FillAllData();
        }

        public void Dispose()
        {
            // Forms left open are disposed here: under Mono, a form left to the finalizer can
            // hang the end of the test run.
            foreach (Form open in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToArray())
                open.Dispose();
            folders.ForEach(f => Directory.Delete(f, true));
            if (savedFolder != "")
                Data.DatabaseFilePath = savedFolder;
            else
                File.Delete(OlivePress.Globals.Application.DataPath + "DatabaseFilePath.txt");
        }

        /// <summary>
        /// A new temporary folder, with a database made from the shipped schema when asked.
        /// </summary>
        protected string NewFolder(bool withDatabase)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            folders.Add(folder);
            if (withDatabase)
            {
                Process.Start(new ProcessStartInfo("sqlite3", "\"" + folder + Properties.Resources.DatabaseFileName + "\" \".read '" +
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OlivePress.sql") + "'\"") { UseShellExecute = false }).WaitForExit();
            }
            return folder;
        }

        protected static void AddContact(int id, string name, string identityNumber, string afm)
        {
            OlivePressDataSet.ContactsRow contact = Data.DataSet.Contacts.NewContactsRow();
            contact.ContactID = id;
            contact.FullName = name;
            contact.IdentityNumber = identityNumber;
            contact.AFM = afm;
            Data.DataSet.Contacts.AddContactsRow(contact);
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Shows the form, clicks its OK button and closes the message boxes it shows; returns their number.
        /// </summary>
        protected static int ClickOk(Form form)
        {
            int messages = 0;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                    {
                        messages++;
                        open.Close();
                    }
                };
                form.Show();
                timer.Start();
                Find<Button>(form, "okBtn").PerformClick();
            }
            return messages;
        }
    }
}
