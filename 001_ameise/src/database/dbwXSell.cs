/*
 * Maps a row of tXSell: four int32 columns linking an article, a cross-sell article and a
 * cross-sell group, inserted through the inherited dbWawiObjekt logic. Columns are registered
 * before initPK runs, and the value constructor chains to that setup so the named columns exist
 * when values are set.
 */
using System;

namespace ameise.database
{
    public class dbwXSell : dbWawiObjekt
    {
        private static string cPKTableName = "tXSell";

        public dbwXSell()
        {
            this.Table = "tXSell";
            this.Rows.Add(new DBSpalte("kXSell", "int32", 0, true, true, false));
            this.Rows.Add(new DBSpalte("kArtikel", "int32", 0, false, false, false));
            this.Rows.Add(new DBSpalte("kXSellArtikel", "int32", 0, false, false, false));
            this.Rows.Add(new DBSpalte("kXSellGruppe", "int32", 0, false, false, false));
            initPK(cPKTableName);
        }

        public dbwXSell(String kArtikel, String kXSellArtikel, String kXSellGruppe)
            : this()
        {
            // kXSell is never assigned here; only the three link columns receive values from the
            // string arguments.
            @set("kArtikel", kArtikel);
            @set("kXSellArtikel", kXSellArtikel);
            @set("kXSellGruppe", kXSellGruppe);
        }

        public dbResult insertWawi()
        {
            return insertWawi(cPKTableName, false);
        }
    }
}
