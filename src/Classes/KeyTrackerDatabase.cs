using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;

namespace KeyTracker.Classes
{
    /// <summary>
    /// Class for accessing the Key Tracker DB
    /// </summary>
    public class KeyTrackerDatabase
    {
        /// <summary>
        /// Set only after a connection is open and the schema checks passed; every public data
        /// method returns without touching the database while this is false.
        /// </summary>
        private bool dbOpened;
        /// <summary>
        /// Requested mode: work against a copy of the chosen file. This only states intent;
        /// usingReplicatedDB records whether a copy was actually made.
        /// </summary>
        private bool useReplicatedDB;
        /// <summary>
        /// True only between a successful ReplicateDatabase and RestoreReplicatedDatabase; while
        /// true, fileName is the temporary copy and originalFileName is the user's file.
        /// </summary>
        private bool usingReplicatedDB;
        private bool changesMade;
        private SQLiteConnection connection;
        private string fileName = "";
        /// <summary>
        /// Filled only by ReplicateDatabase; stays empty when replication is off.
        /// </summary>
        private string originalFileName = "";
        private SQLCommands sqlCommands = new SQLCommands();
        /// <summary>
        /// Cached in product_name order. GetKeys, AddKey, DeleteKey and DeleteProduct take an index
        /// into this list, so the caller's index must come from the latest ProductRange.
        /// </summary>
        private List<ProductRec> products = new List<ProductRec>();


        #region Constructors
        /// <summary>
        /// KeyTrackerDatabase Constructor
        /// </summary>
        public KeyTrackerDatabase()
        {
            dbOpened = false;
            useReplicatedDB = false;
            usingReplicatedDB = false;
            changesMade = false;
        }

        /// <summary>
        /// KeyTrackerDatabase Constructor with option to use DB replication
        /// </summary>
        /// <param name="useReplicatedDatabase">bool: useReplicatedDB</param>
        public KeyTrackerDatabase(bool useReplicatedDatabase)
        {
            dbOpened = false;
            useReplicatedDB = useReplicatedDatabase;
            usingReplicatedDB = false;
            changesMade = false;
        }
        #endregion


        #region Public Properties
        /// <summary>
        /// Is the Database open?
        /// </summary>
        public bool DBOpen
        {
            get { return dbOpened; }
        }

        /// <summary>
        /// Returns the Database File name
        /// </summary>
        public string DBFileName
        {
            get 
            {
                if (usingReplicatedDB)
                    return originalFileName;
                else
                    return fileName;
            }
        }

        /// <summary>
        /// Returns collection of Products from Database
        /// </summary>
        public object[] ProductRange
        {
            get 
            {
                // Re-reads the table on every call, so indexes the caller gets match the order of
                // products at that moment.
                PopulateProductList();

                object[] retObjects = new object[products.Count];
                for (int i = 0; i < products.Count; i++)
                {
                    retObjects[i] = products[i].ProductName;
                }

                return retObjects;
            }
        }

        /// <summary>
        /// Is this DB set to be replicated?
        /// </summary>
        public bool UseReplicatedDatabase
        {
            get { return useReplicatedDB; }
            set { useReplicatedDB = value;  }
        }

        /// <summary>
        /// Are we actually using a replicated DB file?
        /// </summary>
        public bool UsingReplicatedDatabase
        {
            get { return usingReplicatedDB; }
        }

