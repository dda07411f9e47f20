/*
 * Maps language-specific texts of a Merkmal value in tMerkmalWertSprache, keyed by kMerkmalWert
 * together with kSprache. The second constructor fills the language and texts but leaves
 * kMerkmalWert unset, so it must be set before aktualisiereDB runs. aktualisiereDB then tries an
 * update by both keys and falls back to an insert when no row changed.
 */
namespace ameise.database
{
    public class dbwMerkmalWertSprache : dbWawiObjekt
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public dbwMerkmalWertSprache()
        {
            Table = "tMerkmalWertSprache";
            Rows.Add(new DBSpalte("kMerkmalWert", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kSprache", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("cWert", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cSeo", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cMetaTitle", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cMetaKeywords", "varchar", 255, false, false, false));
            // The meta description and description columns allow 8000 characters; the other text
            // columns allow 255.
            Rows.Add(new DBSpalte("cMetaDescription", "varchar", 8000, false, false, false));
            Rows.Add(new DBSpalte("cBeschreibung", "varchar", 8000, false, false, false));
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public dbwMerkmalWertSprache(string kSprache, string cWert, string cSeo, string cMetaTitle,
            string cMetaKeywords, string cMetaDescription, string cBeschreibung) : this()
        {
            set("kSprache", kSprache);
            set("cWert", cWert);
            set("cSeo", cSeo);
            set("cMetaTitle", cMetaTitle);
            set("cMetaKeywords", cMetaKeywords);
            set("cMetaDescription", cMetaDescription);
            set("cBeschreibung", cBeschreibung);
        }

        /// <summary>
        /// Aktualisiert oder inserted das Objekt in die Datenbank
        /// </summary>
        public void aktualisiereDB()
        {
            // Writes nothing unless both key values are positive; for example, kMerkmalWert 0
            // skips the write entirely.
            if (getInt("kMerkmalWert") > 0 && getInt("kSprache") > 0)
            {
                // A result of 0 or less, such as for a key pair with no stored row yet, leads to
                // the insert below.
                if (0 >= update(gibSpalte("kMerkmalWert"), gibSpalte("kSprache")))
                {
                    //update nicht voll bzw nicht erfolgreich... (update liefert int, wie viele datensaetze editiert wurden.
                    insert(0, false);
                }
            }
        }
    }
}
