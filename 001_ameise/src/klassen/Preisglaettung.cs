using System;

namespace ameise.klassen
{
    /// <summary>
    /// Rounds prices to set price points. Rules 1 to 14 work on the whole cent value, so no
    /// floating point error builds up across the steps.
    /// </summary>
    public static class Preisglaettung
    {
        /// <summary>
        /// Any rule outside 1 to 14 falls through and returns the price unchanged, with negative
        /// prices raised to 0. The rounding branches do not apply that clamp.
        /// </summary>
        public static double glaettePreis(double fPreis, int nPreisglaettungDef)
        {
            if (nPreisglaettungDef > 0)
            {
                // Rounding to 6 places first removes binary noise, so 0.29*100 =
                // 28.999999999999996 becomes 29. The int cast then cuts off any part below a cent,
                // so 2.567 gives 256.
                int nCentPreis = (int)Math.Round(fPreis*100, 6); // Preis in Cent
                int nCentPreisGanzzahl = nCentPreis/100; //Ganzzahliger Eurobetrag
                int n100Cent = nCentPreisGanzzahl*100; //z.b. Preis=2,56 -> nCentPreis= 256 -> nCentPreisGanzzahl=2 -> nCentPreisGanzzahl*100 = 200 = 200 Cent                
                int nLetzteStelle = nCentPreis%10;

                switch (nPreisglaettungDef)
                {
                    // Example: 2.10 gives remainder 10, which is below 24, so the result is 199
                    // cents = 1.99. 2.80 gives 2.99, and 2.50 gives 2.49.
                    case 1:         
                        // Unter 24 Cent auf 99 Cent des vorigen Euros abrunden, ueber 74 Cent auf 99 Cent aufrunden, dazwischen auf 49 Cent runden
                        if (nCentPreis % 100 < 24)
                            return (double)((n100Cent - 1.0) / 100.0);
                        else if (nCentPreis % 100 > 74)
                            return (double)((n100Cent + 99.0) / 100.0);
                        else
                            return (double)((n100Cent + 49.0) / 100.0);

                    // Example: 3.20 gives 3.00, 3.60 gives 3.50 and 3.80 gives 4.00.
                    case 2: // Innerhalb von 25 Cent abrunden, darüber hinaus auf die scharfen Werte aufrunden, zwischen 25 und 75 auf 50 Cent aufrunden 
                        if (nCentPreis % 100 < 25)
                            return (double)n100Cent / 100.0;
                        else if (nCentPreis % 100 > 75)
                            return (double)((n100Cent + 100.0) / 100.0);
                        else
                            return (double)((n100Cent + 50.0) / 100.0);

                    case 3: // Ab 50 Cent aufrunden
                        if (nCentPreis % 100 >= 50)
                            return (double)((n100Cent + 100.0) / 100.0);
                        else
                            return (double)(n100Cent / 100.0);

                    // Rounds on the last cent digit. Example: 2.57 gives 257+10-7 = 260 cents =
                    // 2.60, and 2.54 gives 2.50.
                    case 4:  //Ab 5 Cent aufrunden
                        if (nLetzteStelle >= 5)
                            return (double)((nCentPreis + 10.0 - nLetzteStelle) / 100.0); // hoch
                        return (double)((nCentPreis - nLetzteStelle) / 100.0); // runter

                    // Example: 2.51 gives 2.50, 2.54 gives 2.55 and 2.58 gives 2.60.
                    case 5: // Ab 8 Cent auf die naechsten 10 aufrunden. Alle von 3-7 auf 5. Und den Rest nach unten
                        if (nLetzteStelle >= 3 && nLetzteStelle <= 7)
                            return (double)((nCentPreis - nLetzteStelle + 5.0) / 100.0); // hoch
                        else if (nLetzteStelle <= 2)
                            return (double)((nCentPreis - nLetzteStelle) / 100.0); // runter
                        else
                            return (double)((nCentPreis + 10.0 - nLetzteStelle) / 100.0); // hoch

                    // Example: 3.40 has remainder 40, which is at most 44, so the result is 300-5
                    // = 295 cents = 2.95. 3.50 gives 3.95.
                    case 6: // Bis 44 Cent auf 95 Cent abrunden, darüber hinaus auf 95 Cent aufrunden
                        if (nCentPreis % 100 <= 44)
                            return (double)((n100Cent - 5.0) / 100.0);
                        return (double)((n100Cent + 95.0) / 100.0);

                    case 7: // Bis 48 Cent auf 99 Cent abrunden, darüber hinaus auf 99 Cent aufrunden

                        if (nCentPreis % 100 <= 48)
                            return (double)((n100Cent - 1.0) / 100.0);
                        return (double)((n100Cent + 99.0) / 100.0);

                    // These rules work on the remainder below 10 Euro (cents % 1000). Example:
                    // 12.30 has remainder 230, so the result is 1229-230 = 999 cents = 9.99. 15.00
                    // gives 1500+499-500 = 1499 = 14.99, and 17.60 gives 19.99.
                    case 8: // Bis 2.49 Euro auf 9.99 abrunden, ab 2.50 bis 7.48 auf 4.99, ab 7.49 auf 9.99 aufrunden

                        // Wenn kleiner als 2,50 Euro, dann abrunden auf neunen Euro
                        if (nCentPreis % 1000 <= 249)
                            return (double)(((nCentPreis-1.0)-(nCentPreis % 1000))/100.0);
                        else if (nCentPreis % 1000 >= 749)
                            return (double)(((nCentPreis+999.0)-(nCentPreis % 1000)) / 100.0);
                        else
                            return (double)(((nCentPreis+499.0)-(nCentPreis % 1000)) / 100.0);
                     
                    case 9: // Bis 2.47 Euro auf 9.95 abrunden, ab 2,48 bis 7,46 Euro auf 4.95, darueber hinaus auf 9.95 aufrunden
                        if (nCentPreis % 1000 <= 247)
                            return (double)(((nCentPreis-5.0)-(nCentPreis % 1000))/100.0);
                        else if (nCentPreis % 1000 >= 747)
                            return (double)(((nCentPreis+995.0)-(nCentPreis % 1000)) / 100.0);
                        else
                            return (double)(((nCentPreis+495.0)-(nCentPreis % 1000)) / 100.0);

                    // Example: 12.30 gives 10.00, 15.00 gives 15.00 and 17.50 gives 20.00.
                    case 10: // Innerhalb von 2.49 Euro abrunden, ab 2,50 bis 7,49 Euro auf 5 glatt, darueber hinaus, volle 10 Euro
                        if (nCentPreis % 1000 <= 249)
                            return (double)((nCentPreis-(nCentPreis % 1000))/100.0);
                        else if (nCentPreis % 1000 >= 750)
                            return (double)(((nCentPreis+1000.0)-(nCentPreis % 1000)) / 100.0);
                        else
                            return (double)(((nCentPreis+500.0)-(nCentPreis % 1000)) / 100.0);

                    // Example: 14.99 gives 9.99, and 15.00 gives 19.99.
                    case 11: // Bis 4.99 Euro auf 9.99 abrunden, ab 5.00 auf 9.99 aufrunden
                        if (nCentPreis % 1000 <= 499)
                            return (double)(((nCentPreis-1.0)-(nCentPreis % 1000))/100.0);
                        else
                            return (double)(((nCentPreis+999.0)-(nCentPreis % 1000)) / 100.0);

                    case 12: // Bis 4.97 Euro auf 9.95 abrunden, ab 4.98 auf 9.95 aufrunden
                        if (nCentPreis % 1000 <= 497)
                            return (double)(((nCentPreis-5.0)-(nCentPreis % 1000))/100.0);
                        else 
                            return (double)(((nCentPreis+995.0)-(nCentPreis % 1000)) / 100.0);

                    case 13: // Bis 4.99 Euro abrunden, ab 5,00 Euro auf volle 10 Euro aufrunden
                        if (nCentPreis % 1000 <= 499)
                            return (double)((nCentPreis-(nCentPreis % 1000))/100.0);
                        else 
                            return (double)(((nCentPreis+1000.0)-(nCentPreis % 1000)) / 100.0);

                    // Works on the remainder below 100 Euro. Example: 149.99 has remainder 4999,
                    // so the result is 100.00. 150.00 gives 200.00.
                    case 14: // Bis 49.99 Euro abrunden, ab 50,00 Euro auf volle 100 Euro aufrunden
                        if (nCentPreis % 10000 <= 4999)
                            return (double)((nCentPreis - (nCentPreis % 10000)) / 100.0);
                        else
                            return (double)(((nCentPreis + 10000.0) - (nCentPreis % 10000)) / 100.0);
                }
            }
            // Only reached for rules outside 1 to 14.
            if (fPreis<0)
                fPreis = 0;
            return fPreis; // Ansonsten den gegebenen Preis zurückgeben
        }