        /// <summary>
        /// Have we made changes to the database?
        /// </summary>
        public bool ChangesHaveBeenMade
        {
            get { return changesMade; }
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Methods to create a new DB File
        /// </summary>
        /// <param name="newFileName">string: new DB file name</param>
        public void NewDB(string newFileName)
        {
            try
            {
                // Stored before the empty check, so an empty name still replaces the current file
                // name while leaving the database unopened.
                fileName = newFileName;

                if (fileName != "")
                {
                    // Create the database file, deleting first if it already exists
                    if (File.Exists(fileName))
                    {
                        // Any existing file at this path is destroyed without asking; the caller
                        // must have confirmed the overwrite.
                        File.Delete(fileName);
                    }

                    // Create the DB file
                    SQLiteConnection.CreateFile(fileName);

                    // Connect to the DB
                    SQLiteConnectionStringBuilder conn_string = new SQLiteConnectionStringBuilder();
                    conn_string.DataSource = fileName;
                    connection = new SQLiteConnection(conn_string.ConnectionString);
                    // Opening the connection before the copy ensures the copy already holds the
                    // created tables.
                    connection.Open();

                    // Load queue with command to create our tables
                    Queue<string> SQL = sqlCommands.CreateTableQueue;

                    // Loop through our commands to create tables
                    while (SQL.Count > 0)
                    {
                        SQLiteCommand command = new SQLiteCommand(connection);
                        command.CommandText = SQL.Dequeue();
                        // Each command runs alone with no transaction; if one fails, the file is
                        // left partly built and ErrorExit ends the application.
                        command.ExecuteNonQuery();
                    }

                    // Do we want to replicate the DB?
                    if (useReplicatedDB)
                    {
                        // Close the connection
                        connection.Close();

                        // Replicate the database
                        ReplicateDatabase();
                        if (usingReplicatedDB == false) { return; }

                        // Reconnect using replicated database file
                        SQLiteConnectionStringBuilder rep_string = new SQLiteConnectionStringBuilder();
                        // fileName now holds the temporary copy set by ReplicateDatabase, so edits
                        // go to the copy, not the original.
                        rep_string.DataSource = fileName;
                        connection = new SQLiteConnection(rep_string.ConnectionString);
                        connection.Open();
                    }

                    // Set flag to indicate we are using a database
                    dbOpened = true;
                }
            }
            catch
            {
                ErrorExit("trying to create a new database");
            }
        }

        /// <summary>
        /// Methods to open an existing DB File
        /// </summary>
        /// <param name="openFileName">string: DB file to open</param>
        public void OpenDB(string openFileName)
        {
            try
            {
                fileName = openFileName;

                if (fileName != "")
                {
                    // Connect to the DB passed.
                    SQLiteConnectionStringBuilder conn_string = new SQLiteConnectionStringBuilder();
                    conn_string.DataSource = fileName;
                    // Opening a file that does not exist may create an empty database; the table
                    // test below then fails and the open is refused.
                    connection = new SQLiteConnection(conn_string.ConnectionString);

                    try
                    {
                        // Failures in this inner block are reported as a bad file and leave the
                        // app running; only failures outside it call ErrorExit.
                        connection.Open();

                        // Load our queue of SQL commands
                        Queue<string> SQL = sqlCommands.AlterTablesQueue;
                        Queue<string> sqlTest = sqlCommands.TestTablesQueue;

                        // Loop through and alter tables, these commands
                        // will fail if the tables are altered previously.
                        while (SQL.Count > 0)
                        {
                            try
                            {
                                SQLiteCommand command = new SQLiteCommand(connection);
                                command.CommandText = SQL.Dequeue();
                                // Schema upgrade for older files. On files already upgraded these
                                // fail and are ignored, so the same queue can run on every open.
                                command.ExecuteNonQuery();
                            }
                            catch
                            {
                                // Do nothing...the alter table failed
                            }
                        }

                        // Loop through a small select to test for presence of fields
                        // By trapping the error, we know the DB is the old format.
                        while (sqlTest.Count > 0)
                        {
                            SQLiteCommand testCommand = new SQLiteCommand(connection);
                            testCommand.CommandText = sqlTest.Dequeue();
                            // Any exception here jumps to the catch below, so a file missing the
                            // expected columns is never marked open.
                            testCommand.ExecuteScalar();
                        }

                        // Do we want to replicate the DB?
                        if (useReplicatedDB)
                        {
                            // Close the connection
                            connection.Close();

                            // Replicate the database
                            ReplicateDatabase();
                            if (usingReplicatedDB == false) { return; }

                            // Reconnect using replicated database file
                            conn_string.DataSource = fileName;
                            connection = new SQLiteConnection(conn_string.ConnectionString);
                            connection.Open();
                        }

                        // Set flag to indicate we are using a database
                        dbOpened = true;
                    }
                    catch
                    {
                        MessageBox.Show("Database file is corrupt or incorrectly formatted! "
                            + "Database was not opened.", "Error opening database",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        connection.Close();
                        dbOpened = false;
                    }
                }
            }
            catch
            {
                ErrorExit("trying to open an existing database");
            }
        }

        /// <summary>
        /// Method to close open DB file
        /// </summary>
        public void CloseDB(bool saveChangesIfReplicated)
        {
            // When nothing is open, the replica step is skipped too, so a copy made by a failed
            // open is not removed here.
            if (dbOpened)
            {
                // Close the connection
                connection.Close();

                // reset flag for open DB
                dbOpened = false;

                // clear collections
                products.Clear();
                
                // saveChangesIfReplicated indicates we want to overlay the changes
                // made to the replicated file onto the original file
                RestoreReplicatedDatabase(saveChangesIfReplicated);

                // changes saved above
                changesMade = false;
            }
        }

        /// <summary>
        /// Method to return all keys for a given product
        /// </summary>
        /// <param name="index">int: selected index for product table</param>
        /// <returns>Array with return values</returns>
        public object[] GetKeys(int index)
        {
            Queue<string> qKeys = new Queue<string>();

            try
            {
                if (dbOpened)
                {
                    // build SQL command string
                    string sqlCommand = "select key_value from key_rec "
                        + "where product_id = " + products[index].ProductId.ToString() + ";";

                    // execute and get results
                    SQLiteCommand command = new SQLiteCommand(connection);
                    command.CommandText = sqlCommand;
                    SQLiteDataReader reader = command.ExecuteReader();

                    // are there results for the given product
                    if (reader.HasRows)
                    {
                        // Read through the records and load into the queue
                        while (reader.Read())
                        {
                            qKeys.Enqueue(reader.GetString(0));
                        }
                    }
                    reader.Close();

                    // Load retObjects array with values
                    int qLength = qKeys.Count;
                    object[] retObjects = new object[qLength];
                    for (int i = 0; i < qLength; i++)
                    {
                        // Queue order matches read order, so keys come back in the order SQLite
                        // returns them, with no ORDER BY.
                        retObjects[i] = qKeys.Dequeue();
                    }

                    return retObjects;
                }
                else
                {
                    // No file open in the first place
                    return new object[0];
                }
            }
            catch
            {
                ErrorExit("trying to retrieve keys");
                return new object[0];
            }
        }

        /// <summary>
        /// Method to Add a key to the Database
        /// </summary>
        /// <param name="productIndex">int: product index in product collection</param>
        /// <param name="keyValue">string: key to add</param>
        public void AddKey(int productIndex, string keyValue)
        {
            try
            {
                if (dbOpened)
                {
                    // The insert is committed right away; changesMade only means the copy or file
                    // differs from its state at open.
                    SQLiteTransaction transaction = connection.BeginTransaction();
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter();
                    adapter.InsertCommand = new SQLiteCommand(
                        "INSERT INTO key_rec(product_id, key_value) "
                        + "VALUES (@index, @value);");
                    // Index comes from the products list, so it must match the order from the
                    // latest PopulateProductList.
                    adapter.InsertCommand.Parameters.AddWithValue("@index", products[productIndex].ProductId.ToString());
                    adapter.InsertCommand.Parameters.AddWithValue("@value", keyValue);
                    adapter.InsertCommand.Transaction = transaction;
                    adapter.InsertCommand.ExecuteNonQuery();
                    changesMade = true;

                    transaction.Commit();
                }
            }
            catch
            {
                ErrorExit("trying to add a key to the database");
            }
        }

        /// <summary>
        /// Method to Delete a key to the Database
        /// </summary>
        /// <param name="productIndex">int: product index in product collection</param>
        /// <param name="keyValue">string: key to delete</param>
        public void DeleteKey(int productIndex, string keyValue)
        {
            try
            {
                if (dbOpened)
                {
                    // build SQL string to execute
                    string sqlCommand = "DELETE FROM key_rec WHERE " +
                        "product_id = " + products[productIndex].ProductId.ToString() +
                        " AND key_value = @value;";

                    // create command object and execute
                    SQLiteCommand command = new SQLiteCommand(connection);
                    command.CommandText = sqlCommand;
                    command.Parameters.AddWithValue("@value", keyValue);
                    command.ExecuteNonQuery();

                    // there were changes made DB
                    changesMade = true;
                }
            }
            catch
            {
                ErrorExit("trying to delete a key from the database");
            }
        }

        /// <summary>
        /// Method to Add new Product to the Database
        /// </summary>
        /// <param name="productName">string: new product</param>
        public void AddProduct(string productName)
        {
            try
            {
                if (dbOpened)
                {
                    SQLiteTransaction transaction = connection.BeginTransaction();
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter();
                    adapter.InsertCommand = new SQLiteCommand(
                        "INSERT INTO product_rec(product_name) "
                        + "VALUES (@product);");
                    adapter.InsertCommand.Parameters.AddWithValue("@product", productName);
                    adapter.InsertCommand.Transaction = transaction;
                    adapter.InsertCommand.ExecuteNonQuery();
                    transaction.Commit();

                    // reload products list
                    PopulateProductList();

                    // there were changes made DB
                    changesMade = true;
                }
            }
            catch
            {
                ErrorExit("trying to add product to the database");
            }
        }

        /// <summary>
        /// Method to Delete a Product from the Database
        /// </summary>
        /// <param name="productIndex">int: product index in product collection</param>
        public void DeleteProduct(int productIndex)
        {
            try
            {
                if (dbOpened)
                {
                    // we need to delete all keys for this product first
                    string sqlCommand = "DELETE FROM key_rec WHERE " +
                        "product_id = " + products[productIndex].ProductId.ToString() + ";";
                    SQLiteCommand command = new SQLiteCommand(connection);
                    command.CommandText = sqlCommand;
                    command.ExecuteNonQuery();

                    // build SQL for delete
                    sqlCommand = "DELETE FROM product_rec WHERE " +
                        "product_id = " + products[productIndex].ProductId.ToString() + ";";

                    // create command object and execute
                    command.CommandText = sqlCommand;
                    command.ExecuteNonQuery();

                    // there were changes made DB
                    changesMade = true;

                    // reload products
                    PopulateProductList();
                }
            }
            catch
            {
                ErrorExit("trying to delete a product from the database");
            }
        }

        /// <summary>
        /// Method to export all keys from the DB to a TXT
        /// file where the name is the product and each key
        /// is on the lines of the file.
        /// </summary>
        /// <param name="outFileNameAndPath">string: file name for export</param>
        /// <param name="exportFormat">int: export format option</param>
        public void ExportAllKeys(string outFileNameAndPath, int exportFormat)
        {
            // With no database open nothing is written, and any existing file at the path is left
            // in place.
            if (dbOpened)
            {
                // delete the file if it exists
                if (File.Exists(outFileNameAndPath))
                    File.Delete(outFileNameAndPath);

                // open the file to write data
                TextWriter fileOut = new StreamWriter(outFileNameAndPath);

                try
                {
                    // Export based on options
                    switch(exportFormat)
                    {
                        case (int)EXPORT_FORMATS.TXT:
                            ExportToTxt(fileOut);
                            break;
                        case (int)EXPORT_FORMATS.CSV:
                            ExportToCsv(fileOut);
                            break;
                        // Any unknown format value falls back to text.
                        default:
                            ExportToTxt(fileOut);
                            break;
                    }
                }
                finally
                {
                    // close the output file, even when writing failed
                    fileOut.Close();
                }
            }
        }
        #endregion


        #region Private Methods
        /// <summary>
        /// Method to populate the list of products from the DB
        /// </summary>
        private void PopulateProductList()
        {
            try
            {
                // clear the list first
                products.Clear();

                // The list is cleared even when closed, so ProductRange returns an empty array
                // without a database.
                if (dbOpened)
                {
                    SQLiteCommand command = new SQLiteCommand(connection);
                    command.CommandText = "select * from product_rec order by product_name;";
                    SQLiteDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Column indexes follow PRODUCT_COLUMNS, so the enum order must match
                            // the order of columns that select * returns.
                            ProductRec product = new ProductRec(reader.GetInt32((int)PRODUCT_COLUMNS.PRODUCT_ID),
                                reader.GetString((int)PRODUCT_COLUMNS.PRODUCT_NAME));
                            products.Add(product);
                        }
                    }
                    reader.Close();
                }
            }
            catch
            {
                ErrorExit("trying to populate products list");
            }
        }

