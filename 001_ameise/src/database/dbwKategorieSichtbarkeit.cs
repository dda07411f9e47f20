/*
 * Maps a row of table tKategorieSichtbarkeit onto a dbWawiObjekt with three int32 columns:
 * kKategorie, kShop and kKundenGruppe.
 */
namespace ameise.database
{
    public class dbwKategorieSichtbarkeit : dbWawiObjekt
    {
        public dbwKategorieSichtbarkeit() 
        {
            Table = "tKategorieSichtbarkeit";
            Rows.Add(new DBSpalte("kKategorie", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kShop", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kKundenGruppe", "int32", 0, true, true, false));
        }

        /// <summary>
        /// The kArtikel argument is stored in the kKategorie column, and this() runs first so the
        /// columns exist before set fills them.
        /// </summary>
        public dbwKategorieSichtbarkeit(string kArtikel, string kShop, string kKundenGruppe) : this()
        {
            set("kKategorie", kArtikel);
            set("kShop", kShop);
            set("kKundenGruppe", kKundenGruppe);
        }

    }
}
