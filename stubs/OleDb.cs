// Stand-in for the System.Data.OleDb members Gas Monitor calls. The Access (ACE) provider does
// not exist here, so these classes hand the same SQL on to SQLite through Mono.Data.Sqlite.
// Only "Data Source" is taken from the connection string; the rest is not used.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            string source = "";
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    source = pair[1].Trim().Replace('\\', System.IO.Path.DirectorySeparatorChar);
            }
            Sqlite = new SqliteConnection("Data Source=" + source);
        }

        public ConnectionState State { get { return Sqlite.State; } }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command) { this.command = command; }

        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Sqlite;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Sqlite = new SqliteCommand(cmdText, connection.Sqlite);
            Parameters = new OleDbParameterCollection(Sqlite);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return Sqlite.ExecuteNonQuery(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; private set; }

        // Like the OleDb adapter, a closed connection is opened for the fill and closed again.
        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.Sqlite))
            {
                return adapter.Fill(dataTable);
            }
        }

        public void Dispose() { SelectCommand.Dispose(); }
    }
}
