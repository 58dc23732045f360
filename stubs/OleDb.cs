/*
 * Stand-in for the Microsoft Jet OLE DB provider behind System.Data.OleDb, which does not run on
 * Linux. Only what src/AccessDB.cs calls is here, and it hands the work on to SQLite through
 * Mono.Data.Sqlite; the file named by the connection string's Data Source is an SQLite file.
 * Jet behaviour that AccessDB relies on is kept: parameters bind by position whatever their
 * names, "DELETE * FROM" works, whole numbers such as COUNT(*) come back as Int32, reading a
 * column with no current row throws, and closing a connection closes what was opened on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        /// <summary>
        /// The commands and readers made on this connection, in the order made.
        /// </summary>
        internal readonly List<IDisposable> Opened = new List<IDisposable>();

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

        /// <summary>
        /// Like Jet, closing the connection also closes the readers and commands still open on it,
        /// which SQLite would otherwise keep the file open for.
        /// </summary>
        public void Close()
        {
            for (int i = Opened.Count - 1; i >= 0; i--)
                Opened[i].Dispose();
            Opened.Clear();
            Inner.Close();
        }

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

        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Inner = new SqliteCommand(Regex.Replace(cmdText, @"^\s*DELETE\s+\*\s+FROM", "DELETE FROM", RegexOptions.IgnoreCase), connection.Inner);
            Parameters = new OleDbParameterCollection(Inner);
            this.connection = connection;
            connection.Opened.Add(Inner);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }

        public OleDbDataReader ExecuteReader()
        {
            SqliteDataReader reader = Inner.ExecuteReader();
            connection.Opened.Add(reader);
            return new OleDbDataReader(reader);
        }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        private bool onRow;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return onRow = reader.Read(); }

        public object this[string name]
        {
            get
            {
                // Like Jet, reading a column with no current row throws.
                if (!onRow)
                    throw new InvalidOperationException("No data exists for the row/column.");
                object value = reader[name];
                return value is long ? (object)Convert.ToInt32(value) : value;
            }
        }

        public void Close() { reader.Close(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand) { command = selectCommand; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command.Inner))
                return adapter.Fill(dataSet);
        }

        public void Dispose() { }
    }
}
