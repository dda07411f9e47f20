using System;
using System.Data;

namespace ameise.database
{
    /// <summary>
    /// Eine Spalte eines DB Objekts: Name, Typ und Länge, wie die Tabelle sie deklariert, und der
    /// aktuelle Wert.
    /// </summary>
    public class DBSpalte
    {
        private string cName;
        private string cTyp;
        private int nLaenge;
        // Kein Aufrufer zeigt, wofür dieser Schalter steht; er wird nur aufbewahrt.
        private bool bSchalter;
        private bool bSchluessel;
        private bool bIdentity;
        private object oWert;

        /// <summary>
        /// bSchluessel markiert eine Schlüsselspalte, bIdentity einen Schlüssel, den die Datenbank
        /// selbst vergibt.
        /// </summary>
        public DBSpalte(string cName, string cTyp, int nLaenge, bool bSchalter, bool bSchluessel, bool bIdentity)
        {
            this.cName = cName;
            this.cTyp = cTyp;
            this.nLaenge = nLaenge;
            this.bSchalter = bSchalter;
            this.bSchluessel = bSchluessel;
            this.bIdentity = bIdentity;
        }

        public string getName()
        {
            return cName;
        }

        public int getLaenge()
        {
            return nLaenge;
        }

        public bool istSchluessel()
        {
            return bSchluessel;
        }

        public bool istIdentity()
        {
            return bIdentity;
        }

        public SqlDbType getSqlDbTyp()
        {
            switch (cTyp)
            {
                case "int32": return SqlDbType.Int;
                case "int8": return SqlDbType.TinyInt;
                case "char": return SqlDbType.Char;
                case "text": return SqlDbType.Text;
                case "real": return SqlDbType.Real;
                case "datetime": return SqlDbType.DateTime;
                default: return SqlDbType.VarChar;
            }
        }

        public void setWert(object oWert)
        {
            this.oWert = oWert is DBNull ? null : oWert;
        }

        /// <summary>
        /// Der Wert im Typ der Spalte, DBNull solange er nicht gesetzt ist. Ein leerer Text gilt
        /// bei Zahlen und Datum als nicht gesetzt.
        /// </summary>
        public object getWert()
        {
            SqlDbType typ = getSqlDbTyp();
            bool bText = typ == SqlDbType.VarChar || typ == SqlDbType.Char || typ == SqlDbType.Text;
            if (oWert == null || (!bText && Convert.ToString(oWert).Length == 0))
                return DBNull.Value;
            switch (typ)
            {
                case SqlDbType.Int: return Convert.ToInt32(oWert);
                case SqlDbType.TinyInt: return Convert.ToByte(oWert);
                case SqlDbType.Real: return Convert.ToSingle(oWert);
                case SqlDbType.DateTime: return Convert.ToDateTime(oWert);
                default: return Convert.ToString(oWert);
            }
        }
    }
}
