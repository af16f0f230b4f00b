/*
 * Maps five database tables onto DataTables through OLE DB. Each adapter is built from a table
 * name and a space-separated column list, and it generates positional-parameter INSERT, UPDATE and
 * DELETE commands from that list. Every fill builds its own SELECT from the same list plus an
 * optional WHERE suffix. InitTableAdapter must run before any Update, and Connection must be set
 * before a fill or an update. TableAdapterManager saves all tables through their adapters in one
 * transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace OlivePress.OlivePressDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes one table of the database; the first column is the key. A fill replaces the
    /// table's rows.
    /// </summary>
    public abstract class TableAdapter
    {
        private readonly string table;
        private readonly string[] columns;

        internal OleDbDataAdapter Adapter = new OleDbDataAdapter();

        protected TableAdapter(string table, string columns)
        {
            this.table = table;
            // Split(' ') fixes the column order that every generated statement and parameter list
            // follows, so the list must use single spaces; a double space would yield an empty
            // column name.
            this.columns = columns.Split(' ');
        }

        public OleDbConnection Connection { get; set; }

        public void InitTableAdapter()
        {
            // OLE DB binds "?" markers by position, so each command's parameters are added in
            // exactly the order their markers appear.
            string key = columns[0] + " = ?";
            Adapter.InsertCommand = Command("INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" +
                string.Join(", ", columns.Select(c => "?")) + ")", columns);
            // For OriginPlaces this gives "UPDATE OriginPlaces SET OriginPlaceID = ?, PlaceName =
            // ?, Factor = ? WHERE OriginPlaceID = ?" with four parameters, the last mapped again
            // to the key column.
            Adapter.UpdateCommand = Command("UPDATE " + table + " SET " + string.Join(", ", columns.Select(c => c + " = ?")) +
                " WHERE " + key, columns.Concat(new[] { columns[0] }).ToArray());
            // The extra key parameter sits at index columns.Length (3 in the example) and reads
            // the row's original value, so a row whose key was edited still matches its stored
            // row.
            Adapter.UpdateCommand.Parameters[columns.Length].SourceVersion = DataRowVersion.Original;
            Adapter.DeleteCommand = Command("DELETE FROM " + table + " WHERE " + key, columns[0]);
            // A deleted row has no current version, so the key is read from the original one.
            Adapter.DeleteCommand.Parameters[0].SourceVersion = DataRowVersion.Original;
            // Rows keep their Added, Modified or Deleted state after a save, so a rolled-back
            // UpdateAll leaves the DataSet still holding its changes.
            Adapter.AcceptChangesDuringUpdate = false;
        }

        private OleDbCommand Command(string sql, params string[] sourceColumns)
        {
            // Built without a connection; Update(DataRow[]) attaches the current Connection just
            // before each save.
            OleDbCommand command = new OleDbCommand(sql, null);
            foreach (string column in sourceColumns)
                command.Parameters.Add(new OleDbParameter { SourceColumn = column });
            return command;
        }

        protected int FillWhere(DataTable dataTable, string where, params object[] values)
        {
            // The where text is appended directly after the table name, so it must be empty or
            // start with a space; values bind to its markers in order.
            OleDbCommand select = new OleDbCommand("SELECT " + string.Join(", ", columns) + " FROM " + table + where, Connection);
            foreach (object value in values)
                select.Parameters.AddWithValue("?", value);
            Adapter.SelectCommand = select;
            // Clearing first makes the fill replace the table's rows instead of merging them with
            // old ones; Fill returns the number of rows loaded.
            dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        public int Fill(DataTable dataTable)
        {
            return FillWhere(dataTable, "");
        }

        public int Update(DataTable dataTable)
        {
            // The empty filter and sort with these state flags pick only deleted, added and
            // modified rows; unchanged rows are not sent.
            return Update(dataTable.Select("", "", DataViewRowState.Deleted | DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
        }

        public int Update(DataSet dataSet)
        {
            // Looks the table up by the same name used in the SQL, so the DataSet table must carry
            // the database table's name.
            return Update(dataSet.Tables[table]);
        }

        internal int Update(DataRow[] rows)
        {
            Adapter.InsertCommand.Connection = Adapter.UpdateCommand.Connection = Adapter.DeleteCommand.Connection = Connection;
            // An empty selection returns 0 without calling the data adapter.
            return rows.Length == 0 ? 0 : Adapter.Update(rows);
        }
    }

    public class ContactsTableAdapter : TableAdapter
    {
        public ContactsTableAdapter() : base("Contacts", "ContactID FullName IdentityNumber AFM Address Region Phone FarmerAddress") { }
    }

    public class OriginPlacesTableAdapter : TableAdapter
    {
        public OriginPlacesTableAdapter() : base("OriginPlaces", "OriginPlaceID PlaceName Factor") { }
    }

    public class SettingsTableAdapter : TableAdapter
    {
        public SettingsTableAdapter() : base("Settings", "SettingsID CompanyBrandName CompanyCode CompanyHeadquarters CompanyAddress CompanyAfm CompanyPhone CompanyOwner PaymentWay AgriculturalDevelopmentAddress OilPerKiloPrice OilCorePerKiloPrice WristPerKiloPrice OilFPAFactor OilCoreFPAFactor SpecialVirginOilMaxSharpness VirginOilMaxSharpness EnableDaco CompanyLogoImage CompanyLogoText") { }
    }

    /// <summary>
    /// Dates are compared by day, so a time part never hides a row; "Active" records are those not canceled.
    /// </summary>
    public class RecordsTableAdapter : TableAdapter
    {
        private const string ByDates = " WHERE date(RecordDate) BETWEEN date(?) AND date(?)";

        public RecordsTableAdapter() : base("Records", "RecordID RecordDate ContactID OriginPlaceID Wrist Oil Sharpness OilCoreFactor OilCore OilCorePrice OilCoreFPA Daco DacoFactor Canceled CanceledRecordID") { }

        /// <summary>
        /// Returns a new typed table instead of filling one the caller owns.
        /// </summary>
        public OlivePressDataSet.RecordsDataTable GetDataByDates(DateTime startDate, DateTime endDate)
        {
            OlivePressDataSet.RecordsDataTable records = new OlivePressDataSet.RecordsDataTable();
            FillByDates(records, startDate, endDate);
            return records;
        }

        public int FillByDates(DataTable dataTable, DateTime startDate, DateTime endDate)
        {
            return FillWhere(dataTable, ByDates, startDate, endDate);
        }

        public int FillActiveRecordsByDates(DataTable dataTable, DateTime startDate, DateTime endDate)
        {
            // The cancel condition only narrows the date range; the parameters stay the two dates.
            return FillWhere(dataTable, ByDates + " AND Canceled = 0", startDate, endDate);
        }

        public int FillByDatesAndContact(DataTable dataTable, int contactID, DateTime startDate, DateTime endDate)
        {
            // The contact ID is passed first because its marker comes before the two date markers.
            return FillWhere(dataTable, " WHERE ContactID = ? AND date(RecordDate) BETWEEN date(?) AND date(?)", contactID, startDate, endDate);
        }

        public int FillByDate(DataTable dataTable, DateTime date)
        {
            return FillWhere(dataTable, " WHERE date(RecordDate) = date(?)", date);
        }

        public int FillActiveRecordsByDate(DataTable dataTable, DateTime date)
        {
            return FillWhere(dataTable, " WHERE date(RecordDate) = date(?) AND Canceled = 0", date);
        }
    }

    public class ExpensesTableAdapter : TableAdapter
    {
        public ExpensesTableAdapter() : base("Expenses", "ExpenseID ExpenseDate ContactID DocumentNo Amount FPA") { }

        public int FillExpensesByDate(DataTable dataTable, DateTime date)
        {
            return FillWhere(dataTable, " WHERE date(ExpenseDate) = date(?)", date);
        }

        public int FillExpensesByDates(DataTable dataTable, DateTime startDate, DateTime endDate)
        {
            return FillWhere(dataTable, " WHERE date(ExpenseDate) BETWEEN date(?) AND date(?)", startDate, endDate);
        }
    }

    /// <summary>
    /// Saves every changed table in one transaction: deletions from the children up, then
    /// insertions and changes from the parents down.
    /// </summary>
    public class TableAdapterManager
    {
        public OleDbConnection Connection { get; set; }
        public ContactsTableAdapter ContactsTableAdapter { get; set; }
        public RecordsTableAdapter RecordsTableAdapter { get; set; }
        public SettingsTableAdapter SettingsTableAdapter { get; set; }
        public ExpensesTableAdapter ExpensesTableAdapter { get; set; }
        public OriginPlacesTableAdapter OriginPlacesTableAdapter { get; set; }

        /// <summary>
        /// The five adapters must already be set, initialised with InitTableAdapter and given a
        /// connection.
        /// </summary>
        public int UpdateAll(OlivePressDataSet dataSet)
        {
            // The two arrays are parallel, and their order runs from parent tables such as
            // OriginPlaces and Contacts to the Records and Expenses rows that refer to them.
            TableAdapter[] adapters = { OriginPlacesTableAdapter, ContactsTableAdapter, SettingsTableAdapter, RecordsTableAdapter, ExpensesTableAdapter };
            DataTable[] tables = { dataSet.OriginPlaces, dataSet.Contacts, dataSet.Settings, dataSet.Records, dataSet.Expenses };
            int count = 0;
            // The method closes the connection at the end only if it opened the connection itself.
            bool wasClosed = Connection.State == ConnectionState.Closed;
            if (wasClosed)
                Connection.Open();
            IDbTransaction transaction = Connection.BeginTransaction();
            try
            {
                // Going backwards removes child rows before their parents, for example a Records
                // row before the Contacts row it refers to.
                for (int i = tables.Length - 1; i >= 0; i--)
                    count += adapters[i].Update(tables[i].Select("", "", DataViewRowState.Deleted));
                // Going forwards inserts parents before the children that refer to them.
                for (int i = 0; i < tables.Length; i++)
                    count += adapters[i].Update(tables[i].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                transaction.Commit();
            }
            catch
            {
                // Any failure undoes every table's changes and then rethrows the original
                // exception.
                transaction.Rollback();
                throw;
            }
            finally
            {
                if (wasClosed)
                    Connection.Close();
            }
            // The sum of the rows reported saved by every delete, insert and update pass.
            return count;
        }
    }
}
