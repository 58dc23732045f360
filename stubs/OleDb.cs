/*
 * Stand-in for the Microsoft Jet OLE DB provider behind System.Data.OleDb, which does not run on
 * Linux. Only what src/AccessDB.cs calls is here, and it hands the work on to SQLite through
 * Mono.Data.Sqlite; the file named by the connection string's Data Source is an SQLite file.
 * Jet behaviour that AccessDB relies on is kept: parameters bind by position whatever their
 * names, "DELETE * FROM" works, and whole numbers such as COUNT(*) come back as Int32.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            // Like Jet, opening a file that does not exist fails rather than creating it.
            Inner = new SqliteConnection("Data Source=" + DataSource(connectionString) + ";FailIfMissing=True");
        }

        /// <summary>
        /// The file named by a Jet connection string's Data Source.
        /// </summary>
        internal static string DataSource(string connectionString)
        {
            return Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
        }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command) { this.command = command; }

        /// <summary>
        /// The name is ignored, as Jet does: values fill the ? placeholders in the order added.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal SqliteCommand Inner;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Inner = new SqliteCommand(Regex.Replace(cmdText, @"^\s*DELETE\s+\*\s+FROM", "DELETE FROM", RegexOptions.IgnoreCase), connection.Inner);
            Parameters = new OleDbParameterCollection(Inner);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Inner.ExecuteReader()); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }

        public object this[string name]
        {
            get
            {
                object value = reader[name];
                return value is long ? (object)Convert.ToInt32(value) : value;
            }
        }

        public void Close() { reader.Close(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter() { }

        public OleDbDataAdapter(OleDbCommand selectCommand) { command = selectCommand; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command.Inner))
                return adapter.Fill(dataSet);
        }

        public void Dispose() { }
    }
}
