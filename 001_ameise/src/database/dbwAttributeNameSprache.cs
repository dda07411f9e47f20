/*
 * Stores an attribute's name in one language as a tAttributeNameSprache row keyed by kAttribute
 * and kSprache, written by update, then insert.
 */
namespace ameise.database
{
    public class dbwAttributeNameSprache: dbWawiObjekt
    {
        public dbwAttributeNameSprache()
        {
            this.Table = "tAttributeNameSprache";
            this.Rows.Add(new DBSpalte("kAttribute", "int32", 0, true, true, false));
            this.Rows.Add(new DBSpalte("kSprache", "int32", 0, true, true, false));
            this.Rows.Add(new DBSpalte("cValue", "varchar", 255, false, false, false));
        }
        public dbwAttributeNameSprache(string kSprache, string cValue) : this()
        {
            this.set("kSprache", kSprache);
            this.set("cValue", cValue);
        }
        public void aktualisiereDB()
        {
            // The two-argument constructor leaves kAttribute unset, so callers must set it first
            // or nothing is written; an update reporting zero or fewer rows triggers the insert.
            if (getInt("kAttribute") > 0 && getInt("kSprache") > 0)
            {
                if (this.update(gibSpalte("kAttribute"), gibSpalte("kSprache"))<=0)
                    this.insert(0,false);
            }
        }
    }
}
