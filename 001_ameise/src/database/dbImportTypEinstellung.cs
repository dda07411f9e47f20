/*
 * Maps one row of ameise_importtypeinstellung and loads that setting's values from
 * ameise_importtypeinstellungwert into alImportTypEinstellungWerte. The key column must already
 * hold a positive value before dbHoleEinstellungWerte is called.
 */
using System.Collections;
using System.Data;

namespace ameise.database
{
    class dbImportTypEinstellung : DBObjekt
    {
        public ArrayList alImportTypEinstellungWerte = new ArrayList();

        public dbImportTypEinstellung()
        {
            Table = "ameise_importtypeinstellung";
            Rows.Add(new DBSpalte("kImportTypEinstellung", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kImportTyp", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("nSort", "int32", 0, true, false, false));
        }

        public void dbHoleEinstellungWerte()
        {
            // On a zero or negative key nothing is queried and the list keeps its previous
            // contents.
            if (getInt("kImportTypEinstellung") > 0)
            {
                // Cleared first so that calling this again reloads rather than appends duplicates.
                alImportTypEinstellungWerte.Clear();

                // Rows come back sorted by nSort, so the list order follows nSort.
                DataTable row = DBAmeise.getDataRows("select * from ameise_importtypeinstellungwert where kImportTypEinstellung=" + getInt("kImportTypEinstellung") + " order by nSort");

                // Each row becomes its own dbImportTypEinstellungWert through mappeDataRow.
                foreach (DataRow d in row.Rows)
                {
                    dbImportTypEinstellungWert zeile = new dbImportTypEinstellungWert();
                    zeile.mappeDataRow(d);
                    alImportTypEinstellungWerte.Add(zeile);
                }
            }
        }

        public override string ToString()
        {
            return get("cName");
        }
    }
}
