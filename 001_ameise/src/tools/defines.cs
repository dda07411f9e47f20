namespace ameise.tools
{
    /// <summary>
    /// Werte der Preisglättungs-Einstellung je Regel: PREISGLAETTUNG_En enthält die
    /// Einstellung, die Regel n von Preisglaettung.glaettePreis wählt.
    /// </summary>
    public static class defines
    {
        public static readonly int[] PREISGLAETTUNG_E1 = { 1 };
        public static readonly int[] PREISGLAETTUNG_E2 = { 2 };
        public static readonly int[] PREISGLAETTUNG_E3 = { 3 };
        public static readonly int[] PREISGLAETTUNG_E4 = { 4 };
        public static readonly int[] PREISGLAETTUNG_E5 = { 5 };
        public static readonly int[] PREISGLAETTUNG_E6 = { 6 };
        public static readonly int[] PREISGLAETTUNG_E7 = { 7 };
        public static readonly int[] PREISGLAETTUNG_E8 = { 8 };
        public static readonly int[] PREISGLAETTUNG_E9 = { 9 };
        public static readonly int[] PREISGLAETTUNG_E10 = { 10 };
        public static readonly int[] PREISGLAETTUNG_E11 = { 11 };
        public static readonly int[] PREISGLAETTUNG_E12 = { 12 };
        public static readonly int[] PREISGLAETTUNG_E13 = { 13 };
        public static readonly int[] PREISGLAETTUNG_E14 = { 14 };
    }
}
