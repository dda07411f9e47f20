/*
 * Maps one row of the ameise_exportvorlagefilterext table onto DBObjekt in the same way: the
 * parameterless constructor names the table and registers five columns, the other fills cName,
 * cAdd and cWert, and ToString joins those three.
 */
namespace ameise.database
{
    public class dbExportVorlageFilterExt : DBObjekt
    {
        public dbExportVorlageFilterExt()
        {
            this.Table = "ameise_exportvorlagefilterext";


            this.Rows.Add(new DBSpalte("kExportVorlageFilterExt", "int32", 0, true, true, true));
            this.Rows.Add(new DBSpalte("kExportVorlageFilter", "int32", 0, true, false, false));

            this.Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            this.Rows.Add(new DBSpalte("cAdd", "varchar", 255, false, false, false));
            // cWert is the only column here declared as text, with length 65000 instead of 255.
            this.Rows.Add(new DBSpalte("cWert", "text", 65000, false, false, false));
        }

        public dbExportVorlageFilterExt(string cName, string cAdd, string cWert)
            : this()
        {
            this.set("cName", cName);
            this.set("cAdd", cAdd);
            this.set("cWert", cWert);
        }

        public override string ToString()
        {
            return this.get("cName") + "," + this.get("cAdd") + " Wert:" + this.get("cWert");
        }
    }

}