        /// <summary>
        /// Picks the setting for the price band: below 10, 10 to below 100, 100 to below 1000, and
        /// 1000 and up. A setting of 0 or less leaves the price untouched, and unlike the
        /// single-rule overload it does not clamp negative prices. The band is chosen from the
        /// price before smoothing, so a result may land in the next band, as 9.80 rounded up to 10.
        /// </summary>
        public static double glaettePreis(double fPreis, int nEinstellung_0_10, int nEinstellung_10_100, int nEinstellung_100_1000, int nEinstellung_1000_x)
        {
            if (fPreis<10 && nEinstellung_0_10 > 0)
                return glaettePreis(fPreis, Einstellung2Define(nEinstellung_0_10));
            if (fPreis >= 10 && fPreis < 100 && nEinstellung_10_100 > 0)
                return glaettePreis(fPreis, Einstellung2Define(nEinstellung_10_100));
            if (fPreis >= 100 && fPreis < 1000 && nEinstellung_100_1000 > 0)
                return glaettePreis(fPreis, Einstellung2Define(nEinstellung_100_1000));
            if (fPreis >= 1000 && nEinstellung_1000_x > 0)
                return glaettePreis(fPreis, Einstellung2Define(nEinstellung_1000_x));
            return fPreis;
        }

        /// <summary>
        /// Übersetzt die Einstellungen ins Format von glaettePreis(fPreis, int nPreisglaettungDef)
        /// </summary>
        public static int Einstellung2Define(int nEinstellung)
        {
            // The lists are checked in order from E1 to E14, so a setting listed in more than one
            // list gets the lowest rule number. A setting found in none of them gives 0, which
            // glaettePreis treats as "no rounding".
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E1)
                if (nWert == nEinstellung)
                    return 1;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E2)
                if (nWert == nEinstellung)
                    return 2;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E3)
                if (nWert == nEinstellung)
                    return 3;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E4)
                if (nWert == nEinstellung)
                    return 4;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E5)
                if (nWert == nEinstellung)
                    return 5;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E6)
                if (nWert == nEinstellung)
                    return 6;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E7)
                if (nWert == nEinstellung)
                    return 7;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E8)
                if (nWert == nEinstellung)
                    return 8;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E9)
                if (nWert == nEinstellung)
                    return 9;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E10)
                if (nWert == nEinstellung)
                    return 10;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E11)
                if (nWert == nEinstellung)
                    return 11;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E12)
                if (nWert == nEinstellung)
                    return 12;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E13)
                if (nWert == nEinstellung)
                    return 13;
            foreach (int nWert in ameise.tools.defines.PREISGLAETTUNG_E14)
                if (nWert == nEinstellung)
                    return 14;
            return 0;
        }


    }
}
