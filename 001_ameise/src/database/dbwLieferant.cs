/*
 * Maps the tlieferant table's columns onto a dbWawiObjekt, then adds an insert and a key lookup by
 * one column's value. The constructor first registers every column and only then calls initPK with
 * the shared table name. insertWawi passes that same name to the base overload.
 * gibLieferantenKeyListe looks up a registered column by name and queries kLieferant values where
 * that column equals a bound parameter.
 */
using System.Collections.Generic;

namespace ameise.database
{
    /// <summary>
    ///  dbwLieferant. Wawi DB Objekt.
    /// </summary>
    public class dbwLieferant : dbWawiObjekt
    {
        #region Fields

        /// <summary>
        /// Static and shared, so initPK and insertWawi always use the same name.
        /// </summary>
        private static string cPKTableName = "tLieferant";

        #endregion
        #region Constructors and Destructors

        public dbwLieferant()
        {
            Table = "tlieferant";

            Rows.Add(new DBSpalte("kLieferant", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kSprache", "int32", 0, false, false, false));
            Rows.Add(new DBSpalte("cLiefNr", "varchar", 20, false, false, false));
            Rows.Add(new DBSpalte("cFirma", "varchar", 50, false, false, false));
            Rows.Add(new DBSpalte("cKontakt", "varchar", 50, false, false, false));
            Rows.Add(new DBSpalte("cStrasse", "varchar", 50, false, false, false));
            Rows.Add(new DBSpalte("cPLZ", "varchar", 10, false, false, false));
            Rows.Add(new DBSpalte("cOrt", "varchar", 50, false, false, false));
            Rows.Add(new DBSpalte("cLand", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cTelZentralle", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cTelDurchwahl", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cFax", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cEMail", "varchar", 50, false, false, false));
            Rows.Add(new DBSpalte("cWWW", "varchar", 50, false, false, false));
            Rows.Add(new DBSpalte("cAnmerkung", "varchar", 65000, false, false, false));
            Rows.Add(new DBSpalte("cAktiv", "char", 1, false, false, false));
            Rows.Add(new DBSpalte("cUstid", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cISO", "varchar", 5, false, false, false));
            Rows.Add(new DBSpalte("cStatus", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cLieferantID", "varchar", 64, false, false, false));

            // Called last, after every column has been added to Rows.
            initPK(cPKTableName);
        }
        #endregion
        #region Public Methods

        public dbResult insertWawi()
        {
            // Forwards to the two-argument overload with the shared table name and false.
            return insertWawi(cPKTableName, false);
        }

        public List<int> gibLieferantenKeyListe(string cSpaltenname)
        {
            List<int> keyListe = new List<int>();
            DBSpalte spalte = gibSpalte(cSpaltenname);
            // If no column matches cSpaltenname, no query runs and the empty list is returned.
            if (spalte != null)
            {
                // Both the column name and the parameter name come from the found column, e.g.
                // cLiefNr gives "where cLiefNr=@cLiefNr".
                string sql = "select kLieferant from tlieferant where " + spalte.getName() + "=@" + spalte.getName();
                DBSpalte[] parameter = new DBSpalte[1];
                // The column object itself is the single parameter handed to selectKeyList.
                parameter[0] = spalte;
                keyListe = DBAmeise.selectKeyList(sql, parameter);
            }
            return keyListe;
        }

        #endregion
    }
}
