/*
 * Describes rows of tGlobalsQueue as a DBObjekt and can write the same entry once for each shop.
 * Callers fill cName, kKey, cText and dTimeStamp, for example through the second constructor, then
 * call aktualisiereInShops. That method overwrites kShop and nType on each pass and inserts two
 * rows per shop key.
 */
using System;
using System.Collections;

namespace ameise.database
{
    public class dbwGlobalsQueue : DBObjekt
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public dbwGlobalsQueue()
        {
            Table = "tGlobalsQueue";
            Rows.Add(new DBSpalte("kShop", "int32", 0, false, false, false));            
            Rows.Add(new DBSpalte("nType", "int8", 0, false, false, false));
            Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("kKey", "int32", 0, false, false, false));
            Rows.Add(new DBSpalte("cText", "text", 255, false, false, false));
            Rows.Add(new DBSpalte("dTimeStamp", "datetime", 0, false, false, false));
        }

        /// <summary>
        /// Konstruktor mit defaults
        /// </summary>
        /// <param name="kShop"></param>
        /// <param name="nType"></param>
        /// <param name="cName"></param>
        /// <param name="kKey"></param>
        /// <param name="cText"></param>
        /// <param name="dTimeStamp"></param>
        public dbwGlobalsQueue(string kShop, string nType, string cName, string kKey, string cText, string dTimeStamp)
            :
            this()
        {
            set("kShop", kShop);
            set("nType", nType);
            set("cName", cName);
            set("kKey", kKey);
            set("cText", cText);
            set("dTimeStamp", dTimeStamp);
        }

        public void aktualisiereInShops(Hashtable htShops)
        {
            // Only the keys of htShops are used and their values are ignored; an empty table
            // inserts nothing.
            IDictionaryEnumerator oEnum = htShops.GetEnumerator();
            while (oEnum.MoveNext())
            {
                set("kShop", Convert.ToString(oEnum.Key));
                set("nType", 3);
                // This is the first of two inserts per shop, made with nType 3; both inserts pass
                // the same arguments.
                insert(0, false);
                set("nType", 1);
                // The second insert reuses all other field values with nType 1, so after the loop
                // the object holds the last shop key and nType 1.
                insert(0, false);
            }
        }
    }
}
