/*
 * Maps rows of tArtikelShop, which pair an article key with a shop key and carry the cInet and
 * cDelInet flags. Static helpers change these flags for one shop or for every shop of an article.
 * aktualisiereDB reads the object's own keys and cInet and hands off to one of those helpers, and
 * each helper returns 0 without touching the database unless its keys are positive.
 */
namespace ameise.database
{
    public class dbwArtikelShop : dbWawiObjekt
    {
        public dbwArtikelShop()
        {
            this.Table = "tArtikelShop";
            this.Rows.Add(new DBSpalte("kArtikel", "int32", 0, true, true, false));
            this.Rows.Add(new DBSpalte("kShop", "int32", 0, true, true, false));
            this.Rows.Add(new DBSpalte("cInet", "char", 1, false, false, false));
            this.Rows.Add(new DBSpalte("cDelInet", "char", 1, false, false, false));
        }
        public dbwArtikelShop(string kArtikel, string kShop, string cInet, string cDelInet) : this()
        {
            this.set("kArtikel", kArtikel);
            this.set("kShop", kShop);
            this.set("cInet", cInet);
            this.set("cDelInet", cDelInet);
        }
        public int aktualisiereDB()
        {
            int kArtikel= getInt("kArtikel");
            int kShop = getInt("kShop");
            if (kArtikel > 0 && kShop > 0)
            {
                // Only exactly "Y" activates, and any other cInet, even empty, deactivates:
                // kArtikel 5, kShop 2 and cInet "N" run the update that sets both flags of that
                // pair to Y.
                if (this.get("cInet") == "Y")
                    return dbwArtikelShop.aktiviereArtikelInShop(kArtikel, kShop);
                else
                    return dbwArtikelShop.deaktiviereArtikelInShop(kArtikel, kShop);
            }else
                return 0;
        }
        public static int aktiviereArtikelInShop(int kArtikel, int kShop)
        {
            if (kArtikel > 0 && kShop > 0)
            {
                // Deleting first means the insert that follows leaves one fresh row for the pair
                // with cInet Y and cDelInet N, whatever flags it had before.
                DBAmeise.executeCommandSQL("delete from tArtikelShop where kArtikel=" + kArtikel.ToString() + " and kShop=" + kShop.ToString());
                dbwArtikelShop o = new dbwArtikelShop(kArtikel.ToString(), kShop.ToString(), "Y", "N");
                return o.insert(0);
            }else
                return 0;
        }
        public static int deaktiviereArtikelInShop(int kArtikel, int kShop)
        {
            if (kArtikel > 0 && kShop > 0)
            {
                // The row is kept and both flags become Y; a pair that was never stored is left
                // absent.
                return DBAmeise.executeCommandSQL("update tArtikelShop set cInet='Y', cDelInet='Y' where kArtikel=" + kArtikel.ToString() + " and kShop=" + kShop.ToString());
            }else
                return 0;
        }
        public static int aktiviereArtikelInAllenShops(int kArtikel)
        {
            if (kArtikel > 0)
            {
                // Only cInet is set, so rows already marked cDelInet Y keep that mark.
                return DBAmeise.executeCommandSQL("update tArtikelShop set cInet='Y' where kArtikel=" + kArtikel.ToString());
            }else
                return 0;
        }
        public static int deaktiviereArtikelInAllenShops(int kArtikel)
        {
            if (kArtikel > 0)
            {
                return DBAmeise.executeCommandSQL("update tArtikelShop set cInet='Y', cDelInet='Y' where kArtikel=" + kArtikel.ToString());
            }
            else
                return 0;
        }
        public static bool istArtikelShopAktiv(int kArtikel)
        {
            if (kArtikel > 0)
            {
                // A pair counts as active when cDelInet is N, and cInet is not checked.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select top 1 kShop from tArtikelShop where kArtikel=" + kArtikel.ToString() + " and cDelInet='N'", DBAmeise.conString);
                System.Data.DataTable dt = new System.Data.DataTable("tArtikelShop");
                da.Fill(dt);
                // Returning on the first row only tests whether the query found anything; an empty
                // result falls through to false.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
