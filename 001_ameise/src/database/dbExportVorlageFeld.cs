/*
 * Maps one row of the ameise_exportvorlagefeld table onto DBObjekt: the parameterless constructor
 * names the table and registers six columns, the other constructor fills four of them through set,
 * and ToString joins three via get.
 */
namespace ameise.database
{
    public class dbExportVorlageFeld : DBObjekt
    {
        public dbExportVorlageFeld()
        {
            Table = "ameise_exportvorlagefeld";


            Rows.Add(new DBSpalte("kExportVorlageFeld", "int32", 0, true, true, true));
            Rows.Add(new DBSpalte("kExportVorlage", "int32", 0, true, false, false));

            Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cDBName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cKopfzeilenbeschriftung", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("nSpalte", "int32", 0, true, false, false));

        }

        /// <summary>
        /// Chains to this() first so the columns exist before set runs; nSpalte arrives as a string
        /// although its column is int32.
        /// </summary>
        public dbExportVorlageFeld(string cName, string cDBName, string nSpalte, string cKopfzeilenbeschriftung)
            : this()
        {
            set("cName", cName);
            set("cDBName", cDBName);
            set("nSpalte", nSpalte);
            set("cKopfzeilenbeschriftung", cKopfzeilenbeschriftung);
        }

        public override string ToString()
        {
            return get("cName") + "," + get("cDBName") + " Sp:" + get("nSpalte");
        }
    }
}
