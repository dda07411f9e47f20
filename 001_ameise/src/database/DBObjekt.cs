using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ameise.database
{
    /// <summary>
    /// Basis aller DB Objekte: eine Tabelle und ihre Spalten (Rows), mit den Werten eines
    /// Datensatzes.
    /// </summary>
    public class DBObjekt
    {
        public string Table;
        public List<DBSpalte> Rows = new List<DBSpalte>();

        public void set(string cName, string cWert)
        {
            gibSpalte(cName).setWert(cWert);
        }

        public void set(string cName, int nWert)
        {
            gibSpalte(cName).setWert(nWert);
        }

        public string get(string cName)
        {
            return Convert.ToString(gibSpalte(cName).getWert());
        }

        /// <summary>
        /// Ein nicht gesetzter Wert gibt 0.
        /// </summary>
        public int getInt(string cName)
        {
            object o = gibSpalte(cName).getWert();
            return o is DBNull ? 0 : Convert.ToInt32(o);
        }

        /// <summary>
        /// Liefert die Spalte mit diesem Namen, null für einen unbekannten Namen.
        /// </summary>
        public DBSpalte gibSpalte(string cName)
        {
            return Rows.Find(s => string.Equals(s.getName(), cName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Übernimmt die Werte einer Zeile aus DBAmeise.getDataRows; Spalten, die die Zeile nicht
        /// hat, bleiben wie sie sind.
        /// </summary>
        public void mappeDataRow(DataRow row)
        {
            foreach (DBSpalte spalte in Rows)
                if (row.Table.Columns.Contains(spalte.getName()))
                    spalte.setWert(row[spalte.getName()]);
        }

        /// <summary>
        /// Die übergebenen Spalten bilden das WHERE, alle anderen werden geschrieben. Liefert die
        /// Zahl der geänderten Datensätze.
        /// </summary>
        public int update(params DBSpalte[] schluessel)
        {
            SqlCommand command = new SqlCommand();
            string cSet = "";
            string cWhere = "";
            foreach (DBSpalte spalte in Rows)
            {
                string cZuweisung = spalte.getName() + "=@" + spalte.getName();
                if (Array.IndexOf(schluessel, spalte) >= 0)
                    cWhere += (cWhere.Length > 0 ? " and " : "") + cZuweisung;
                else if (!spalte.istIdentity())
                    cSet += (cSet.Length > 0 ? ", " : "") + cZuweisung;
                else
                    continue;
                fuegeParameterHinzu(command, spalte);
            }
            command.CommandText = "update " + Table + " set " + cSet + " where " + cWhere;
            return DBAmeise.updateCommand(command);
        }

        /// <summary>
        /// Schreibt den Datensatz. Ist der Schlüssel der Tabelle ein Identity, wird er ausgelassen
        /// und der neue Schlüssel geliefert, sonst die Zahl der geschriebenen Datensätze. Ein
        /// kSchluessel über 0 wird vorher in die erste Schlüsselspalte gesetzt.
        /// </summary>
        public int insert(int kSchluessel, bool bSchalter)
        {
            // Kein Aufrufer zeigt, wofür bSchalter steht; er wird nicht ausgewertet.
            if (kSchluessel > 0)
                Rows.Find(s => s.istSchluessel()).setWert(kSchluessel);

            SqlCommand command = new SqlCommand();
            string cSpalten = "";
            string cWerte = "";
            bool bIdentity = false;
            foreach (DBSpalte spalte in Rows)
            {
                if (spalte.istIdentity())
                {
                    bIdentity = true;
                    continue;
                }
                cSpalten += (cSpalten.Length > 0 ? ", " : "") + spalte.getName();
                cWerte += (cWerte.Length > 0 ? ", " : "") + "@" + spalte.getName();
                fuegeParameterHinzu(command, spalte);
            }
            command.CommandText = "insert into " + Table + " (" + cSpalten + ") values (" + cWerte + ")";
            if (!bIdentity)
                return DBAmeise.updateCommand(command);

            command.CommandText += "; select SCOPE_IDENTITY()";
            return DBAmeise.insertCommand(command);
        }

        public int insert(int kSchluessel)
        {
            return insert(kSchluessel, false);
        }

        internal static void fuegeParameterHinzu(SqlCommand command, DBSpalte spalte)
        {
            command.Parameters.Add("@" + spalte.getName(), spalte.getSqlDbTyp(), spalte.getLaenge()).Value = spalte.getWert();
        }
    }
}
