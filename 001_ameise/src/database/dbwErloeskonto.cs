/*
 * Maps rows of tErloeskonten. The second constructor sets cName and nType after the parameterless
 * constructor has defined the columns. insertWawi passes the key table name, terloeskonten, and
 * false to the base insert.
 */
namespace ameise.database
{
    public class dbwErloeskonto : dbWawiObjekt
    {
        private static string cPKTableName = "terloeskonten";

        public dbwErloeskonto()
        {
            Table = "tErloeskonten";
            Rows.Add(new DBSpalte("kErloeskonten", "int32", 0, true, true, false));
            Rows.Add(new DBSpalte("nType", "int8", 0, false, false, false));
            Rows.Add(new DBSpalte("cName", "varchar", 15, false, false, false));

            dbWawiObjekt.initPK(cPKTableName);
        }

        public dbwErloeskonto(string cName, string nType) : this()
        {
            // cName is declared with length 15.
            base.set("cName", cName);
            base.set("nType", nType);
        }

        public dbResult insertWawi()
        {
            return base.insertWawi(cPKTableName, false);
        }

    }
}
