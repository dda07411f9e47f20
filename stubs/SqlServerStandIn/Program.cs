// Stand-in for Microsoft SQL Server, which can't be had on these machines. It speaks TDS 7.4 on a
// loopback port, as far as Mono's System.Data.SqlClient and the project's SQL need it, and hands
// the SQL on to SQLite (Microsoft.Data.Sqlite), which does the real work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        /// <summary>
        /// Eine SQLite-Verbindung für alle Clients; jede Anfrage läuft unter dieser Sperre.
        /// </summary>
        public static SqliteConnection db;
        public static readonly object dbSperre = new object();

        /// <summary>
        /// Aufruf: SqlServerStandIn PORT DATENBANKDATEI|:memory: [SCHEMA.sql ...]
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Aufruf: SqlServerStandIn PORT DATENBANKDATEI|:memory: [SCHEMA.sql ...]");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            db = new SqliteConnection("Data Source=" + args[1]);
            db.Open();
            for (int i = 2; i < args.Length; i++)
            {
                // A file database that already holds the tables reports them here and goes on.
                try
                {
                    using (SqliteCommand cmd = db.CreateCommand())
                    {
                        cmd.CommandText = Uebersetze(File.ReadAllText(args[i]));
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqliteException e)
                {
                    Console.Error.WriteLine(args[i] + ": " + e.Message);
                }
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL-Server-Stand-in bereit auf 127.0.0.1," + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new TdsSitzung(client).Bediene()) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Übersetzt nur das T-SQL, das die Projekt-SQL nutzt und SQLite nicht kennt.
        /// </summary>
        public static string Uebersetze(string sql)
        {
            sql = Regex.Replace(sql, @"^\s*select\s+top\s+(\d+)\s+(.*?)[\s;]*$", "select $2 limit $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"scope_identity\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bint\s+identity\s*\(\s*\d+\s*,\s*\d+\s*\)\s+primary\s+key", "integer primary key autoincrement", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\(\s*max\s*\)", "", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Führt die SQL aus und liefert die Antwort als TDS-Tokens: je Ergebnismenge Spalten,
        /// Zeilen und DONE, am Ende DONE mit der Zahl der geänderten Zeilen, oder ERROR.
        /// </summary>
        public static byte[] Fuehreaus(string sql, List<KeyValuePair<string, object>> parameter)
        {
            TdsSchreiber w = new TdsSchreiber();
            lock (dbSperre)
            {
                try
                {
                    using (SqliteCommand cmd = db.CreateCommand())
                    {
                        cmd.CommandText = Uebersetze(sql);
                        foreach (KeyValuePair<string, object> p in parameter)
                            cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                        int nGeaendert;
                        using (SqliteDataReader r = cmd.ExecuteReader())
                        {
                            do
                            {
                                if (r.FieldCount > 0)
                                    SchreibeErgebnis(w, r);
                            } while (r.NextResult());
                            nGeaendert = r.RecordsAffected;
                        }
                        w.Done(nGeaendert >= 0 ? 0x10 : 0, 0, Math.Max(nGeaendert, 0));
                    }
                }
                catch (Exception e)
                {
                    // Result sets written before the error are dropped; the client sees the error.
                    w = new TdsSchreiber();
                    w.Fehler(e is SqliteException ? 50000 + ((SqliteException)e).SqliteErrorCode : 50000, e.Message);
                }
            }
            return w.ToArray();
        }

        private static void SchreibeErgebnis(TdsSchreiber w, SqliteDataReader r)
        {
            // Declared types are read before the rows; an expression has none, so its values
            // decide (COUNT(*), MAX(...) give int as SQL Server would).
            int n = r.FieldCount;
            string[] typen = new string[n];
            for (int i = 0; i < n; i++)
                typen[i] = r.GetDataTypeName(i);
            List<object[]> zeilen = new List<object[]>();
            while (r.Read())
            {
                object[] werte = new object[n];
                r.GetValues(werte);
                zeilen.Add(werte);
            }
            TdsTyp[] spalten = new TdsTyp[n];
            for (int i = 0; i < n; i++)
                spalten[i] = TdsTyp.Bestimme(typen[i], zeilen, i);

            w.Byte(0x81);
            w.UInt16(n);
            for (int i = 0; i < n; i++)
            {
                w.UInt32(0);
                w.UInt16(0x0001);
                spalten[i].SchreibeTypInfo(w);
                w.BVarChar(r.GetName(i));
            }
            foreach (object[] werte in zeilen)
            {
                w.Byte(0xD1);
                for (int i = 0; i < n; i++)
                    spalten[i].SchreibeWert(w, werte[i]);
            }
            w.Done(0x11, 0xC1, zeilen.Count);
        }
    }
}
