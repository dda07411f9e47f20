using System;
using System.Collections.Generic;

namespace ameise.database
{
    /// <summary>
    /// DB Objekt einer Wawi-Tabelle, deren Schlüssel das Programm selbst vergibt: eins über dem
    /// höchsten Schlüssel der Schlüsseltabelle.
    /// </summary>
    public class dbWawiObjekt : DBObjekt
    {
        /// <summary>
        /// Zuletzt vergebener Schlüssel je Schlüsseltabelle; fehlt ein Eintrag, wird der höchste
        /// Schlüssel aus der Datenbank gelesen.
        /// </summary>
        private static Dictionary<string, int> htLetzterSchluessel = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Bereitet die Schlüsselvergabe für die Tabelle vor: das nächste insertWawi liest den
        /// höchsten Schlüssel neu aus der Datenbank.
        /// </summary>
        public static void initPK(string cPKTableName)
        {
            htLetzterSchluessel.Remove(cPKTableName);
        }

        /// <summary>
        /// Gibt dem Datensatz einen neuen Schlüssel für seine (erste) Schlüsselspalte und schreibt
        /// ihn.
        /// </summary>
        public dbResult insertWawi(string cPKTableName, bool bSchalter)
        {
            dbResult ergebnis = new dbResult();
            string cSchluessel = Rows.Find(s => s.istSchluessel()).getName();
            int kLetzter;
            if (!htLetzterSchluessel.TryGetValue(cPKTableName, out kLetzter))
            {
                string cMax = DBAmeise.getScalar("select max(" + cSchluessel + ") from " + cPKTableName);
                kLetzter = cMax.Length > 0 ? Convert.ToInt32(cMax) : 0;
            }
            ergebnis.kSchluessel = kLetzter + 1;
            htLetzterSchluessel[cPKTableName] = ergebnis.kSchluessel;
            ergebnis.bGeschrieben = insert(ergebnis.kSchluessel, bSchalter) > 0;
            return ergebnis;
        }
    }
}
