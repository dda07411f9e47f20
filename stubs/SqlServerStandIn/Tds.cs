// Stand-in for Microsoft SQL Server: the TDS side (framing, prelogin, login, SQL batches,
// sp_executesql RPCs and the result tokens), as far as Mono's System.Data.SqlClient needs it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Eine Client-Verbindung: liest Nachrichten und beantwortet sie, bis der Client schließt.
    /// </summary>
    class TdsSitzung
    {
        public static readonly DateTime dBasis = new DateTime(1900, 1, 1);
        public const string cServerName = "SqlServerStandIn";
        public static readonly byte[] kollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly TcpClient client;
        private readonly NetworkStream s;

        public TdsSitzung(TcpClient client)
        {
            this.client = client;
            s = client.GetStream();
        }

        public void Bediene()
        {
            try
            {
                byte typ;
                byte[] daten;
                while ((daten = LiesNachricht(out typ)) != null)
                {
                    if (typ == 0x12)
                        Sende(Prelogin());
                    else if (typ == 0x10)
                        Sende(Login());
                    else if (typ == 0x01)
                    {
                        // The batch text follows the ALL_HEADERS block, whose length comes first.
                        int nKopf = BitConverter.ToInt32(daten, 0);
                        Sende(Program.Fuehreaus(Encoding.Unicode.GetString(daten, nKopf, daten.Length - nKopf), new List<KeyValuePair<string, object>>()));
                    }
                    else if (typ == 0x03)
                        Sende(Rpc(daten));
                    else
                    {
                        // Attention (0x06) gets DONE with the attention bit, anything else (such as
                        // a transaction request) a plain DONE.
                        TdsSchreiber w = new TdsSchreiber();
                        w.Done(typ == 0x06 ? 0x20 : 0, 0, 0);
                        Sende(w.ToArray());
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        private byte[] LiesNachricht(out byte typ)
        {
            MemoryStream m = new MemoryStream();
            typ = 0;
            byte[] kopf = new byte[8];
            do
            {
                if (!LiesGenau(kopf, 8))
                    return null;
                typ = kopf[0];
                byte[] teil = new byte[((kopf[2] << 8) | kopf[3]) - 8];
                if (!LiesGenau(teil, teil.Length))
                    return null;
                m.Write(teil, 0, teil.Length);
            } while ((kopf[1] & 0x01) == 0);
            return m.ToArray();
        }

        private bool LiesGenau(byte[] puffer, int n)
        {
            int gelesen = 0;
            while (gelesen < n)
            {
                int k = s.Read(puffer, gelesen, n - gelesen);
                if (k <= 0)
                    return false;
                gelesen += k;
            }
            return true;
        }

        /// <summary>
        /// Sendet eine Antwort (Pakettyp 0x04) in Paketen von höchstens 8000 Bytes.
        /// </summary>
        private void Sende(byte[] daten)
        {
            int pos = 0;
            byte nPaket = 1;
            do
            {
                int n = Math.Min(8000 - 8, daten.Length - pos);
                bool bLetztes = pos + n == daten.Length;
                int laenge = n + 8;
                s.Write(new byte[] { 0x04, (byte)(bLetztes ? 1 : 0), (byte)(laenge >> 8), (byte)laenge, 0, 0, nPaket++, 0 }, 0, 8);
                s.Write(daten, pos, n);
                pos += n;
            } while (pos < daten.Length);
        }

        private static byte[] Prelogin()
        {
            // VERSION, ENCRYPTION 02 (not supported, so the client starts no TLS), INSTOPT,
            // THREADID (empty), MARS, then the terminator; the data follows the 26-byte table.
            return new byte[] {
                0x00, 0, 26, 0, 6,   0x01, 0, 32, 0, 1,   0x02, 0, 33, 0, 1,
                0x03, 0, 34, 0, 0,   0x04, 0, 34, 0, 1,   0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0, 0,   0x02,   0x00,   0x00 };
        }

        private static byte[] Login()
        {
            // Any login is taken. The collation change must come first: without it, every
            // parameterised command fails in the client.
            TdsSchreiber w = new TdsSchreiber();
            w.Bytes(new byte[] { 0xE3, 0x08, 0x00, 0x07, 0x05 });
            w.Bytes(kollation);
            w.Byte(0x00);
            w.Byte(0xAD);
            w.UInt16(1 + 4 + 1 + 2 * cServerName.Length + 4);
            w.Bytes(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar(cServerName);
            w.Bytes(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            w.Done(0, 0, 0);
            return w.ToArray();
        }

        /// <summary>
        /// Nur sp_executesql: Anweisung, Deklarationen, dann die Parameter.
        /// </summary>
        private static byte[] Rpc(byte[] d)
        {
            List<KeyValuePair<string, object>> parameter = new List<KeyValuePair<string, object>>();
            try
            {
                int p = BitConverter.ToInt32(d, 0);
                int nNameLaenge = BitConverter.ToUInt16(d, p);
                p += 2;
                string cProzedur = nNameLaenge == 0xFFFF ? "#" + BitConverter.ToUInt16(d, p) : Encoding.Unicode.GetString(d, p, 2 * nNameLaenge);
                p += nNameLaenge == 0xFFFF ? 2 : 2 * nNameLaenge;
                if (cProzedur != "#10" && !cProzedur.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    throw new NotSupportedException("Prozedur " + cProzedur + " wird nicht unterstützt");
                p += 2;
                while (p < d.Length)
                {
                    int n = d[p++];
                    string cName = Encoding.Unicode.GetString(d, p, 2 * n);
                    p += 2 * n + 1;
                    parameter.Add(new KeyValuePair<string, object>(cName, LiesWert(d, ref p)));
                }
            }
            catch (NotSupportedException e)
            {
                TdsSchreiber w = new TdsSchreiber();
                w.Fehler(50000, e.Message);
                return w.ToArray();
            }
            return Program.Fuehreaus((string)parameter[0].Value, parameter.GetRange(2, parameter.Count - 2));
        }

        private static object LiesWert(byte[] d, ref int p)
        {
            byte typ = d[p++];
            int n;
            switch (typ)
            {
                case 0x26: // INTN
                case 0x6D: // FLTN
                case 0x68: // BITN
                case 0x6F: // DATETIMN
                    p++;
                    n = d[p++];
                    p += n;
                    if (n == 0)
                        return null;
                    int q = p - n;
                    if (typ == 0x6D)
                        return n == 4 ? BitConverter.ToSingle(d, q) : BitConverter.ToDouble(d, q);
                    if (typ == 0x6F)
                    {
                        DateTime dt = n == 8
                            ? dBasis.AddDays(BitConverter.ToInt32(d, q)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, q + 4) * 10.0 / 3.0))
                            : dBasis.AddDays(BitConverter.ToUInt16(d, q)).AddMinutes(BitConverter.ToUInt16(d, q + 2));
                        return dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    }
                    return n == 1 ? d[q] : n == 2 ? BitConverter.ToInt16(d, q) : n == 4 ? BitConverter.ToInt32(d, q) : BitConverter.ToInt64(d, q);
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                    Encoding e = typ == 0xE7 || typ == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252);
                    int nMax = BitConverter.ToUInt16(d, p);
                    p += 7;
                    if (nMax == 0xFFFF)
                        return LiesPlp(d, ref p, e);
                    n = BitConverter.ToUInt16(d, p);
                    p += 2;
                    if (n == 0xFFFF)
                        return null;
                    p += n;
                    return e.GetString(d, p - n, n);
                case 0x23: // TEXT
                case 0x63: // NTEXT
                    p += 9;
                    n = BitConverter.ToInt32(d, p);
                    p += 4;
                    if (n == -1)
                        return null;
                    p += n;
                    return (typ == 0x63 ? Encoding.Unicode : Encoding.GetEncoding(1252)).GetString(d, p - n, n);
                default:
                    throw new NotSupportedException("TDS-Typ 0x" + typ.ToString("X2") + " wird nicht unterstützt");
            }
        }

        private static string LiesPlp(byte[] d, ref int p, Encoding e)
        {
            ulong nGesamt = BitConverter.ToUInt64(d, p);
            p += 8;
            if (nGesamt == ulong.MaxValue)
                return null;
            MemoryStream m = new MemoryStream();
            int n;
            while ((n = BitConverter.ToInt32(d, p)) > 0)
            {
                m.Write(d, p + 4, n);
                p += 4 + n;
            }
            p += 4;
            return e.GetString(m.ToArray());
        }
    }

    /// <summary>
    /// Spaltentyp einer Ergebnismenge, wie SQL Server ihn liefern würde.
    /// </summary>
    class TdsTyp
    {
        private readonly byte typ;
        private readonly int laenge;

        private TdsTyp(byte typ, int laenge)
        {
            this.typ = typ;
            this.laenge = laenge;
        }

        /// <summary>
        /// Aus dem deklarierten Typ der Spalte; ohne ihn (ein Ausdruck) entscheiden die Werte.
        /// </summary>
        public static TdsTyp Bestimme(string cDeklariert, List<object[]> zeilen, int i)
        {
            string t = cDeklariert.ToLowerInvariant();
            if (t.StartsWith("tinyint")) return new TdsTyp(0x26, 1);
            if (t.StartsWith("smallint")) return new TdsTyp(0x26, 2);
            if (t.StartsWith("bigint")) return new TdsTyp(0x26, 8);
            if (t.StartsWith("int")) return new TdsTyp(0x26, 4);
            if (t.StartsWith("bit")) return new TdsTyp(0x68, 1);
            if (t.StartsWith("real")) return new TdsTyp(0x6D, 4);
            if (t.StartsWith("float") || t.StartsWith("double")) return new TdsTyp(0x6D, 8);
            if (t.StartsWith("datetime")) return new TdsTyp(0x6F, 8);
            if (t.Contains("char") || t.Contains("text")) return new TdsTyp(0xE7, 0);
            bool bText = false, bKomma = false, bGross = false;
            foreach (object[] zeile in zeilen)
            {
                bText |= zeile[i] is string;
                bKomma |= zeile[i] is double;
                bGross |= zeile[i] is long && ((long)zeile[i] > int.MaxValue || (long)zeile[i] < int.MinValue);
            }
            return bText ? new TdsTyp(0xE7, 0) : bKomma ? new TdsTyp(0x6D, 8) : new TdsTyp(0x26, bGross ? 8 : 4);
        }

        public void SchreibeTypInfo(TdsSchreiber w)
        {
            w.Byte(typ);
            if (typ == 0xE7)
            {
                // nvarchar(max): the values follow as PLP.
                w.UInt16(0xFFFF);
                w.Bytes(TdsSitzung.kollation);
            }
            else
                w.Byte(laenge);
        }

        public void SchreibeWert(TdsSchreiber w, object wert)
        {
            bool bNull = wert == null || wert is DBNull;
            if (typ == 0xE7)
            {
                if (bNull)
                {
                    w.UInt64(ulong.MaxValue);
                    return;
                }
                byte[] b = Encoding.Unicode.GetBytes(Convert.ToString(wert, CultureInfo.InvariantCulture));
                w.UInt64((ulong)b.Length);
                if (b.Length > 0)
                {
                    w.UInt32((uint)b.Length);
                    w.Bytes(b);
                }
                w.UInt32(0);
                return;
            }
            if (bNull)
            {
                w.Byte(0);
                return;
            }
            w.Byte(laenge);
            if (typ == 0x6D)
                w.Bytes(laenge == 4 ? BitConverter.GetBytes(Convert.ToSingle(wert, CultureInfo.InvariantCulture)) : BitConverter.GetBytes(Convert.ToDouble(wert, CultureInfo.InvariantCulture)));
            else if (typ == 0x6F)
            {
                DateTime dt = Convert.ToDateTime(wert, CultureInfo.InvariantCulture);
                w.Bytes(BitConverter.GetBytes((dt.Date - TdsSitzung.dBasis).Days));
                w.UInt32((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3));
            }
            else
                w.Bytes(BitConverter.GetBytes(Convert.ToInt64(wert, CultureInfo.InvariantCulture)), laenge);
        }
    }

    /// <summary>
    /// Schreibt TDS-Tokens, Zahlen little-endian.
    /// </summary>
    class TdsSchreiber
    {
        private readonly MemoryStream m = new MemoryStream();

        public void Byte(int b) { m.WriteByte((byte)b); }
        public void Bytes(byte[] b) { m.Write(b, 0, b.Length); }
        public void Bytes(byte[] b, int n) { m.Write(b, 0, n); }
        public void UInt16(int n) { Bytes(BitConverter.GetBytes((ushort)n)); }
        public void UInt32(uint n) { Bytes(BitConverter.GetBytes(n)); }
        public void UInt64(ulong n) { Bytes(BitConverter.GetBytes(n)); }
        public byte[] ToArray() { return m.ToArray(); }

        public void BVarChar(string s)
        {
            Byte(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        public void Done(int nStatus, int nBefehl, long nAnzahl)
        {
            Byte(0xFD);
            UInt16(nStatus);
            UInt16(nBefehl);
            Bytes(BitConverter.GetBytes(nAnzahl));
        }

        /// <summary>
        /// ERROR der Klasse 16 und DONE mit dem Fehlerbit: der Client wirft eine SqlException, die
        /// Verbindung bleibt offen.
        /// </summary>
        public void Fehler(int nNummer, string cText)
        {
            byte[] text = Encoding.Unicode.GetBytes(cText);
            Byte(0xAA);
            UInt16(4 + 1 + 1 + 2 + text.Length + 1 + 2 * TdsSitzung.cServerName.Length + 1 + 4);
            Bytes(BitConverter.GetBytes(nNummer));
            Byte(1);
            Byte(16);
            UInt16(cText.Length);
            Bytes(text);
            BVarChar(TdsSitzung.cServerName);
            Byte(0);
            UInt32(0);
            Done(0x02, 0, 0);
        }
    }
}