        /// <summary>
        /// Method to replicate the database for working against
        /// </summary>
        private void ReplicateDatabase()
        {
            // Runs only before dbOpened is set, which is why both creation and opening call it
            // before setting the flag.
            if (useReplicatedDB && !dbOpened)
            {
                // create a temp name for our file... based on date and time.
                try
                {
                    // Name comes from the current local time in the current culture; the replaces
                    // strip spaces, slashes and colons so the text is valid in a file name. Two
                    // copies within one second get the same name and File.Copy then fails.
                    string newFileName = DateTime.Now.ToString();
                    newFileName = newFileName.Replace(' ', '_');
                    newFileName = newFileName.Replace('/', '_');
                    newFileName = newFileName.Replace(':', '_');
                    // Relative path: the copy is made in the process's current directory, not next
                    // to the original.
                    newFileName = "./tempDB_" + newFileName;

                    // set global vars to new file name and keep copy of original
                    originalFileName = fileName;
                    fileName = newFileName;

                    // copy the original file to a new one
                    File.Copy(originalFileName, fileName);

                    // set flag
                    usingReplicatedDB = true;
                }
                catch
                {
                    ErrorExit("trying to replicate database");
                }
            }
        }

        /// <summary>
        /// Method to restore the original DB if using replicated DB
        /// option.  Option provided to save changes made to the
        /// replicated DB.
        /// </summary>
        /// <param name="restoreFile">bool: copy the replicated DB over the original</param>
        private void RestoreReplicatedDatabase(bool restoreFile)
        {
            if (!dbOpened && usingReplicatedDB)
            {
                try
                {
                    if (restoreFile)
                    {
                        // copy the one we updated over the original file;
                        // if the copy fails, the original is left in place.
                        File.Copy(fileName, originalFileName, true);
                    }

                    // delete replicated file
                    File.Delete(fileName);

                    // reset flags
                    usingReplicatedDB = false;
                }
                catch
                {
                    ErrorExit("trying to restore replicated database");
                }
            }
        }

