/*
 * Maps one row of ameise_importvorlagefeldps as a DBObjekt. The parameterless constructor declares
 * the columns, the second constructor fills the four text columns through set, and ToString joins
 * those four values for display.
 */
namespace ameise.database
{
    public class dbImportVorlageFeldPS : DBObjekt
    {

        /// <summary>
        /// Konstruktor
        /// </summary>
        public dbImportVorlageFeldPS()
        {
            Table = "ameise_importvorlagefeldps";
            Rows.Add(new DBSpalte("kImportVorlageFeldPS", "int32", 0, true, true, true));
            Rows.Add(new DBSpalte("kImportVorlage", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("cTable", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cDBName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cPraefix", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cSuffix", "varchar", 255, false, false, false));
        }

        /// <summary>
        /// Chains to this() first so the columns exist before set writes into them; both key
        /// columns stay unset.
        /// </summary>
        public dbImportVorlageFeldPS(string cTable, string cDBName, string cPraefix, string cSuffix) : this()
        {
            set("cTable", cTable);
            set("cDBName", cDBName);
            set("cPraefix", cPraefix);
            set("cSuffix", cSuffix);
        }

        public override string ToString()
        {
            // Example: table t, name n, prefix p and suffix s give "t,n P:p S:s".
            return get("cTable") + "," + get("cDBName") + " P:" + get("cPraefix") + " S:" + get("cSuffix");
        }
    }
}
