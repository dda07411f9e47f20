/*
 * Maps rows of ameise_importvorlagefeld, each tied to a template through kImportVorlage. The two
 * value constructors chain to the parameterless one, so the table name and column list exist
 * before set is called. They pass every value as a string and leave conversion to set. ToString
 * joins cTable, cDBName and nTyp into one line of text.
 */
namespace ameise.database
{
    public class dbImportVorlageFeld : DBObjekt
    {
        public dbImportVorlageFeld()
        {
            Table = "ameise_importvorlagefeld";
            // The key column is the only one here whose last flag is true.
            Rows.Add(new DBSpalte("kImportVorlageFeld", "int32", 0, true, true, true));
            Rows.Add(new DBSpalte("kImportVorlage", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("cTable", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cDBName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("nKey", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("nKey2", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("nSpalte", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("cStandardWert", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cExt", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("nTyp", "int8", 0, true, false, false));
            Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("cDBTyp", "varchar", 100, false, false, false));
            Rows.Add(new DBSpalte("nLaenge", "int32", 0, false, false, false));
            Rows.Add(new DBSpalte("cValidation", "varchar", 255, false, false, false));
        }

        /// <summary>
        /// Fills all twelve descriptive columns. kImportVorlageFeld and kImportVorlage are left for
        /// the caller to set.
        /// </summary>
        public dbImportVorlageFeld(string cTable, string cDBName, string nKey, string nKey2, string nSpalte, string cStandardWert,
            string cExt, string nTyp, string cName, string cDBTyp, string nLaenge, string cValidation)
            : this()
        {
            set("cTable", cTable);
            set("cDBName", cDBName);
            set("nKey", nKey);
            set("nKey2", nKey2);
            set("nSpalte", nSpalte);
            set("cStandardWert", cStandardWert);
            set("cExt", cExt);
            set("nTyp", nTyp);
            set("cName", cName);
            set("cDBTyp", cDBTyp);
            set("nLaenge", nLaenge);
            set("cValidation", cValidation);
        }

        /// <summary>
        /// Shorter form: cName, cDBTyp, nLaenge and cValidation are not set here and keep whatever
        /// DBObjekt holds for an unset column.
        /// </summary>
        public dbImportVorlageFeld(string cTable, string cDBName, string nKey, string nKey2, string nSpalte, string cStandardWert, 
            string cExt, string nTyp)
            : this()
        {
            set("cTable", cTable);
            set("cDBName", cDBName);
            set("nKey", nKey);
            set("nKey2", nKey2);
            set("nSpalte", nSpalte);
            set("cStandardWert", cStandardWert);
            set("cExt", cExt);
            set("nTyp", nTyp);    
        }

        public override string ToString()
        {
            // For example, cTable "tKunde", cDBName "cName" and nTyp "1" give "tKunde,cName
            // Typ:1".
            return get("cTable") + "," + get("cDBName") + " Typ:" + get("nTyp");
        }
    }
}
