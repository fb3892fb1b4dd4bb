/*
 * Runs KeyTrackerDatabase against real SQLite files in a temporary folder and checks results both
 * through the class's own members and through direct queries on the file. xUnit builds a new
 * DatabaseTests for each test, so each test gets its own folder. Parallel runs are turned off for
 * the assembly, because one test changes the process-wide current directory and another relies on
 * Application.OpenForms.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using KeyTracker.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KeyTracker.Tests
{
    /// <summary>
    /// Each job of KeyTrackerDatabase as MainForm drives it, on files in a temporary folder.
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Evaluated once per instance; a Guid in N format has no hyphens, so the folder name is
        /// plain and not shared between tests.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(
            Path.Combine(Path.GetTempPath(), "kt-" + Guid.NewGuid().ToString("N"))).FullName;

        private string PathOf(string name)
        {
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// Opens its own connection for one scalar, so the test sees the file as it is on disk
        /// rather than through the class's connection. count(*) comes back as a long, hence the 1L
        /// comparisons. The older-file test also uses this to run its schema script and ignores the
        /// result.
        /// </summary>
        private static object Query(string file, string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                return new SQLiteCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>
        /// Closes the error MessageBox that ErrorExit shows, from within its own modal loop.
        /// </summary>
        private static void CloseMessageBoxSoon()
        {
            // This is the Windows Forms timer, whose Tick arrives through the thread's message
            // loop, so it can fire while CloseDB is blocked in the error box.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Dispose();
                // The loop runs backwards because closing a form removes it from OpenForms, which
                // would shift the indexes still ahead in a forward loop.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    Application.OpenForms[i].Close();
            };
            timer.Start();
        }

        /// <summary>
        /// Leaves the database open, with products added in the given order so tests can show that
        /// ProductRange sorts them by name.
        /// </summary>
        private KeyTrackerDatabase NewDatabase(string name, params string[] products)
        {
            KeyTrackerDatabase db = new KeyTrackerDatabase();
            db.NewDB(PathOf(name));
            foreach (string product in products)
                db.AddProduct(product);
            return db;
        }

        [Fact]
        public void NewDBStartsWithNoProducts()
        {
            KeyTrackerDatabase db = NewDatabase("new.ktdb");

            Assert.True(db.DBOpen);
            Assert.True(File.Exists(PathOf("new.ktdb")));
            Assert.Empty(db.ProductRange);
        }

        [Fact]
        public void ProductsComeInNameOrderAndDeletingOneDeletesItsKeys()
        {
            // In name order, index 0 is Acrobat and index 1 is Office 2010, so deleting index 0
            // removes Acrobat and its key and leaves one key_rec row.
            KeyTrackerDatabase db = NewDatabase("products.ktdb", "Office 2010", "Acrobat");
            Assert.Equal(new object[] { "Acrobat", "Office 2010" }, db.ProductRange);
            db.AddKey(0, "AAAA-1111");
            db.AddKey(1, "OOOO-2222");

            db.DeleteProduct(0);

            Assert.Equal(new object[] { "Office 2010" }, db.ProductRange);
            Assert.Equal(new object[] { "OOOO-2222" }, db.GetKeys(0));
            Assert.Equal(1L, Query(PathOf("products.ktdb"), "select count(*) from key_rec"));
        }

        [Fact]
        public void KeysAreAddedListedAndDeletedPerProduct()
        {
            KeyTrackerDatabase db = NewDatabase("keys.ktdb", "Acrobat", "Office 2010");
            db.AddKey(1, "ABCDE-FGHIJ");
            db.AddKey(1, "KLMNO-PQRST");

            Assert.Empty(db.GetKeys(0));
            Assert.Equal(new object[] { "ABCDE-FGHIJ", "KLMNO-PQRST" }, db.GetKeys(1));

            db.DeleteKey(1, "ABCDE-FGHIJ");
            Assert.Equal(new object[] { "KLMNO-PQRST" }, db.GetKeys(1));
            Assert.True(db.ChangesHaveBeenMade);
        }

        [Fact]
        public void ExportAllKeysWritesTxtAndCsv()
        {
            KeyTrackerDatabase db = NewDatabase("export.ktdb", "Office 2010", "Acrobat");
            db.AddKey(1, "ABCDE-FGHIJ");

            db.ExportAllKeys(PathOf("keys.txt"), (int)EXPORT_FORMATS.TXT);
            db.ExportAllKeys(PathOf("keys.csv"), (int)EXPORT_FORMATS.CSV);

            string[] txt = File.ReadAllLines(PathOf("keys.txt"));
            Assert.Contains("Acrobat:", txt);
            // Office 2010 is index 1 after sorting, so its key must come after the "Office 2010:"
            // heading.
            Assert.True(Array.IndexOf(txt, "ABCDE-FGHIJ") > Array.IndexOf(txt, "Office 2010:"));
            string[] csv = File.ReadAllLines(PathOf("keys.csv"));
            Assert.Contains("Office 2010,ABCDE-FGHIJ", csv);
            // Acrobat has no keys. It still gets a heading in the text file but no CSV line.
            Assert.DoesNotContain(csv, line => line.StartsWith("Acrobat"));
        }

        [Fact]
        public void OpenDBAddsProductProcessToAnOlderFile()
        {
            string file = PathOf("old.ktdb");
            SQLiteConnection.CreateFile(file);
            // Builds both tables without a product_process column, so the upgrade on open can be
            // checked.
            Query(file, "create table key_rec (key_id integer primary key autoincrement unique, product_id integer, key_value text);"
                + "create table product_rec (product_id integer primary key autoincrement unique, product_name text);"
                + "insert into product_rec(product_name) values ('Acrobat');");

            KeyTrackerDatabase db = new KeyTrackerDatabase();
            db.OpenDB(file);

            Assert.True(db.DBOpen);
            Assert.Equal(new object[] { "Acrobat" }, db.ProductRange);
            db.CloseDB(true);
            Assert.Equal(1L, Query(file, "select count(*) from pragma_table_info('product_rec') where name = 'product_process'"));
        }

        [Fact]
        public void ReplicatedCopyIsCommittedOrDroppedOnClose()
        {
            string file = PathOf("replicated.ktdb");
            NewDatabase("replicated.ktdb").CloseDB(true);
            // Replicated copies named tempDB_* are looked for in the folder, so the current
            // directory points there and is restored in finally.
            string oldDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                KeyTrackerDatabase db = new KeyTrackerDatabase(true);
                db.OpenDB(file);
                db.AddProduct("Acrobat");
                Assert.True(db.UsingReplicatedDatabase);
                Assert.Equal(file, db.DBFileName);
                // Writes go to the replicated copy, so the named file keeps zero products until a
                // committing close.
                Assert.Equal(0L, Query(file, "select count(*) from product_rec"));
                db.CloseDB(true);
                Assert.Equal(1L, Query(file, "select count(*) from product_rec"));
                Assert.Empty(Directory.GetFiles(folder, "tempDB_*"));

                db.OpenDB(file);
                db.AddProduct("Office 2010");
                db.CloseDB(false);
                Assert.Equal(1L, Query(file, "select count(*) from product_rec"));
                Assert.Empty(Directory.GetFiles(folder, "tempDB_*"));

                // A commit whose copy back fails keeps the original file.
                db.OpenDB(file);
                db.AddProduct("Office 2010");
                // Deleting the working copy makes the copy back fail and raises the error box that
                // the timer dismisses.
                File.Delete(Directory.GetFiles(folder, "tempDB_*")[0]);
                CloseMessageBoxSoon();
                db.CloseDB(true);
                Assert.True(File.Exists(file));
                Assert.Equal(1L, Query(file, "select count(*) from product_rec"));
            }
            finally
            {
                Environment.CurrentDirectory = oldDirectory;
            }
        }

        [Fact]
        public void SecondNewDBOnTheSameObjectHasItsTables()
        {
            KeyTrackerDatabase db = NewDatabase("first.ktdb");
            db.CloseDB(true);

            db.NewDB(PathOf("second.ktdb"));

            // Both key_rec and product_rec match '%_rec', so 2 shows the reused object created
            // both tables in the new file.
            Assert.Equal(2L, Query(PathOf("second.ktdb"), "select count(*) from sqlite_master where type = 'table' and name like '%_rec'"));
            db.AddProduct("Acrobat");
            Assert.Equal(new object[] { "Acrobat" }, db.ProductRange);
        }
    }
}
