/*
 * Stand-in for the ADOX and ADODB COM libraries, which do not exist on Linux. Only what
 * AccessDB.CreateFreeBulkTexterDatabase calls is here: Catalog.Create makes the database file
 * (an SQLite file, through Mono.Data.Sqlite, as the System.Data.OleDb stand-in reads it) and
 * Tables.Append creates each table with its text columns.
 */
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace ADOX
{
    public enum ColumnAttributesEnum { adColNullable = 2 }

    public enum DataTypeEnum { adVarChar = 200 }

    public class Catalog
    {
        public Catalog() { Tables = new Tables(this); }

        public Tables Tables { get; private set; }

        public object ActiveConnection { get; set; }

        /// <summary>
        /// Unlike ADOX, which fails if the database file already exists, this stub opens an
        /// existing file and returns nothing instead of the connection.
        /// </summary>
        public void Create(string connectionString)
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + System.Data.OleDb.OleDbConnection.DataSource(connectionString));
            connection.Open();
            ActiveConnection = new ADODB.Connection(connection);
        }
    }

    public class Tables
    {
        private readonly Catalog catalog;

        internal Tables(Catalog catalog) { this.catalog = catalog; }

        public void Append(Table table)
        {
            string columns = string.Join(",", table.Columns.Items.Select(c =>
                "[" + c.Name + "] VARCHAR(" + c.DefinedSize + ")" + (c.Attributes == ColumnAttributesEnum.adColNullable ? " NULL" : " NOT NULL")));
            using (SqliteCommand cmd = new SqliteCommand("CREATE TABLE [" + table.Name + "] (" + columns + ")", ((ADODB.Connection)catalog.ActiveConnection).Inner))
                cmd.ExecuteNonQuery();
        }
    }

    public class Table
    {
        public Table() { Columns = new Columns(); }

        public string Name { get; set; }

        public Columns Columns { get; private set; }
    }

    public class Columns
    {
        internal List<Column> Items = new List<Column>();

        /// <summary>
        /// The type is ignored: every column becomes VARCHAR of the given size, whereas ADOX uses
        /// the type passed.
        /// </summary>
        public void Append(Column column, DataTypeEnum type, int definedSize)
        {
            column.DefinedSize = definedSize;
            Items.Add(column);
        }
    }

    public class Column
    {
        public string Name { get; set; }

        public Catalog ParentCatalog { get; set; }

        public ColumnAttributesEnum Attributes { get; set; }

        internal int DefinedSize;
    }

    public class ColumnClass : Column { }
}

namespace ADODB
{
    public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1 }

    public class Connection
    {
        internal SqliteConnection Inner;

        internal Connection(SqliteConnection connection) { Inner = connection; }

        public int State { get { return Inner.State == System.Data.ConnectionState.Open ? (int)ObjectStateEnum.adStateOpen : (int)ObjectStateEnum.adStateClosed; } }

        public void Close() { Inner.Close(); }
    }
}
