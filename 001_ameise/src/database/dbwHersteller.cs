/*
 * Maps manufacturer rows of tHersteller as a dbWawiObjekt. Every construction registers that table
 * name through initPK, and insertWawi inserts using the same name.
 */
namespace ameise.database
{
    public class dbwHersteller : dbWawiObjekt
    {
        /// <summary>
        /// Static, so every instance passes the same name to initPK and insertWawi.
        /// </summary>
        private static string cPKTableName = "tHersteller";

        /// <summary>
        /// Konstruktor
        /// </summary>
        public dbwHersteller()
        {
            Table = "tHersteller";
            Rows.Add(new DBSpalte("kHersteller", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cSeo", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cHomepage", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("nSort", "int8", 0, false, false, false));
            // Runs on every construction, including the chained call from the name constructor.
            dbWawiObjekt.initPK(cPKTableName);
        }

        /// <summary>
        /// Konstruktor mit defaults
        /// </summary>
        /// <param name="cName">Konstruktor mit defaults</param>
        public dbwHersteller(string cName)
            :
            this()
        {
            set("cName", cName);
            set("nSort", 0);
        }

        /// <summary>
        /// Delegates to the base insertWawi with the shared table name and false.
        /// </summary>
        public dbResult insertWawi() { return this.insertWawi(cPKTableName, false); }
    }
}
