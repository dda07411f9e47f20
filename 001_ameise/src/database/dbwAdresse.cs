/*
 * Describes the address table to the shared Wawi database layer, which inherits from dbWawiObjekt.
 * The constructor names the table and registers each column with its type and size, in table
 * order. It then sets up primary-key handling under the key name tAdresse. insertWawi later passes
 * that same key name back to the base class when uploading a record.
 */
namespace ameise.database {
    /// <summary>Adresse.</summary>
    public class dbwAdresse : dbWawiObjekt {
        /// <summary>Tabellenname für den Primärschlüssel, Adresse.</summary>
        private static string cPKTableName = "tAdresse";

        /// <summary>Erzeugt Tabelle des Datenbankobjekts 'Adresse'.</summary>
        public dbwAdresse() {
            Table = "tadresse";
            // kAdresse has its fifth argument set to true, unlike kInetAdresse and kKunde, which
            // are otherwise declared the same way.
            Rows.Add(new DBSpalte("kAdresse", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kInetAdresse", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("kKunde", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("cAnrede", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cTitel", "varchar", 20, false, false, false));
            Rows.Add(new DBSpalte("cVorname", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cFirma", "varchar", 128, false, false, false));
            Rows.Add(new DBSpalte("cZusatz", "varchar", 60, false, false, false));
            Rows.Add(new DBSpalte("cStrasse", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cAdressZusatz", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cPLZ", "varchar", 10, false, false, false));
            Rows.Add(new DBSpalte("cOrt", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cBundesland", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cLand", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cTel", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cFax", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cMobil", "varchar", 30, false, false, false));
            Rows.Add(new DBSpalte("cMail", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cPostID", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cISO", "varchar", 5, false, false, false));
            // initPK runs only after every column has been added. It uses cPKTableName rather than
            // Table, whose value differs in letter case.
            initPK(cPKTableName);
        }

        /// <summary>Datensatz aus ameise nach Wawi hochladen.</summary>
        /// <returns>Datenbank-Ergebnis.</returns>
        public dbResult insertWawi() {
            // Delegates to the base overload with the same key name the constructor gave to
            // initPK, so lookup and upload use one key name.
            return insertWawi(dbwAdresse.cPKTableName, false);
        }
    }
}
