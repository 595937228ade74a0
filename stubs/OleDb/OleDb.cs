/*
 * Stand-in for System.Data.OleDb with the Jet provider (Access databases), which Mono does not
 * implement. Compiled into the assemblies that use OleDb, its types take the place of the
 * framework's (warning CS0436). It has only the members the code calls, and hands the SQL, as the
 * code writes it, to SQLite through Mono.Data.Sqlite: the database file named by the connection
 * string's Data Source (written with backslashes) is a SQLite file.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal readonly SqliteConnection Engine;

        public OleDbConnection(string connectionString)
        {
            string strDataSource = string.Empty;
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    strDataSource = pair[1].Trim().Replace('\\', '/');
            }
            Engine = new SqliteConnection("Data Source=" + strDataSource + ";FailIfMissing=True");
        }

        public void Open() { Engine.Open(); }

        public void Close() { Engine.Close(); }
    }

    public sealed class OleDbCommand
    {
        public string CommandText;
        public OleDbConnection Connection;

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Engine))
                return cmd.ExecuteNonQuery();
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand { CommandText = selectCommandText, Connection = selectConnection };
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand cmd = new SqliteCommand(SelectCommand.CommandText, SelectCommand.Connection.Engine))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                return adapter.Fill(dataTable);
        }
    }
}
