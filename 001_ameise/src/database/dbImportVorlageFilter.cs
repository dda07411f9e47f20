namespace ameise.database
{
public class dbImportVorlageFilter : DBObjekt
{
    public dbImportVorlageFilter()
    {
        // The second constructor chains here via this(), so the table and all eleven columns are
        // registered before its @set calls run.
        Table = "ameise_importvorlagefilter";
        Rows.Add(new DBSpalte("kImportVorlageFilter", "int32", 0, true, true, true));
        Rows.Add(new DBSpalte("kImportVorlage", "int32", 0, true, false, false));
        Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
        Rows.Add(new DBSpalte("cTable", "varchar", 255, false, false, false));
        Rows.Add(new DBSpalte("cDBName", "varchar", 255, false, false, false));
        Rows.Add(new DBSpalte("cWert", "varchar", 255, false, false, false));
        Rows.Add(new DBSpalte("nOperator", "int8", 0, true, false, false));
        Rows.Add(new DBSpalte("cDBTyp", "varchar", 100, false, false, false));
        Rows.Add(new DBSpalte("nLaenge", "int32", 0, false, false, false));
        Rows.Add(new DBSpalte("cValidation", "varchar", 255, false, false, false));
        Rows.Add(new DBSpalte("nSpalte", "int32", 0, false, false, false));
    }

    /// <summary>
    /// Every value arrives as a string, even for the numeric columns nOperator, nLaenge and
    /// nSpalte, while kImportVorlageFilter and kImportVorlage are left unset.
    /// </summary>
    public dbImportVorlageFilter(string cName, string cTable, string cDBName, string cWert, string nOperator, string cDBTyp, string nLaenge, string cValidation, string nSpalte) : this()
    {
        @set("cName", cName);
        @set("cTable", cTable);
        @set("cDBName", cDBName);
        @set("cWert", cWert);
        @set("nOperator", nOperator);
        @set("cDBTyp", cDBTyp);
        @set("nLaenge", nLaenge);
        @set("cValidation", cValidation);
        @set("nSpalte", nSpalte);
    }

    /// <summary>
    /// The text form of a filter is its cName value.
    /// </summary>
    public override string ToString()
    {
        return @get("cName");
    }
}
}
