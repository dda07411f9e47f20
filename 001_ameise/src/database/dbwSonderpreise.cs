/*
 * Describes the special-price table with three int32 columns and a real net price. A second
 * constructor builds that column list first and then fills in the customer group, shop and price.
 */
namespace ameise.database
{
    /// <summary>Sonderpreise.</summary>
    public class dbwSonderpreise : dbWawiObjekt
    {
        /// <summary>Erzeuge Tabelle in der Datenbank.</summary>
        public dbwSonderpreise() {
            Table = "tSonderpreise";
            Rows.Add(new DBSpalte("kArtikelSonderpreis", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kKundenGruppe", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kShop", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("fNettoPreis", "real", 0, false, false, false));
        }

        /// <summary>Initialisiere Datenbank-Werte.</summary>
        /// <param name="kKundenGruppe">Kundengruppe.</param>
        /// <param name="kShop">Shop.</param>
        /// <param name="fNettoPreis">Preis netto.</param>
        public dbwSonderpreise(string kKundenGruppe, string kShop, string fNettoPreis)
            : this() {
            set("kKundenGruppe", kKundenGruppe);
            set("kShop", kShop);
            set("fNettoPreis", fNettoPreis);
        }
    }
}