        /// <summary>
        /// Error occurred in a try block... handles exits
        /// </summary>
        /// <param name="erroredWhile">string: to insert into MessageBox</param>
        private void ErrorExit(string erroredWhile)
        {
            string errorMessage = "Key Tracker encountered and unexpected error while "
                + erroredWhile + " and needs to shut down. Sorry for the inconvenience.";

            MessageBox.Show(errorMessage, "Key Tracker Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Close DB without a try 
            CloseDBErr();

            // Exit Application
            Application.Exit();
        }

        /// <summary>
        /// Method for closing file without a try statement.
        /// Used by ErrorExit method only.  Will not keep 
        /// changes made to the DB during the session.
        /// </summary>
        private void CloseDBErr()
        {
            // Mirrors CloseDB but never copies the replica back, so work done in this session is
            // not saved to the original.
            if (dbOpened)
            {
                // Close the connection
                connection.Close();

                // reset flag for open DB
                dbOpened = false;

                // changes not saved above
                changesMade = false;

                // clear collections
                products.Clear();
            }
        }

        /// <summary>
        /// Method to export keys in TXT format
        /// </summary>
        /// <param name="fileOut">Output text file</param>
        private void ExportToTxt(TextWriter fileOut)
        {
            // Write header for file
            fileOut.WriteLine("Key Tracker Product Key Report" + fileOut.NewLine);
            fileOut.WriteLine("Date: " + DateTime.Now.ToString() + fileOut.NewLine);
            fileOut.WriteLine("================================================================================");

            // Iterate through products and export all keys
            for (int p = 0; p < products.Count; p++)
            {
                // write product name
                fileOut.WriteLine(fileOut.NewLine);
                fileOut.WriteLine(products[p].ProductName + ":");
                fileOut.WriteLine("------------------------------------------------------------");

                // Grab keys from DB and export to file.
                object[] keysOut = GetKeys(p);
                // The foreach cast to string holds because GetKeys fills the array only with
                // strings.
                foreach (string key in keysOut)
                {
                    fileOut.WriteLine(key + fileOut.NewLine);
                }
            }

            // Write footer for file
            fileOut.WriteLine(fileOut.NewLine);
            fileOut.WriteLine("================================================================================");
        }

        /// <summary>
        /// Method to export data in CSV format
        /// </summary>
        /// <param name="fileOut">Output text file</param>
        private void ExportToCsv(TextWriter fileOut)
        {
            // Write header for file
            fileOut.WriteLine("Key Tracker Product Key Report" + fileOut.NewLine);
            fileOut.WriteLine("Date:," + DateTime.Now.ToString() + fileOut.NewLine);

            // Iterate through products and export all keys
            for (int p = 0; p < products.Count; p++)
            {
                // Grab keys from DB and export to file.
                object[] keysOut = GetKeys(p);
                foreach (string key in keysOut)
                {
                    // Fields are not quoted, so a comma in a product name or key splits into extra
                    // columns.
                    fileOut.WriteLine(products[p].ProductName + "," + key);
                }
            }
        }
        #endregion
    }

    #region Enums
    /// <summary>
    /// Columns in the Key Database
    /// </summary>
    public enum KEY_COLUMNS
    {
        KEY_ID,
        PRODUCT_ID,
        KEY_VALUE
    }

    /// <summary>
    /// Columns in the Product Database
    /// </summary>
    public enum PRODUCT_COLUMNS
    {
        PRODUCT_ID,
        PRODUCT_NAME,
        PRODUCT_PROCESS
    }

    /// <summary>
    /// Export format options
    /// </summary>
    public enum EXPORT_FORMATS
    {
        TXT,
        CSV
    }
    #endregion
}
