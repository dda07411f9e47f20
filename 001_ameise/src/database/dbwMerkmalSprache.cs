/*
 * Maps one tMerkmalSprache row, keyed by kMerkmal and kSprache and carrying a name of up to 255
 * characters. It writes the row back by updating it, and inserts it when the update touches no
 * rows.
 */
using System.Windows.Forms;

namespace ameise.database
{
    /// <summary>
    /// Tabelle: tMerkmalSprache, DB Wawi-Tabelle!
    /// </summary>
    public class dbwMerkmalSprache : dbWawiObjekt
    {
        
        public dbwMerkmalSprache()
        {
            Table = "tMerkmalSprache";
            Rows.Add(new DBSpalte("kMerkmal", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kSprache", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
        }

        /// <summary>
        /// kMerkmal stays unset here, and aktualisiereDB writes nothing until both keys are above
        /// zero.
        /// </summary>
        public dbwMerkmalSprache(string kSprache, string cName) : this()
        {
            set("kSprache", kSprache);
            set("cName", cName);
        }

        public void aktualisiereDB()
        {
            
            if(getInt("kMerkmal")>0 && getInt("kSprache")>0)
             {   
                if(update(gibSpalte("kMerkmal"), gibSpalte("kSprache"))>0)
                {

                }
                else 
                {
                    insert(0, false);
                }
               
             }
           
        }

       
    }
}
