/*
 * Maps a row of table tKategorieShop onto a dbWawiObjekt, declaring two int32 columns and two
 * one-character columns in the Rows list.
 */
namespace ameise.database
{
    public class dbwKategorieShop : dbWawiObjekt
    {
        public dbwKategorieShop() 
        {
            Table = "tKategorieShop";
            Rows.Add(new DBSpalte("kKategorie", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kShop", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("cInet", "char", 1, false, false, false));
            Rows.Add(new DBSpalte("cDelInet", "char", 1, false, false, false));
        }
        /// <summary>
        /// Chains to this() first so that all four columns are in Rows before set assigns each
        /// string value.
        /// </summary>
        public dbwKategorieShop(string kKategorie, string kShop, string cInet, string cDelInet) : this()
        {
            set("kKategorie", kKategorie);
            set("kShop", kShop);
            set("cInet", cInet);
            set("cDelInet", cDelInet);
        }

    }

}
