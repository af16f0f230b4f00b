/*
 * Keeps one shared typed dataset and one OleDb connection for the whole program, and moves data
 * between them and the database file. The static constructor builds the dataset, the connection
 * and one table adapter per table. It gives every adapter that same connection and registers them
 * all with a manager, so FillAllData can load every table and SaveAllData can write every change
 * back in one call. The query helpers open and close the shared connection around a single
 * command. The Get methods fill a fresh dataset, seeded with copies of contacts or origin places,
 * with records or expenses for a date or range. Setting DatabaseFilePath rebuilds the connection
 * and points every adapter at it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.IO;
using OlivePress.Library.Connectivity;
using OlivePress.OlivePressDataSetTableAdapters;

namespace OlivePress
{
    static class Data
    {
        /// <summary>
        /// The single dataset the rest of the program works on; FillAllData clears and reloads it,
        /// and SaveAllData writes its pending changes back.
        /// </summary>
        private static OlivePressDataSet ds;
        /// <summary>
        /// Shared by every adapter and every query helper below; the helpers close it in finally
        /// blocks, so it is normally closed between calls.
        /// </summary>
        private static OleDbConnection connection;

        /// <summary>
        /// One adapter per table; the constructor and the Connection setter point them all at the
        /// same connection, and taManager groups them so UpdateAll can save every table in one
        /// call.
        /// </summary>
        private static ContactsTableAdapter contactsTA;
        private static RecordsTableAdapter recordsTA;
        private static SettingsTableAdapter settingsTA;
        private static ExpensesTableAdapter expensesTA;
        private static TableAdapterManager taManager;
        private static OriginPlacesTableAdapter originPlacesTA;


        public static string DatabaseFilePath
        {
            get
            {
                // Reads the file on every access and returns its text verbatim, or an empty string
                // when the file is missing, in which case only the database file name resource is
                // used as the data source. The text is joined to the file name with no separator
                // added, so it must end with one.
                return File.Exists(Globals.Application.DataPath + "DatabaseFilePath.txt") ? File.ReadAllText(Globals.Application.DataPath + "DatabaseFilePath.txt") : "";
            }
            set
            {
                // CreateDirectory does nothing when the folder already exists, and it is needed so
                // WriteAllText does not fail on a first run.
                Directory.CreateDirectory(Globals.Application.DataPath);
                File.WriteAllText(Globals.Application.DataPath +
                    "DatabaseFilePath.txt", value);

                // Reading DatabaseFilePath here returns the value just written. Assigning through
                // the Connection property rather than the field is what repoints every table
                // adapter to the new file.
                Connection = new OleDbConnection(
                    "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                        DatabaseFilePath + Properties.Resources.DatabaseFileName +
                        ";Jet OLEDB:Database Password=DATABASE_PASSWORD");
            }
        }
        public static OlivePressDataSet DataSet
        {
            get
            {
                return ds;
            }
            set
            {
                ds = value;
            }
        }

        public static OleDbConnection Connection
        {
            get
            {
                return connection;
            }
            set
            {
                // The static constructor has already created every adapter before this setter can
                // be reached, so none of the assignments below meets a null adapter.
                connection = value;
                contactsTA.Connection = connection;
                settingsTA.Connection = connection;
                recordsTA.Connection = connection;
                expensesTA.Connection = connection;
                originPlacesTA.Connection = connection;
                taManager.Connection = connection;
            }
        }

        public static string OilQualityTitleExpression
        {
            get
            {
                // The limits are formatted with the current culture, so a comma decimal separator
                // is swapped for the dot the expression parser expects; for example, 0,8 becomes
                // 0.8. Settings must already be filled, or Settings[0] throws. The checks run in
                // order: at or below the first limit gives the first label, and at or below the
                // second gives the second. A null Sharpness gives an empty string, and anything
                // else gives the last label.
                return "IIF(Sharpness <= " + Data.DataSet.Settings[0].SpecialVirginOilMaxSharpness.ToString().Replace(",", ".") +
                    ", 'Εξαιρετικό παρθένο', IIF(Sharpness <= " + Data.DataSet.Settings[0].VirginOilMaxSharpness.ToString().Replace(",", ".") +
                    ", 'Παρθένο', IIF(ISNULL(Sharpness, -1) = -1, '', 'Ελαιόλαδο λαμπάντε')))";
            }
        }

        public static string OilQualityExpression
        {
            get
            {
                // Same thresholds, order and decimal handling as OilQualityTitleExpression, but it
                // yields fixed English keys instead of Greek labels.
                return "IIF(Sharpness <= " + Data.DataSet.Settings[0].SpecialVirginOilMaxSharpness.ToString().Replace(",", ".") +
                    ", 'ExtraVirgin', IIF(Sharpness <= " + Data.DataSet.Settings[0].VirginOilMaxSharpness.ToString().Replace(",", ".") +
                    ", 'Virgin', IIF(ISNULL(Sharpness, -1) = -1, '', 'Labante')))";
            }
        }

        static Data()
        {
            // Reload re-reads the saved settings before anything below uses them.
            Properties.Settings.Default.Reload();

            ds = new OlivePressDataSet();

            // Built from DatabaseFilePath when the type is first used, so a path saved in an
            // earlier run applies from the start; later changes go through the DatabaseFilePath
            // setter.
            connection = new OleDbConnection("Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=DATABASE_PASSWORD;Data Source=\"" +
                DatabaseFilePath + Properties.Resources.DatabaseFileName +
                "\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Read|Write;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False");

            taManager = new OlivePressDataSetTableAdapters.TableAdapterManager();

            contactsTA = new OlivePressDataSetTableAdapters.ContactsTableAdapter();
            contactsTA.InitTableAdapter();
            contactsTA.Connection = connection;

            settingsTA = new OlivePressDataSetTableAdapters.SettingsTableAdapter();
            settingsTA.InitTableAdapter();
            settingsTA.Connection = connection;

            recordsTA = new OlivePressDataSetTableAdapters.RecordsTableAdapter();
            recordsTA.InitTableAdapter();
            // Only the records adapter gets this hook. Before each pending row is sent,
            // OnRowUpdating gives an inserted row the next RecordID read from the database.
            recordsTA.Adapter.RowUpdating += OnRowUpdating;
            recordsTA.Connection = connection;

            expensesTA = new OlivePressDataSetTableAdapters.ExpensesTableAdapter();
            expensesTA.InitTableAdapter();
            expensesTA.Connection = connection;

            originPlacesTA = new OlivePressDataSetTableAdapters.OriginPlacesTableAdapter();
            originPlacesTA.InitTableAdapter();
            originPlacesTA.Connection = connection;

            // The manager gets the same connection object as the five adapters it is given below,
            // and UpdateAll saves through those adapters.
            taManager.Connection = connection;
            taManager.ContactsTableAdapter = contactsTA;
            taManager.RecordsTableAdapter = recordsTA;
            taManager.SettingsTableAdapter = settingsTA;
            taManager.ExpensesTableAdapter = expensesTA;
            taManager.OriginPlacesTableAdapter = originPlacesTA;
        }

        #region Public methods
        public static void FillAllData()
        {
            // Clears every table first, so rows that no longer exist in the database do not linger
            // after the reload.
            ds.Clear();
            try
            {
                // Opening once here means each Fill finds the connection open and leaves it open,
                // so the five loads run on one open connection. If a fill throws, finally still
                // closes it, and the dataset is left partly filled.
                connection.Open();
                originPlacesTA.Fill(ds.OriginPlaces);
                contactsTA.Fill(ds.Contacts);
                recordsTA.Fill(ds.Records);
                settingsTA.Fill(ds.Settings);
                expensesTA.Fill(ds.Expenses);
            }
            finally
            {
                connection.Close();
            }
        }

        public static void FillAllContacts()
        {
            // Reloads contacts alone; the adapter opens and closes the connection itself, because
            // the connection is closed between calls.
            ds.Contacts.Clear();
            contactsTA.Fill(ds.Contacts);
        }

        public static void FillAllSettings()
        {
            // OilQualityExpression and OilQualityTitleExpression read the first row of this table,
            // so they use whatever this last loaded.
            ds.Settings.Clear();
            settingsTA.Fill(ds.Settings);
        }

        public static void SaveAllData()
        {
            try
            {
                connection.Open();
                // UpdateAll sends the inserts, updates and deletes of every registered table.
                // AcceptChanges then marks the whole dataset unchanged, so the same edits are not
                // sent again. If UpdateAll throws, AcceptChanges is skipped and the changes stay
                // pending, and the exception reaches the caller.
                taManager.UpdateAll(Data.ds);
                ds.AcceptChanges();
            }
            catch (DuplicateExpenseIDException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();
            }
        }

        public static void SaveOriginPlaces()
        {
            try
            {
                connection.Open();
                // Writes only origin place changes, then accepts changes on that table alone, so
                // edits in other tables stay pending for SaveAllData.
                originPlacesTA.Update(Data.ds);
                ds.OriginPlaces.AcceptChanges();
            }
            catch (DuplicateExpenseIDException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();
            }
        }

        public static void RejectChangesSafely()
        {
            try
            {
                // Rolls every table back to its last accepted state. Any exception here is
                // swallowed, so callers cannot tell whether the rollback happened.
                DataSet.RejectChanges();
            }
            catch { }
        }

        public static void CancelRecord(int recordID)
        {
            try
            {
                // The record must already be loaded in DataSet.Records; an ID that is not there
                // leaves record null, and the next line throws.
                OlivePressDataSet.RecordsRow record = DataSet.Records.FindByRecordID(recordID);
                record.Canceled = true;
                // The record is flagged rather than deleted, and it gets a cancel number one above
                // the highest stored one; for example, if the highest is 7, this record gets 8.
                // GetMaxCanceledRecordID opens and closes the connection itself, so the Update
                // below opens its own.
                record.CanceledRecordID = GetMaxCanceledRecordID() + 1;
                // Only the records table is written and accepted, so changes pending in other
                // tables stay pending.
                recordsTA.Update(ds.Records);
                ds.Records.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();
            }
        }

        public static void DeleteRecord(int recordID)
        {
            try
            {
                OlivePressDataSet.RecordsRow record =
                    DataSet.Records.FindByRecordID(recordID);

                // Έλεγχος βεβαίωσης εάν η εγγραφή που προσπαθεί να σβήσει είναι η τελευταία 
                if (((OlivePressDataSet.RecordsRow[])DataSet.Records.Select("RecordId = Max(RecordId)"))[0].RecordID !=
                        record.RecordID)
                    throw new CaughtedException(Properties.Resources.DeleteNotLastRecordMessage);

                // Έλεγχος βεβαίωσης εάν η εγγραφή που προσπαθεί να σβήσει είναι η τελευταία (μεγαλύτερο RecordID)
                if (recordID != GetMaxRecordID())
                    throw new CaughtedException(Properties.Resources.DeleteNotLastRecordMessage);

                // Delete only marks the row. Update sends the DELETE, and AcceptChanges then
                // removes the row from the table.
                DataSet.Records.FindByRecordID(recordID).Delete();
                recordsTA.Update(ds.Records);
                ds.Records.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();
            }
        }



        #region OleDbApp.GetOleDbValues

        /// <summary>
        /// Reads the first column of the first row returned by the stored query. Any database error
        /// is logged to the exceptions file and rethrown as a CaughtedException naming this method,
        /// and the connection is closed either way.
        /// </summary>
        public static int GetMaxContactID()
        {
            string result;
            try
            {
                OleDbCommand cmd = new OleDbCommand("GetMaxContactID", connection);
                cmd.CommandType = CommandType.StoredProcedure;
                // Open throws if the connection is already open, so this helper must not be called
                // while another method holds it open.
                connection.Open();
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null) throw new Exception("variable reader=null");
                    reader.Read();
                    result = reader.GetValue(0).ToString();
                }
            }
            catch (Exception exp)
            {
                ExceptionHandler.RecordException(exp);
                throw new CaughtedException("GetMaxContactID");
            }
            finally
            {
                connection.Close();
            }
            // An empty table gives a DBNull, whose text is empty, so the method returns 0.
            if (result == "")
                result = "0";
            return int.Parse(result);
        }

        /// <summary>
        /// Same pattern as GetMaxContactID with its own stored query; DeleteRecord compares against
        /// this value, and it is 0 when there are no records.
        /// </summary>
        public static int GetMaxRecordID()
        {
            string result;
            try
            {
                OleDbCommand cmd = new OleDbCommand("GetMaxRecordID", connection);
                cmd.CommandType = CommandType.StoredProcedure;
                connection.Open();
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null) throw new Exception("variable reader=null");
                    reader.Read();
                    result = reader.GetValue(0).ToString();
                }
            }
            catch (Exception exp)
            {
                ExceptionHandler.RecordException(exp);
                throw new CaughtedException("GetMaxRecordID");
            }
            finally
            {
                connection.Close();
            }
            if (result == "")
                result = "0";
            return int.Parse(result);
        }

        public static int GetMaxCanceledRecordID()
        {
            string result;
            try
            {
                OleDbCommand cmd = new OleDbCommand("SELECT MAX(CanceledRecordID) AS MaxCanceledRecordID FROM Records", connection);
                cmd.CommandType = CommandType.Text;
                connection.Open();
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null) throw new Exception("variable reader=null");
                    reader.Read();

                    result = reader.GetValue(0).ToString();
                    // With no canceled records yet, MAX gives null, and its empty text is replaced
                    // here, so the fallback to 0 below is not reached from this path; CancelRecord
                    // then assigns 13.
                    if (result == "")
                        result = "12";
                }
            }
            catch (Exception exp)
            {
                ExceptionHandler.RecordException(exp);
                throw new CaughtedException("GetMaxCanceledRecordID");
            }
            finally
            {
                connection.Close();
            }
            if (result == "")
                result = "0";
            return int.Parse(result);
        }

        /// <summary>
        /// Returns the earliest record date, or DateTime.MinValue when the query gives nothing. The
        /// value goes through its text form and DateTime.Parse, so it relies on the current culture
        /// reading back the text it produced.
        /// </summary>
        public static DateTime GetMinRecordDate()
        {
            DateTime result;
            try
            {
                OleDbCommand cmd = new OleDbCommand("GetMinRecordDate", connection);
                cmd.CommandType = CommandType.StoredProcedure;
                connection.Open();
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null) throw new Exception("variable reader=null");
                    reader.Read();

                    if (reader.GetValue(0).ToString() != "")
                        result = DateTime.Parse(reader.GetValue(0).ToString());
                    else
                        result = DateTime.MinValue;
                }
            }
            catch (Exception exp)
            {
                ExceptionHandler.RecordException(exp);
                throw new CaughtedException("GetMinRecordDate");
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Lists the start year of each season that has records, where a season begins in
        /// September: October 2020 and March 2021 both map to 2020. The query returns the years
        /// distinct and sorted.
        /// </summary>
        public static int[] GetPeriodsStartYears()
        {
            int[] returnValue = new int[0];
            ArrayList years = new ArrayList();
            try
            {
                OleDbCommand cmd =
                    new OleDbCommand("SELECT DISTINCT IIf(Month([RecordDate])>=9,Year([RecordDate]),Year([RecordDate])-1) " +
                        "AS [Year] FROM Records " +
                        "ORDER BY IIf(Month([RecordDate])>=9,Year([RecordDate]),Year([RecordDate])-1)", connection);
                cmd.CommandType = CommandType.Text;
                connection.Open();
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null) throw new Exception("variable reader=null");
                    while (reader.Read())
                        years.Add(int.Parse(reader.GetValue(0).ToString()));

                    // The current period's start year is appended if missing, so the array has at
                    // least one entry; an appended year goes after the sorted years, whatever its
                    // value.
                    if (!years.Contains(Globals.Period.CurrentPeriodMinDateTime.Year))
                        years.Add(Globals.Period.CurrentPeriodMinDateTime.Year);

                    returnValue = new Int32[years.Count];
                    for (int i = 0; i < years.Count; i++)
                        returnValue[i] = int.Parse(years[i].ToString());
                }
            }
            catch (Exception exp)
            {
                ExceptionHandler.RecordException(exp);
                throw new CaughtedException("GetPeriodsStartYears");
            }
            finally
            {
                connection.Close();
            }
            return returnValue;
        }

        public static OlivePressDataSet.RecordsDataTable GetPeriodRecords(int periodStartYear)
        {
            // A season covers 1 September of the start year up to 31 August of the next year, e.g.
            // 2020 gives 2020-09-01 to 2021-08-31.
            DateTime startDate = new DateTime(periodStartYear, 9, 1);
            DateTime endDate = new DateTime(periodStartYear + 1, 8, 31);
            // The adapter returns a new table, so DataSet.Records is left untouched.
            return recordsTA.GetDataByDates(startDate, endDate);
        }

        public static OlivePressDataSet.RecordsDataTable GetPeriodRecords(int periodStartYear, int contactID)
        {
            // Builds a separate dataset holding copies of the current origin places and contacts,
            // then fills its Records table with one contact's records for the season, leaving
            // DataSet.Records untouched. AcceptChanges turns the merged copies into unchanged
            // rows.
            OlivePressDataSet tempDataSet = new OlivePressDataSet();
            tempDataSet.Merge(DataSet.OriginPlaces);
            tempDataSet.Merge(DataSet.Contacts);
            tempDataSet.AcceptChanges();


            // Same September-to-August season as the overload above.
            DateTime startDate = new DateTime(periodStartYear, 9, 1);
            DateTime endDate = new DateTime(periodStartYear + 1, 8, 31);
            recordsTA.FillByDatesAndContact(tempDataSet.Records, contactID, startDate, endDate);
            return tempDataSet.Records;

        }

        public static OlivePressDataSet.RecordsDataTable GetRecordsByDate(DateTime date)
        {
            // Only origin places are merged before the records for the given day are filled;
            // contacts are not.
            OlivePressDataSet tempDataSet = new OlivePressDataSet();
            tempDataSet.Merge(ds.OriginPlaces);
            tempDataSet.AcceptChanges();
            recordsTA.FillByDate(tempDataSet.Records, date);
            return tempDataSet.Records;

        }

        public static OlivePressDataSet.RecordsDataTable GetActiveRecordsByDate(DateTime date)
        {
            // Same as GetRecordsByDate, but with contacts merged as well and the active-records
            // query used.
            OlivePressDataSet tempDataSet = new OlivePressDataSet();
            tempDataSet.Merge(ds.OriginPlaces);
            tempDataSet.Merge(ds.Contacts);
            tempDataSet.AcceptChanges();
            recordsTA.FillActiveRecordsByDate(tempDataSet.Records, date);
            return tempDataSet.Records;

        }

        public static OlivePressDataSet.RecordsDataTable GetRecordsByDates(DateTime startDate, DateTime endDate)
        {
            // Records for the whole range go into a separate table, with contacts and origin
            // places merged first; the shared dataset is not changed.
            OlivePressDataSet tempDataSet = new OlivePressDataSet();
            tempDataSet.Merge(ds.Contacts);
            tempDataSet.Merge(ds.OriginPlaces);
            tempDataSet.AcceptChanges();
            recordsTA.FillByDates(tempDataSet.Records, startDate, endDate);
            return tempDataSet.Records;

        }

        public static OlivePressDataSet.RecordsDataTable GetActiveRecordsByDates(DateTime startDate, DateTime endDate)
        {
            // Same as GetRecordsByDates, but using the active-records query.
            OlivePressDataSet tempDataSet = new OlivePressDataSet();
            tempDataSet.Merge(ds.Contacts);
            tempDataSet.Merge(ds.OriginPlaces);
            tempDataSet.AcceptChanges();
            recordsTA.FillActiveRecordsByDates(tempDataSet.Records, startDate, endDate);
            return tempDataSet.Records;

        }

        public static OlivePressDataSet.ExpensesDataTable GetExpensesByDate(DateTime date)
        {
            OlivePressDataSet tempDataSet = new OlivePressDataSet();
            // The four contact columns are removed first and the ContactsExpenses constraint after
            // them, and no contacts are merged, so this table is filled without contact data.
            // Columns.Remove throws if a name is not found, so renaming these columns in the
            // schema breaks this method at run time.
            tempDataSet.Expenses.Columns.Remove("ContactFullName");
            tempDataSet.Expenses.Columns.Remove("ContactAFM");
            tempDataSet.Expenses.Columns.Remove("ContactAddress");
            tempDataSet.Expenses.Columns.Remove("ContactPhone");
            tempDataSet.Expenses.Constraints.Remove("ContactsExpenses");
            expensesTA.FillExpensesByDate(tempDataSet.Expenses, date);
            return tempDataSet.Expenses;

        }

        public static void FillExpensesByDates(DateTime startDate, DateTime endDate)
        {
            // Unlike the other date helpers, this fills the shared DataSet.Expenses without
            // clearing it, so rows loaded earlier for other dates stay in the table.
            expensesTA.FillExpensesByDates(ds.Expenses, startDate, endDate);
        }

        public static OlivePressDataSet.ExpensesDataTable GetExpensesByDates(DateTime startDate, DateTime endDate)
        {
            // Returns a separate table with contacts merged in, leaving DataSet.Expenses
            // unchanged.
            OlivePressDataSet tempDataSet = new OlivePressDataSet();
            tempDataSet.Merge(ds.Contacts);
            tempDataSet.AcceptChanges();
            expensesTA.FillExpensesByDates(tempDataSet.Expenses, startDate, endDate);
            return tempDataSet.Expenses;

        }

        /// <summary>
        /// Same pattern as GetMaxContactID, but with inline SQL; it returns 0 when Expenses is
        /// empty.
        /// </summary>
        public static int GetMaxExpenseID()
        {
            string result;
            try
            {
                OleDbCommand cmd = new OleDbCommand("SELECT Max([ExpenseID]) AS MaxExpenseID FROM Expenses", connection);
                cmd.CommandType = CommandType.Text;
                connection.Open();
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null) throw new Exception("variable reader=null");
                    reader.Read();
                    result = reader.GetValue(0).ToString();
                }
            }
            catch (Exception exp)
            {
                ExceptionHandler.RecordException(exp);
                throw new CaughtedException("GetMaxExpenseID");
            }
            finally
            {
                connection.Close();
            }
            if (result == "")
                result = "0";
            return int.Parse(result);
        }
        #endregion

        public static bool CheckContactIdentityNumberExistence(string identityNumber)
        {
            // Unlike the max-ID helpers, this opens the connection only if it is closed and closes
            // it only if it opened it, so it can run while a caller holds the connection open.
            bool openedHere = false;
            int count = 0;
            try
            {

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                    openedHere = true;
                }
                OleDbCommand command = new OleDbCommand();

                command.CommandText = "SELECT Count(*) AS Result FROM Contacts WHERE [Contacts.IdentityNumber]=?;";
                // OleDb matches parameters by position, not by name, so only the order of the
                // placeholders matters. A null number is looked up as an empty string.
                command.Parameters.AddWithValue("?", identityNumber ?? string.Empty);

                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                if (reader == null) throw new Exception("variable reader=null");
                reader.Read();
                count = reader.GetInt32(0);

                reader.Close();
            }
            finally
            {
                if (openedHere == true)
                {
                    connection.Close();
                }
            }
            // True when one or more contacts already have this identity number.
            if (count >= 1)
                return true;

            return false;
        }

        public static bool CheckContactAFMExistence(string afm)
        {
            // Same connection handling as CheckContactIdentityNumberExistence, counting contacts
            // with the given AFM; a null argument is looked up as an empty string.
            bool openedHere = false;
            int count = 0;
            try
            {

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                    openedHere = true;
                }
                OleDbCommand command = new OleDbCommand();

                command.CommandText = "SELECT Count(*) AS Result FROM Contacts WHERE [Contacts.AFM]=?;";
                command.Parameters.AddWithValue("?", afm ?? string.Empty);

                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                if (reader == null) throw new Exception("variable reader=null");
                reader.Read();
                count = reader.GetInt32(0);

                reader.Close();
            }
            finally
            {
                if (openedHere == true)
                {
                    connection.Close();
                }
            }
            if (count >= 1)
                return true;

            return false;
        }

        public static bool CheckExpenseDocumentNoExistence(string documentNo)
        {
            // Same pattern, for expenses: true when at least one expense already uses this
            // document number.
            bool openedHere = false;
            int count = 0;
            try
            {

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                    openedHere = true;
                }
                OleDbCommand command = new OleDbCommand();

                command.CommandText = "SELECT Count(*) AS Result FROM Expenses WHERE [Expenses.DocumentNo]=?;";
                command.Parameters.AddWithValue("?", documentNo ?? string.Empty);

                command.Connection = connection;
                OleDbDataReader reader = command.ExecuteReader();
                if (reader == null) throw new Exception("variable reader=null");
                reader.Read();
                count = reader.GetInt32(0);

                reader.Close();
            }
            finally
            {
                if (openedHere == true)
                {
                    connection.Close();
                }
            }
            if (count >= 1)
                return true;

            return false;
        }





        #endregion

        private static void OnRowUpdating(object sender, OleDbRowUpdatingEventArgs e)
        {
            // Runs before each row the records adapter sends. For an insert that is still going
            // ahead, it reads MAX(RecordID) and writes max plus one into the row; with 41 as the
            // highest stored ID, the new row gets 42, and an empty table gives 1. Each row is
            // looked up just before it is sent, so several new rows in one update get consecutive
            // IDs.
            OleDbCommand maxRecordIDCommand = new OleDbCommand("SELECT MAX(RecordID) AS MaxRecordID FROM Records", e.Command.Connection);

            if (e.StatementType == StatementType.Insert &&
                e.Status == UpdateStatus.Continue)
            {
                maxRecordIDCommand.Connection = e.Command.Connection;
                // The lookup must join the adapter's transaction, or it fails when the update runs
                // inside one.
                maxRecordIDCommand.Transaction = e.Command.Transaction;
                string cmdRes = maxRecordIDCommand.ExecuteScalar().ToString();
                if (String.IsNullOrEmpty(cmdRes)) cmdRes = "0"; 
                e.Row["RecordID"] = int.Parse(cmdRes) + 1;
            }
        }
    }
}
