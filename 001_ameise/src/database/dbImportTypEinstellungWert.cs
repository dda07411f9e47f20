/*
 * Declares the columns of the ameise_importtypeinstellungwert table on the DBObjekt base, setting
 * Table and filling Rows in the constructor, and gives each record its cName value as its text
 * form.
 */
namespace ameise.database
{
    /// <summary>
    ///  dbImportTypEinstellungWert. DB Objekt.
    /// </summary>
    internal class dbImportTypEinstellungWert : DBObjekt
    {
        #region Constructors and Destructors

        public dbImportTypEinstellungWert()
        {
            Table = "ameise_importtypeinstellungwert";

            Rows.Add(new DBSpalte("kImportTypEinstellungWert", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("kImportTypEinstellung", "int32", 0, true, false, false));
            Rows.Add(new DBSpalte("cName", "varchar", 255, false, false, false));
            Rows.Add(new DBSpalte("nSort", "int32", 0, true, false, false));
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// The text form is whatever get returns for the cName column.
        /// </summary>
        public override string ToString()
        {
            return get("cName");
        }

        #endregion
    }
}
