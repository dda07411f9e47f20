/*
 * Maps a row of tXSellGruppe: the group key and language key share the same column flags, next to
 * two varchar(255) text fields, and the row is inserted through the inherited dbWawiObjekt logic.
 * Columns are registered before initPK runs.
 */
using System;

namespace ameise.database
{
    public class dbwXSellGruppe : dbWawiObjekt
    {
        private static string cPKTableName = "tXSellGruppe";

        public dbwXSellGruppe()
        {
            this.Table = "tXSellGruppe";
            this.Rows.Add(new DBSpalte("kXSellGruppe", "int32", 0, true, true, false));
            this.Rows.Add(new DBSpalte("kSprache", "int32", 0, true, true, false));
            this.Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            this.Rows.Add(new DBSpalte("cBeschreibung", "varchar", 255, false, false, false));
            initPK(cPKTableName);
        }

        public dbwXSellGruppe(String kSprache, String cName, String cBeschreibung)
            : this()
        {
            // kXSellGruppe is not assigned by this constructor; only language, name and
            // description receive values.
            @set("kSprache", kSprache);
            @set("cName", cName);
            @set("cBeschreibung", cBeschreibung);
        }

        public dbResult insertWawi()
        {
            return insertWawi(cPKTableName, false);
        }
    }
}
