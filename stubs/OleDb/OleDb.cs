// Stand-in for the Jet/ACE OLE DB provider (System.Data.OleDb): the members OlivePress uses, over SQLite
// through Mono.Data.Sqlite. It turns the Jet SQL of Data.cs into SQLite SQL and runs a stored procedure as
// a query of the view of that name.
using System.Collections;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Inner;

        /// <summary>
        /// Only Data Source is read, quoted or not; backslashes become the system's separator.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            string path = Regex.Match(connectionString, "Data Source=\"?([^\";]*)").Groups[1].Value;
            Inner = new SqliteConnection("Data Source=" + path.Replace('\\', Path.DirectorySeparatorChar) + ";FailIfMissing=True");
        }

        public ConnectionState State => Inner.State;

        /// <summary>
        /// The relations are enforced by the database, as Jet does, for all that runs while it is open.
        /// </summary>
        public void Open()
        {
            Inner.Open();
            using (SqliteCommand command = new SqliteCommand("PRAGMA foreign_keys = ON", Inner))
                command.ExecuteNonQuery();
        }

        public void Close() => Inner.Close();
        public IDbTransaction BeginTransaction() => Inner.BeginTransaction();
    }

    public class OleDbParameter : IDataParameter
    {
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public bool IsNullable => true;
        public string ParameterName { get; set; } = "?";
        public string SourceColumn { get; set; } = "";
        public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public object Value { get; set; }
    }

    /// <summary>
    /// Parameters are positional, as in Jet: the n-th "?" takes the n-th parameter.
    /// </summary>
    public class OleDbParameterCollection : ArrayList, IDataParameterCollection
    {
        public new OleDbParameter this[int index] => (OleDbParameter)base[index];
        object IDataParameterCollection.this[string name] { get => this[IndexOf(name)]; set => base[IndexOf(name)] = value; }
        public bool Contains(string name) => IndexOf(name) >= 0;
        public void RemoveAt(string name) => RemoveAt(IndexOf(name));

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].ParameterName == name)
                    return i;
            return -1;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = name, Value = value };
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand : IDbCommand
    {
        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public int CommandTimeout { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
        public IDbTransaction Transaction { get; set; }
        public UpdateRowSource UpdatedRowSource { get; set; }
        IDbConnection IDbCommand.Connection { get => Connection?.Inner; set { } }
        IDataParameterCollection IDbCommand.Parameters => Parameters;

        /// <summary>
        /// Jet SQL to SQLite: [Table.Column] names, Month() and Year() of stored dates, and numbered
        /// parameters in place of "?". IIf is SQLite's own iif.
        /// </summary>
        private SqliteCommand ToSqlite()
        {
            int n = 0;
            string sql = CommandType == CommandType.StoredProcedure ? "SELECT * FROM " + CommandText : CommandText;
            sql = Regex.Replace(sql, @"\[(\w+)\.(\w+)\]", "$1.$2");
            sql = Regex.Replace(sql, @"\b(Month|Year)\(", m => "0+strftime('%" + (m.Value[0] == 'M' ? "m" : "Y") + "',");
            sql = Regex.Replace(sql, @"\?", m => "@p" + n++);
            SqliteCommand command = new SqliteCommand(sql, Connection.Inner, (SqliteTransaction)Transaction);
            for (int i = 0; i < Parameters.Count; i++)
                command.Parameters.Add(new SqliteParameter("@p" + i, Parameters[i].Value ?? DBNull.Value));
            return command;
        }

        private T Execute<T>(Func<SqliteCommand, T> run)
        {
            // A reader still open keeps its command until it is closed.
            using (SqliteCommand command = ToSqlite())
                return run(command);
        }

        public int ExecuteNonQuery() => Execute(c => c.ExecuteNonQuery());
        public object ExecuteScalar() => Execute(c => c.ExecuteScalar());
        public OleDbDataReader ExecuteReader() => new OleDbDataReader(Execute(c => c.ExecuteReader()));
        IDataReader IDbCommand.ExecuteReader() => Execute(c => c.ExecuteReader());
        IDataReader IDbCommand.ExecuteReader(CommandBehavior behavior) => Execute(c => c.ExecuteReader(behavior));
        IDbDataParameter IDbCommand.CreateParameter() => throw new NotSupportedException();
        public void Cancel() { }
        public void Prepare() { }
        public void Dispose() { }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly IDataReader reader;

        internal OleDbDataReader(IDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read() => reader.Read();
        public object GetValue(int i) => reader.GetValue(i);
        public int GetInt32(int i) => Convert.ToInt32(reader.GetValue(i));
        public void Close() => reader.Close();
        public void Dispose() => reader.Dispose();
    }

    public class OleDbRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public OleDbRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }

        public new OleDbCommand Command => (OleDbCommand)base.Command;
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
        public event EventHandler<OleDbRowUpdatingEventArgs> RowUpdating;

        private IDbDataAdapter Commands => this;
        public new OleDbCommand SelectCommand { get => (OleDbCommand)Commands.SelectCommand; set => Commands.SelectCommand = value; }
        public new OleDbCommand InsertCommand { get => (OleDbCommand)Commands.InsertCommand; set => Commands.InsertCommand = value; }
        public new OleDbCommand UpdateCommand { get => (OleDbCommand)Commands.UpdateCommand; set => Commands.UpdateCommand = value; }
        public new OleDbCommand DeleteCommand { get => (OleDbCommand)Commands.DeleteCommand; set => Commands.DeleteCommand = value; }

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new OleDbRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }

        /// <summary>
        /// The handlers run first, and the row's values are read into the insert command after
        /// them, so a handler can still set the new row's key.
        /// </summary>
        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            RowUpdating?.Invoke(this, (OleDbRowUpdatingEventArgs)value);
            if (value.StatementType == StatementType.Insert)
                foreach (OleDbParameter parameter in value.Command.Parameters)
                    parameter.Value = value.Row[parameter.SourceColumn];
        }
    }
}
