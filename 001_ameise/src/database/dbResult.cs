namespace ameise.database
{
    /// <summary>
    /// Ergebnis von dbWawiObjekt.insertWawi: der neue Schlüssel und ob der Datensatz geschrieben
    /// wurde.
    /// </summary>
    public class dbResult
    {
        public int kSchluessel;
        public bool bGeschrieben;
    }
}
