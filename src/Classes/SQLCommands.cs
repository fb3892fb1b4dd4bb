using System;
using System.Collections.Generic;
using System.Linq;

namespace KeyTracker.Classes
{
    /// <summary>
    /// Holds the SQL text for creating, upgrading and checking the two tables. The queues are built
    /// once per instance and each caller gets its own copy, so dequeuing from one leaves them full
    /// for the next caller of that instance.
    /// </summary>
    class SQLCommands
    {
        private String createKeyRec = "create table key_rec (key_id integer primary key autoincrement unique, product_id integer, key_value text)";
        private String createProdRec = "create table product_rec (product_id integer primary key autoincrement unique, product_name text, product_process text)";
        private Queue<String> createTablesQueue = new Queue<String>();

        /// <summary>
        /// Adds the product_process column to a product_rec table that lacks it; createProdRec
        /// already includes the column, so a table made from it would reject this statement.
        /// </summary>
        private String alterProdRec = "alter table product_rec add product_process text;";
        private Queue<string> alterTablesQueue = new Queue<string>();

        /// <summary>
        /// Each test select names every expected column, so it fails on a table missing any of
        /// them.
        /// </summary>
        private string testKeyRec = "select key_id, product_id, key_value from key_rec;";
        private string testProdRec = "select product_id, product_name, product_process from product_rec;";
        private Queue<string> testTablesQueue = new Queue<string>();

        public SQLCommands()
        {
            createTablesQueue.Enqueue(createKeyRec);
            createTablesQueue.Enqueue(createProdRec);

            alterTablesQueue.Enqueue(alterProdRec);

            testTablesQueue.Enqueue(testKeyRec);
            testTablesQueue.Enqueue(testProdRec);
        }

        public Queue<String> CreateTableQueue
        {
            get { return new Queue<String>(createTablesQueue); }
        }

        public Queue<String> AlterTablesQueue
        {
            get { return new Queue<string>(alterTablesQueue); }
        }

        public Queue<String> TestTablesQueue
        {
            get { return new Queue<string>(testTablesQueue); }
        }

        public String CreateKeyRecTable
        {
            get { return createKeyRec; }
        }

        public String CreateProdRecTable
        {
            get { return createProdRec; }
        }
    }
}
