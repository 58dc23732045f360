/*
 * Stores recipient lists and their contacts in a local Access file, FreeBulkTexter.mdb, that
 * CreateFreeBulkTexterDatabase can create with two text-only tables, ContactList and Contact.
 * Every public data method follows the same cycle: OpenDatabase builds and opens a fresh
 * connection in the shared static field cn, one parameterised command runs against it, and
 * CloseDatabase closes it again. Failures never reach the caller. Each method catches the
 * exception, sends the message to Helpers.ErrorLog, and returns a fallback: null, an empty string,
 * false, or nothing changed. The two tables are linked only by the text value in their ContactList
 * columns, and contacts are found by matching several text columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace FreeBulkTexter
{
    /// <summary>
    ///   Access DB
    ///   Contact List:  ContactList,Note,LastSent,LastUpdate
    ///   Contact: ContactList,FirstName,LastName,Number,Carrier,SMSAddress,MMSAddress,Optional1,Optional2,Optional3
    /// </summary>
    class AccessDB
    {
        /// <summary>
        /// Shared connection used by every query method; OpenDatabase replaces it on each call, so
        /// it holds an open connection only between an OpenDatabase call and the matching
        /// CloseDatabase.
        /// </summary>
        static OleDbConnection cn;

        /// <summary>
        /// Returns true when the connection opened, false when opening threw; callers test this
        /// before touching cn, and on false the reason is only in the error log.
        /// </summary>
        public static bool OpenDatabase()
        {
            try
            {
                // The data source is a bare file name, so the provider resolves it against the
                // process's current working directory, not the executable's folder.
                string connectionString = string.Format("Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}",
                    "Microsoft.Jet.OLEDB.4.0",
                    "FreeBulkTexter.mdb",
                    5);
                // A new connection object is created on every call, replacing whatever cn held
                // before.
                cn = new OleDbConnection(connectionString);
                cn.Open();
                return true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed here; the false return is the caller's only signal
                // that the database could not be opened.
                Helpers.ErrorLog("OpenDatabase() - Exception: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Closes whatever connection cn currently holds; errors are logged rather than thrown, so
        /// callers can always call this after their work.
        /// </summary>
        public static void CloseDatabase()
        {
            try
            {
                // If cn is still null because OpenDatabase never ran, this throws and the
                // exception is logged by the catch below.
                cn.Close();
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("CloseDatabase() - Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// OleDb ignores parameter names and binds by position, so each call must come in the same
        /// order as the question marks in the command's SQL.
        /// </summary>
        private static void AddParameter(OleDbCommand cmd, string value)
        {
            // A null value is stored as an empty string, never as a database NULL. For example, a
            // contact whose Optional1 is null is inserted with Optional1 = "", and a later WHERE
            // Optional1 = ? with another null value also sends "", so the row still matches.
            cmd.Parameters.AddWithValue("?", value ?? "");
        }

        /// <summary>
        /// Creates the .mdb file and both tables in one pass using ADOX; it does not open cn, and
        /// any failure, including one partway through table creation, is only logged.
        /// </summary>
        public static void CreateFreeBulkTexterDatabase()
        {
            try
            {
                // Format connection string.
                string connectionString = string.Format("Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}",
                    "Microsoft.Jet.OLEDB.4.0",
                    "FreeBulkTexter.mdb",
                    5);

                // Create catalog instance.
                ADOX.Catalog cat = new ADOX.Catalog();
                // Create the database.
                cat.Create(connectionString);

                // Create new table instance.
                ADOX.Table tbl = new ADOX.Table();

                // Create columns.
                ADOX.Column col1 = new ADOX.ColumnClass();
                // These column names must match the names used in the SQL of every other method in
                // this class, since nothing else maps them.
                col1.Name = "ContactList";
                col1.ParentCatalog = cat;
                // Each column is marked nullable, so rows added by other tools may leave it empty;
                // rows added through AddParameter hold "" instead.
                col1.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col2 = new ADOX.ColumnClass();
                col2.Name = "Note";
                col2.ParentCatalog = cat;
                col2.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col3 = new ADOX.ColumnClass();
                col3.Name = "LastSent";
                col3.ParentCatalog = cat;
                col3.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col4 = new ADOX.ColumnClass();
                col4.Name = "LastUpdate";
                col4.ParentCatalog = cat;
                col4.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                // Create table name.
		tbl.Name = "ContactList";
                // Append columns.
                tbl.Columns.Append(col1, ADOX.DataTypeEnum.adVarChar, 100);
                // All four columns are text limited to 100 characters, including LastSent and
                // LastUpdate, which is why the update methods take those values as strings.
                tbl.Columns.Append(col2, ADOX.DataTypeEnum.adVarChar, 100);
                tbl.Columns.Append(col3, ADOX.DataTypeEnum.adVarChar, 100);
                tbl.Columns.Append(col4, ADOX.DataTypeEnum.adVarChar, 100);
                // Append the new table to the database.
                cat.Tables.Append(tbl);

		// Create new table instance.
                ADOX.Table tbl2 = new ADOX.Table();
                // Create columns.
                ADOX.Column col5 = new ADOX.ColumnClass();
                // The Contact table has no key or foreign key; its ContactList column repeats the
                // list name as plain text, and that shared value is the only link to ContactList
                // rows.
                col5.Name = "ContactList";
                col5.ParentCatalog = cat;
                col5.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col6 = new ADOX.ColumnClass();
                col6.Name = "FirstName";
                col6.ParentCatalog = cat;
                col6.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col7 = new ADOX.ColumnClass();
                col7.Name = "LastName";
                col7.ParentCatalog = cat;
                col7.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col8 = new ADOX.ColumnClass();
                col8.Name = "Number";
                col8.ParentCatalog = cat;
                col8.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col9 = new ADOX.ColumnClass();
                col9.Name = "Carrier";
                col9.ParentCatalog = cat;
                col9.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col10 = new ADOX.ColumnClass();
                col10.Name = "SMSAddress";
                col10.ParentCatalog = cat;
                col10.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col11 = new ADOX.ColumnClass();
                col11.Name = "MMSAddress";
                col11.ParentCatalog = cat;
                col11.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col12 = new ADOX.ColumnClass();
                col12.Name = "Optional1";
                col12.ParentCatalog = cat;
                col12.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col13 = new ADOX.ColumnClass();
                col13.Name = "Optional2";
                col13.ParentCatalog = cat;
                col13.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

                ADOX.Column col14 = new ADOX.ColumnClass();
                col14.Name = "Optional3";
                col14.ParentCatalog = cat;
                col14.Attributes = ADOX.ColumnAttributesEnum.adColNullable;

		// Create table name.
		tbl2.Name = "Contact";
		// Append columns.
                tbl2.Columns.Append(col5, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col6, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col7, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col8, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col9, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col10, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col11, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col12, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col13, ADOX.DataTypeEnum.adVarChar, 100);
                tbl2.Columns.Append(col14, ADOX.DataTypeEnum.adVarChar, 100);
		// Append the new table to the database.
                cat.Tables.Append(tbl2);

                // Close the catalog's connection.
                ADODB.Connection conn = (ADODB.Connection)cat.ActiveConnection;

                // The connection the catalog used to create the file is closed here so that the
                // catalog does not keep the new file open after this method returns.
                if (conn != null && conn.State != (int)ADODB.ObjectStateEnum.adStateClosed)
                {
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // A failure at any step is only logged, so the file may exist with one table, both
                // tables, or none.
                Helpers.ErrorLog("CreateFreeBulkTexterDatabase() - Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns every ContactList row, with all four columns, in the DataSet's single table. The
        /// rows are sorted by list name as text. It returns null when the database cannot be opened
        /// or the query throws.
        /// </summary>
        public static System.Data.DataSet GetContactLists()
        {
            try
            { 
                System.Data.DataSet ds = new System.Data.DataSet();
                // The query needs the connection that OpenDatabase stores in cn, so it runs only
                // after the open succeeds.
                if (OpenDatabase())
                {
                    string strSQL = "SELECT * FROM ContactList ORDER BY ContactList";
                    using (OleDbCommand command = new OleDbCommand(strSQL, cn))
                    {
                        using (OleDbDataAdapter ad = new OleDbDataAdapter(command))
                        {
                            // Fill puts the result into a new table inside ds; callers read it as
                            // the first table of the DataSet.
                            ad.Fill(ds);
                        }
                    }
                    CloseDatabase();
                    // The DataSet stays usable after the connection closes because Fill has
                    // already copied all rows into memory.
                    return ds;                
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("GetContactLists() - Exception: " + ex.Message);
                CloseDatabase();
                return null;
            }
        }


        /// <summary>
        /// Inserts one list row holding only a name and a note, so LastSent and LastUpdate start
        /// empty until UpdateLastSent or UpdateLastUpdate sets them. No duplicate check is made
        /// here; DoesListExist is the separate test for an existing name.
        /// </summary>
        public static void AddContactList(string contactList, string note)
        {
            try
            {            
                // Create a SQL string with parameters that are passed to ExecuteNonQuery. 
		if (OpenDatabase())
                {
                    // The column names are bracketed because the table and one of its columns
                    // share the name ContactList.
                    string strSQL = "INSERT INTO ContactList ([ContactList],[Note]) VALUES (?,?)";

                    // Create a command object with the SQL and connection object.
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cn))
                    {
                        // The order of these two calls fills the placeholders in order: the first
                        // is the list name, the second the note.
                        AddParameter(cmd, contactList);
                        AddParameter(cmd, note);
                        // Call ExecuteNonQuery to send command.
                        cmd.ExecuteNonQuery();
                    }
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("AddContactList() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }

        /// <summary>
        /// Removes the list row first and then every contact whose ContactList text equals the same
        /// name.
        /// </summary>
        public static void DeleteContactList(string contactList)
        {
            try
            {
                // Each DELETE runs as its own statement with no transaction. If the second one
                // throws, the list row is already gone but its contacts remain.
                if (OpenDatabase())
                {
                    // Delete from contactList
                    string strSQL = "DELETE * FROM ContactList WHERE ContactList = ?";

                    // Execute the commands
                    using (OleDbCommand command = new OleDbCommand(strSQL, cn))
                    {
                        AddParameter(command, contactList);
                        command.ExecuteNonQuery();
                    }

                    // Now Delete from Contact
                    strSQL = "DELETE * FROM Contact WHERE ContactList = ?";

                    // Execute the commands
                    using (OleDbCommand command = new OleDbCommand(strSQL, cn))
                    {
                        // The same list name is bound again because each command carries its own
                        // parameter collection.
                        AddParameter(command, contactList);
                        command.ExecuteNonQuery();
                    }
                }
                // CloseDatabase runs whether or not the open succeeded, and any error it meets is
                // logged inside it.
                CloseDatabase();
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("DeleteContactList() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }


        /// <summary>
        /// Reads the note of the first row whose name equals contactList. A stored NULL comes back
        /// as "", because ToString on DBNull gives an empty string, so an empty result does not
        /// show whether the list exists.
        /// </summary>
        public static String GetNote(string contactList)
        {
            string note = "";
            try
            {
                if (OpenDatabase())
                {
                    // Only the Note column is selected, and the row is matched on its ContactList
                    // text.
                    string strSQL = "SELECT Note FROM ContactList WHERE ContactList = ?";
                    OleDbCommand command = new OleDbCommand(strSQL, cn);
                    AddParameter(command, contactList);
                    OleDbDataReader results = command.ExecuteReader();
                    // The return value of Read is not checked. When no row matches, the column
                    // access on the next line throws and the catch returns "".
                    results.Read();
                    // If several lists share the name, only the first row the reader returns is
                    // used.
                    note = results["Note"].ToString();
                    results.Close();
                    CloseDatabase();
                    return note;                
                }
                else
                {
                    return note;
                }
            }
            catch (Exception ex)
            {
                // Logs the failure and returns "", the same value as a list that exists but has no
                // note.
                Helpers.ErrorLog("GetNote() - Exception: " + ex.Message);
                CloseDatabase();
                return note;
            }
        }
        /// <summary>
        /// Works the same way as GetNote, but reads LastUpdate. It returns that stored text, or ""
        /// when there is no match, the value is NULL, or the query fails.
        /// </summary>
        public static String GetLastUpdate(string contactList)
        {
            string lastUpdate = "";
            try
            {
                if (OpenDatabase())
                {
                    string strSQL = "SELECT LastUpdate FROM ContactList WHERE ContactList = ?";
                    OleDbCommand command = new OleDbCommand(strSQL, cn);
                    AddParameter(command, contactList);
                    OleDbDataReader results = command.ExecuteReader();
                    results.Read();
                    // LastUpdate is a text column, so the value comes back exactly as
                    // UpdateLastUpdate stored it.
                    lastUpdate = results["LastUpdate"].ToString();
                    results.Close();
                    CloseDatabase();
                    return lastUpdate;
                }
                else
                {
                    return lastUpdate;
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("GetLastUpdate() - Exception: " + ex.Message);
                CloseDatabase();
                return lastUpdate;
            }
        }
        /// <summary>
        /// Fills SMSAddress and MMSAddress on the passed contact in place. It matches on list,
        /// first name, last name and number, so those four properties must already be set. If no
        /// row matches, the contact is left unchanged and the error is logged.
        /// </summary>
        public static void GetTextAddresses(Contact contact)
        {
            try
            {
                if (OpenDatabase())
                {
                    // The four placeholders are bound below in the same order as they appear in
                    // this WHERE clause.
                    string strSQL = "SELECT SMSAddress, MMSAddress FROM Contact WHERE ContactList = ? AND FirstName = ? AND LastName = ? AND Number = ?";
                    OleDbCommand command = new OleDbCommand(strSQL, cn);
                    AddParameter(command, contact.ContactList);
                    AddParameter(command, contact.FirstName);
                    AddParameter(command, contact.LastName);
                    AddParameter(command, contact.Number);
                    OleDbDataReader results = command.ExecuteReader();
                    // Only the first matching row is used; if several rows share all four values,
                    // their addresses may differ and the rest are ignored.
                    results.Read();
                    contact.SMSAddress = results["SMSAddress"].ToString();
                    contact.MMSAddress = results["MMSAddress"].ToString();
                    results.Close();
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the contact's two address properties as they were before the
                // call.
                Helpers.ErrorLog("GetTextAddresses() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }
        /// <summary>
        /// Writes the contact's carrier and both gateway addresses to every row in its list with
        /// the same number. Names are not part of the match, so two contacts in one list that share
        /// a number both receive these values.
        /// </summary>
        public static void UpdateTextAddresses(Contact contact)
        {
            try
            {
                if (OpenDatabase())
                {
                    // The three SET values come first and the two WHERE values last, and the
                    // AddParameter calls below follow that order.
                    string strSQL = "UPDATE [Contact] SET [Carrier] = ?, [SMSAddress] = ?, [MMSAddress] = ? WHERE [ContactList] = ? AND [Number] = ?";
                    // Create a command object with the SQL and connection object.
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cn))
                    {
                        AddParameter(cmd, contact.Carrier);
                        AddParameter(cmd, contact.SMSAddress);
                        AddParameter(cmd, contact.MMSAddress);
                        AddParameter(cmd, contact.ContactList);
                        AddParameter(cmd, contact.Number);
                        // Call ExecuteNonQuery to send command.
                        cmd.ExecuteNonQuery();
                    }
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("UpdateTextAddresses() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }
        /// <summary>
        /// Replaces the note on every ContactList row whose name equals contactList; with no match,
        /// nothing changes and no error is raised.
        /// </summary>
        public static void UpdateNote(string contactList, string note)
        {
            try
            {
                // Create a SQL string with parameters that are passed to ExecuteNonQuery.
                if (OpenDatabase())
                {
                    // The note placeholder comes before the name placeholder, which is why note is
                    // bound first below.
                    string strSQL = "UPDATE [ContactList] SET [Note] = ? WHERE [ContactList] = ?";

                    // Create a command object with the SQL and connection object.
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cn))
                    {
                        AddParameter(cmd, note);
                        AddParameter(cmd, contactList);
                        // Call ExecuteNonQuery to send command.
                        cmd.ExecuteNonQuery();
                    }
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("UpdateNote() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }
        /// <summary>
        /// Stores lastSent as text on the matching list row. The caller decides the format, because
        /// the column is plain text and the value is not checked here.
        /// </summary>
        public static void UpdateLastSent(string contactList, string lastSent)
        {
            try
            {
                // Create a SQL string with parameters that are passed to ExecuteNonQuery.
                if (OpenDatabase())
                {
                    string strSQL = "UPDATE [ContactList] SET [LastSent] = ? WHERE [ContactList] = ?";

                    // Create a command object with the SQL and connection object.
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cn))
                    {
                        // Value first, then the list name, to follow the order of the SET and
                        // WHERE placeholders.
                        AddParameter(cmd, lastSent);
                        AddParameter(cmd, contactList);

                        // Call ExecuteNonQuery to send command.
                        cmd.ExecuteNonQuery();
                    }
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("UpdateLastSent() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }
        /// <summary>
        /// Same pattern as UpdateLastSent, but for the LastUpdate column that GetLastUpdate reads
        /// back.
        /// </summary>
        public static void UpdateLastUpdate(string contactList, string lastUpdate)
        {
            try
            {
                // Create a SQL string with parameters that are passed to ExecuteNonQuery.
                if (OpenDatabase())
                {
                    string strSQL = "UPDATE [ContactList] SET [LastUpdate] = ? WHERE [ContactList] = ?";

                    // Create a command object with the SQL and connection object.
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cn))
                    {
                        AddParameter(cmd, lastUpdate);
                        AddParameter(cmd, contactList);

                        // Call ExecuteNonQuery to send command.
                        cmd.ExecuteNonQuery();
                    }
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("UpdateLastUpdate() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }
        /// <summary>
        /// Inserts one Contact row from all ten properties. Null properties become "" through
        /// AddParameter, which lets the exact-match WHERE clauses in the delete and lookup methods
        /// find the row again.
        /// </summary>
        public static void AddContact(Contact contact)
        {

            try
            {
                // Create a SQL string with parameters that are passed to ExecuteNonQuery. 
                if (OpenDatabase())
                {
                    // Ten columns and ten placeholders; the AddParameter calls below must keep
                    // this column order.
                    string strSQL = "INSERT INTO Contact ([ContactList],[FirstName],[LastName],[Number],[Carrier],[SMSAddress],[MMSAddress],[Optional1],[Optional2],[Optional3]) VALUES (?,?,?,?,?,?,?,?,?,?)";

                    // Create a command object with the SQL and connection object.
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cn))
                    {
                        AddParameter(cmd, contact.ContactList);
                        AddParameter(cmd, contact.FirstName);
                        AddParameter(cmd, contact.LastName);
                        AddParameter(cmd, contact.Number);
                        AddParameter(cmd, contact.Carrier);
                        AddParameter(cmd, contact.SMSAddress);
                        AddParameter(cmd, contact.MMSAddress);
                        AddParameter(cmd, contact.Optional1);
                        AddParameter(cmd, contact.Optional2);
                        AddParameter(cmd, contact.Optional3);
                        // Call ExecuteNonQuery to send command.
                        cmd.ExecuteNonQuery();
                    }
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("AddContact() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }

        /// <summary>
        /// Overwrites all ten columns of the rows matched by the contact's ContactList and Number.
        /// Because the WHERE clause reuses the same new values, changing either property means the
        /// old row is not found and nothing is updated.
        /// </summary>
        public static void UpdateContact(Contact contact)
        {

            try
            {
                // Create a SQL string with parameters that are passed to ExecuteNonQuery. 
                if (OpenDatabase())
                {
                    // The ten SET placeholders come first and the two WHERE placeholders last,
                    // giving twelve parameters in total.
                    string strSQL = "UPDATE [Contact] SET " +
                        "[ContactList] = ?," +
                        "[FirstName] = ?," +
                        "[LastName] = ?," +
                        "[Number] = ?," +
                        "[Carrier] = ?," +
                        "[SMSAddress] = ?," +
                        "[MMSAddress] = ?," +
                        "[Optional1] = ?," +
                        "[Optional2] = ?," +
                        "[Optional3] = ?" +
                        " WHERE [ContactList] = ? AND [Number] = ?";

                    // Create a command object with the SQL and connection object.
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cn))
                    {
                        // The first ten bindings fill the SET list in column order.
                        AddParameter(cmd, contact.ContactList);
                        AddParameter(cmd, contact.FirstName);
                        AddParameter(cmd, contact.LastName);
                        AddParameter(cmd, contact.Number);
                        AddParameter(cmd, contact.Carrier);
                        AddParameter(cmd, contact.SMSAddress);
                        AddParameter(cmd, contact.MMSAddress);
                        AddParameter(cmd, contact.Optional1);
                        AddParameter(cmd, contact.Optional2);
                        AddParameter(cmd, contact.Optional3);
                        // These last two bindings fill the WHERE clause. For example, a contact
                        // with list "Team" and number "5551234" rewrites only rows that already
                        // hold "Team" and "5551234".
                        AddParameter(cmd, contact.ContactList);
                        AddParameter(cmd, contact.Number);
                        // Call ExecuteNonQuery to send command.
                        cmd.ExecuteNonQuery();
                    }
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("UpdateContact() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }

        /// <summary>
        /// Deletes Contact rows that match the contact on every stored column except SMSAddress and
        /// MMSAddress. A row saved with "" for an empty field matches only when the contact passes
        /// null or "" for that field.
        /// </summary>
        public static void DeleteContact(Contact contact)
        {
            try
            {
                // The SQL is built before the connection opens; the eight placeholders are bound
                // below in this order.
                string strSQL = "DELETE * FROM Contact WHERE ContactList = ? AND FirstName = ? AND LastName = ? AND Number = ? AND Carrier = ? AND Optional1 = ? AND Optional2 = ? AND Optional3 = ?";

                // Execute the command
                if (OpenDatabase())
                {

                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cn))
                    {
                        AddParameter(cmd, contact.ContactList);
                        AddParameter(cmd, contact.FirstName);
                        AddParameter(cmd, contact.LastName);
                        AddParameter(cmd, contact.Number);
                        AddParameter(cmd, contact.Carrier);
                        // The Optional values take part in the match, so a contact whose Optional
                        // fields were changed in memory without saving no longer matches its
                        // stored row.
                        AddParameter(cmd, contact.Optional1);
                        AddParameter(cmd, contact.Optional2);
                        AddParameter(cmd, contact.Optional3);
                        // Call ExecuteNonQuery to send command.
                        cmd.ExecuteNonQuery();
                    }
                    CloseDatabase();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("DeleteContact() - Exception: " + ex.Message);
                CloseDatabase();
            }
        }

        /// <summary>
        /// Counts ContactList rows with the given name. It returns true for one or more matches,
        /// and false for none, for a failed open, or for any exception, so false does not show
        /// which of those happened.
        /// </summary>
        public static bool DoesListExist(string contactList)
        {
            try
            {
                int rowCount = 0;
                if (OpenDatabase())
                {
                    // The count is given the alias RowCount so the reader can fetch it by name
                    // below.
                    string strSQL = "SELECT COUNT(*) AS RowCount FROM ContactList WHERE ContactList = ?";
                    OleDbCommand cmd = new OleDbCommand(strSQL, cn);
                    AddParameter(cmd, contactList);
                    OleDbDataReader results = cmd.ExecuteReader();
                    results.Read();
                    // The cast to int works because the provider returns the count as a 32-bit
                    // integer; a different type would throw and the method would return false.
                    rowCount = (int)results["RowCount"];
                    results.Close();
                    CloseDatabase();

                    // With duplicate list names the count can be above 1, and that still counts as
                    // existing.
                    if (rowCount == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("DoesListExist() - Exception: " + ex.Message);
                CloseDatabase();
                return false;
            }

        }

        /// <summary>
        /// Loads every contact whose ContactList text equals contactList. It returns an empty list
        /// when none match and null when the database cannot be opened or reading fails, so callers
        /// must tell those two cases apart.
        /// </summary>
        public static List<Contact> ReadContacts(string contactList)
        {
            try
            {
                List<Contact> contacts = new List<Contact>();

                // Create a SQL string with parameters that are passed to the reader. 
                if (OpenDatabase())
                {
                    // SELECT * is used, but only the columns read by name below are copied into
                    // each Contact.
                    string strSQL = "SELECT * FROM Contact WHERE ContactList = ?";

                    // Create a command object with the SQL and connection object.
                    OleDbCommand cmd = new OleDbCommand(strSQL, cn);
                    AddParameter(cmd, contactList);
                    OleDbDataReader results = cmd.ExecuteReader();
                    // Each Read moves to the next matching row; the loop ends when Read returns
                    // false, after the last row or at once when there are none.
                    while (results.Read())
                    {
                        // The ContactList property is not filled from the row. Callers that later
                        // pass these contacts to methods matching on ContactList must set it
                        // themselves.
                        Contact contact = new Contact();
                        contact.FirstName = results["FirstName"].ToString();
                        contact.LastName = results["LastName"].ToString();
                        contact.Number = results["Number"].ToString();
                        contact.Carrier = results["Carrier"].ToString();
                        contact.SMSAddress = results["SMSAddress"].ToString();
                        contact.MMSAddress = results["MMSAddress"].ToString();
                        contact.Optional1 = results["Optional1"].ToString();
                        contact.Optional2 = results["Optional2"].ToString();
                        contact.Optional3 = results["Optional3"].ToString();
                        contacts.Add(contact);
                    }
                    results.Close();
                    CloseDatabase();
                    // The list is returned only after the reader and connection are closed, so it
                    // holds plain objects with no link to the database.
                    return contacts;
                }
                else
                {
                    // A failed open returns null, not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("ReadContacts() - Exception: " + ex.Message);
                CloseDatabase();
                return null;
            }
        }

        /// <summary>
        /// Builds an Excel connection for the given file name and discards it without opening it or
        /// reading anything.
        /// </summary>
        public static void ExcelTest(string fileName)
        {
            // Open connection
            MakeExcelConnection(fileName);
        }

        /// <summary>
        /// Returns a new, unopened connection to an Excel workbook through the same Jet provider.
        /// The caller must open it and later close it.
        /// </summary>
        private static OleDbConnection MakeExcelConnection(string fileName)
        {
          // fileName is inserted directly into the connection string, so a name containing a
          // semicolon would change the string's other settings.
          string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=Excel 8.0;";
          OleDbConnection myConnection = new OleDbConnection(connectionString);
          // The connection is returned without being opened, so the file is not touched until the
          // caller opens it.
          return myConnection;
        }
    }
}
