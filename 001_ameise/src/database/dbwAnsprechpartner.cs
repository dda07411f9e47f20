/*
 * Maps rows of tansprechpartner, where a contact carries a kLieferant or a kKunde reference. The
 * constructor declares the columns and then calls the static initPK with cPKTableName. insertWawi
 * passes that same name on to the base insert.
 */
namespace ameise.database
{
    public class dbwAnsprechpartner : dbWawiObjekt
    {
        private static string cPKTableName = "tAnsprechpartner";

        public dbwAnsprechpartner() 
        {
            Table = "tansprechpartner";
            Rows.Add(new DBSpalte("kAnsprechpartner", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kLieferant", "int32", 0, false, false, false));
            Rows.Add(new DBSpalte("kKunde", "int32", 0, false, false, false));
            Rows.Add(new DBSpalte("cName", "varchar", 64, false, false, false));
            Rows.Add(new DBSpalte("cTel", "varchar", 32, false, false, false));
            Rows.Add(new DBSpalte("cFax", "varchar", 32, false, false, false));
            Rows.Add(new DBSpalte("cMail", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cAbteilung", "varchar", 32, false, false, false));
            
            // Runs on every construction, after the columns have been added.
            dbWawiObjekt.initPK(cPKTableName);
        }

        /// <summary>
        /// Hides the base overload so callers need not supply the key table name or the flag.
        /// </summary>
        public dbResult insertWawi()
        {
            return base.insertWawi(cPKTableName, false);
        }
    }
}
