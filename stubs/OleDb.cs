// Stand-in for the Jet OLE DB provider, which exists only on Windows (Mono's System.Data.OleDb
// throws NotImplementedException). It holds just the OleDb members the program calls and hands
// the work on to SQLite through Mono.Data.Sqlite; the .mdb file is an SQLite database here.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            string file = null;
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    file = pair[1].Trim().Replace('\\', '/');
            }
            // Jet will not open a database file that is not there, and neither does this.
            Inner = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True;Default Timeout=30");
        }

        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Inner;
        public OleDbParameterCollection Parameters { get; }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            Inner = new SqliteCommand(commandText, connection.Inner);
            Parameters = new OleDbParameterCollection(Inner);
        }

        // The rows are read at once, so an open reader holds no lock that would keep
        // another window's connection from writing to the same file.
        public OleDbDataReader ExecuteReader()
        {
            DataTable rows = new DataTable();
            using (SqliteDataReader reader = Inner.ExecuteReader())
                rows.Load(reader);
            return new OleDbDataReader(rows.CreateDataReader());
        }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command) { this.command = command; }

        // OleDb parameters are positional (?), so the name is not passed on.
        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly DataTableReader rows;

        internal OleDbDataReader(DataTableReader rows) { this.rows = rows; }

        public bool Read() { return rows.Read(); }
        public string GetString(int ordinal) { return rows.GetString(ordinal); }
        public void Close() { rows.Close(); }
        public void Dispose() { rows.Dispose(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        internal readonly SqliteDataAdapter Inner = new SqliteDataAdapter();
        private OleDbCommand selectCommand;

        public OleDbCommand SelectCommand
        {
            get { return selectCommand; }
            set { selectCommand = value; Inner.SelectCommand = value.Inner; }
        }

        public int Fill(DataTable dataTable) { return Inner.Fill(dataTable); }
        public int Update(DataTable dataTable) { return Inner.Update(dataTable); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbCommandBuilder : IDisposable
    {
        private readonly SqliteCommandBuilder inner;

        public OleDbCommandBuilder(OleDbDataAdapter adapter) { inner = new SqliteCommandBuilder(adapter.Inner); }

        public void Dispose() { inner.Dispose(); }
    }
}
