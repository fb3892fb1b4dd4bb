/*
 * Holds one key as a mutable record whose three fields the constructor sets and the properties
 * read or replace without checks.
 */
using System;

namespace KeyTracker.Classes
{
    class KeyRec
    {
        private int kId;
        private int pId;
        private String kValue;

        public KeyRec(int keyId, int productId, String keyValue)
        {
            kId = keyId;
            pId = productId;
            kValue = keyValue;
        }

        //-------------------------------
        // PROPERTIES
        //-------------------------------

        public int KeyId
        {
            get { return kId; }
            set { kId = value; }
        }

        /// <summary>
        /// Ties the key to a product by that product's id; nothing here checks that such a product
        /// exists.
        /// </summary>
        public int ProductId
        {
            get { return pId; }
            set { pId = value; }
        }

        public String KeyValue
        {
            get { return kValue; }
            set { kValue = value; }
        }
    }
}
