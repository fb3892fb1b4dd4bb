/*
 * Holds one product as a mutable record of its id, name and install process name, with a property
 * to read or replace each.
 */
using System;

namespace KeyTracker.Classes
{
    class ProductRec
    {
        private int prodId;
        private String prodName;
        private String installProcessName;

        public ProductRec(int productId, String productName)
        {
            prodId = productId;
            prodName = productName;
            // The constructor takes no process name, so it starts as an empty string rather than
            // null until ProductProcess is set.
            installProcessName = "";
        }

        //-------------------------------
        // PROPERTIES
        //-------------------------------

        public String ProductName
        {
            get { return prodName; }
            set { prodName = value; }
        }

        public int ProductId
        {
            get { return prodId; }
            set { prodId = value; }
        }

        public String ProductProcess
        {
            get { return installProcessName; }
            set { installProcessName = value; }
        }
    }
}
