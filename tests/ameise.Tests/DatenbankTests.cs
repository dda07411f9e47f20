using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ameise.database;
using Xunit;

namespace ameise.Tests
{
    public class DatenbankTests
    {
        public DatenbankTests()
        {
            Stellvertreter.Verbinde();
        }

        private static T Lies<T>(string cSql) where T : DBObjekt, new()
        {
            T o = new T();
            o.mappeDataRow(DBAmeise.getDataRows(cSql).Rows[0]);
            return o;
        }

        [Fact]
        public void VorlagenWerdenGespeichertUndGelesen()
        {
            dbImportVorlageFeld feld = new dbImportVorlageFeld("tArtikel", "cName", "1", "0", "3", "", "", "1");
            feld.set("kImportVorlage", 7);
            int kFeld = feld.insert(0);
            Assert.Equal("tArtikel,cName Typ:1", Lies<dbImportVorlageFeld>("select * from ameise_importvorlagefeld where kImportVorlageFeld=" + kFeld).ToString());

            int kExport = new dbExportVorlageFeld("Name", "cName", "4", "Bezeichnung").insert(0);
            Assert.Equal("Name,cName Sp:4", Lies<dbExportVorlageFeld>("select * from ameise_exportvorlagefeld where kExportVorlageFeld=" + kExport).ToString());

            int kFilter = new dbImportVorlageFilter("Nur aktive", "tArtikel", "cAktiv", "Y", "1", "char", "1", "", "2").insert(0);
            Assert.Equal("Nur aktive", Lies<dbImportVorlageFilter>("select * from ameise_importvorlagefilter where kImportVorlageFilter=" + kFilter).ToString());

            // cWert is a text column: a value longer than any varchar must come back whole.
            string cLang = new string('x', 9000);
            int kExt = new dbExportVorlageFilterExt("Lang", "and", cLang).insert(0);
            Assert.Equal("Lang,and Wert:" + cLang, Lies<dbExportVorlageFilterExt>("select * from ameise_exportvorlagefilterext where kExportVorlageFilterExt=" + kExt).ToString());

            int kPS = new dbImportVorlageFeldPS("tArtikel", "cName", "<", ">").insert(0);
            Assert.Equal("tArtikel,cName P:< S:>", Lies<dbImportVorlageFeldPS>("select * from ameise_importvorlagefeldps where kImportVorlageFeldPS=" + kPS).ToString());

            // The setting value's key is no identity: insert gives the rows written.
            dbImportTypEinstellungWert wert = new dbImportTypEinstellungWert();
            wert.set("kImportTypEinstellungWert", 900);
            wert.set("cName", "Komma");
            Assert.Equal(1, wert.insert(0));
            Assert.Equal("Komma", Lies<dbImportTypEinstellungWert>("select * from ameise_importtypeinstellungwert where kImportTypEinstellungWert=900").ToString());
        }

        [Fact]
        public void EinstellungLaedtWerteNachSortierungEinmal()
        {
            string[] namen = { "zweiter", "erster", "dritter" };
            int[] sort = { 2, 1, 3 };
            for (int i = 0; i < 3; i++)
            {
                dbImportTypEinstellungWert wert = new dbImportTypEinstellungWert();
                wert.set("kImportTypEinstellungWert", 500 + i);
                wert.set("kImportTypEinstellung", 50);
                wert.set("cName", namen[i]);
                wert.set("nSort", sort[i]);
                wert.insert(0);
            }
            dbImportTypEinstellung einstellung = new dbImportTypEinstellung();
            einstellung.set("kImportTypEinstellung", 50);
            einstellung.dbHoleEinstellungWerte();
            einstellung.dbHoleEinstellungWerte();
            Assert.Equal(new[] { "erster", "zweiter", "dritter" }, Array.ConvertAll(einstellung.alImportTypEinstellungWerte.ToArray(), o => o.ToString()));

            dbImportTypEinstellung ungespeichert = new dbImportTypEinstellung();
            ungespeichert.alImportTypEinstellungWerte.Add("bleibt");
            ungespeichert.dbHoleEinstellungWerte();
            Assert.Equal(new object[] { "bleibt" }, ungespeichert.alImportTypEinstellungWerte.ToArray());
        }

        [Fact]
        public void InsertWawiVergibtSchluesselUeberDemHoechsten()
        {
            var faelle = new List<Tuple<string, string, Func<dbResult>>>
            {
                Tuple.Create<string, string, Func<dbResult>>("tadresse", "kAdresse", () => new dbwAdresse().insertWawi()),
                Tuple.Create<string, string, Func<dbResult>>("tansprechpartner", "kAnsprechpartner", () => new dbwAnsprechpartner().insertWawi()),
                Tuple.Create<string, string, Func<dbResult>>("tErloeskonten", "kErloeskonten", () => new dbwErloeskonto("Erloese", "1").insertWawi()),
                Tuple.Create<string, string, Func<dbResult>>("tHersteller", "kHersteller", () => new dbwHersteller("Hersteller").insertWawi()),
                Tuple.Create<string, string, Func<dbResult>>("tlieferant", "kLieferant", () => new dbwLieferant().insertWawi()),
                Tuple.Create<string, string, Func<dbResult>>("tXSell", "kXSell", () => new dbwXSell("1", "2", "3").insertWawi()),
                Tuple.Create<string, string, Func<dbResult>>("tXSellGruppe", "kXSellGruppe", () => new dbwXSellGruppe("1", "Gruppe", "").insertWawi()),
            };
            foreach (var fall in faelle)
            {
                DBAmeise.executeCommandSQL("insert into " + fall.Item1 + " (" + fall.Item2 + ") values (7000)");
                dbResult erstes = fall.Item3();
                // A key written by someone else in between: the next new object reads it again.
                DBAmeise.executeCommandSQL("insert into " + fall.Item1 + " (" + fall.Item2 + ") values (7100)");
                dbResult zweites = fall.Item3();
                Assert.True(erstes.bGeschrieben && zweites.bGeschrieben, fall.Item1);
                Assert.Equal(7001, erstes.kSchluessel);
                Assert.Equal(7101, zweites.kSchluessel);
                Assert.Equal("2", DBAmeise.getScalar("select count(*) from " + fall.Item1 + " where " + fall.Item2 + " in (7001, 7101)"));
            }
        }

        [Fact]
        public void AktualisiereDBAendertOderFuegtEin()
        {
            var faelle = new List<Tuple<string, string, Action<string, int>>>
            {
                Tuple.Create<string, string, Action<string, int>>("tMerkmalSprache", "cName", (c, k) => { var o = new dbwMerkmalSprache("1", c); o.set("kMerkmal", k); o.aktualisiereDB(); }),
                Tuple.Create<string, string, Action<string, int>>("tMerkmalWertSprache", "cWert", (c, k) => { var o = new dbwMerkmalWertSprache("1", c, "", "", "", "", ""); o.set("kMerkmalWert", k); o.aktualisiereDB(); }),
                Tuple.Create<string, string, Action<string, int>>("tAttributeNameSprache", "cValue", (c, k) => { var o = new dbwAttributeNameSprache("1", c); o.set("kAttribute", k); o.aktualisiereDB(); }),
            };
            foreach (var fall in faelle)
            {
                fall.Item3("neu", 10);
                fall.Item3("geaendert", 10);
                fall.Item3("ohne Schluessel", 0);
                Assert.Equal("geaendert", DBAmeise.getScalar("select " + fall.Item2 + " from " + fall.Item1));
                Assert.Equal("1", DBAmeise.getScalar("select count(*) from " + fall.Item1));
            }
        }

        [Fact]
        public void ArtikelShopWirdAktiviertUndDeaktiviert()
        {
            Func<string> zeile = () =>
            {
                DataRow d = DBAmeise.getSingleDataRow("select cInet, cDelInet from tArtikelShop where kArtikel=100 and kShop=1");
                return d["cInet"] + "" + d["cDelInet"];
            };
            Assert.Equal(1, new dbwArtikelShop("100", "1", "Y", "N").aktualisiereDB());
            Assert.Equal("YN", zeile());
            Assert.True(dbwArtikelShop.istArtikelShopAktiv(100));

            Assert.Equal(1, new dbwArtikelShop("100", "1", "N", "N").aktualisiereDB());
            Assert.Equal("YY", zeile());
            Assert.False(dbwArtikelShop.istArtikelShopAktiv(100));

            Assert.Equal(1, dbwArtikelShop.aktiviereArtikelInShop(100, 1));
            Assert.Equal(1, dbwArtikelShop.aktiviereArtikelInShop(100, 2));
            Assert.Equal(2, dbwArtikelShop.deaktiviereArtikelInAllenShops(100));
            Assert.Equal(1, dbwArtikelShop.deaktiviereArtikelInShop(100, 1));
            Assert.Equal(2, dbwArtikelShop.aktiviereArtikelInAllenShops(100));
            Assert.Equal("YY", zeile());
            Assert.False(dbwArtikelShop.istArtikelShopAktiv(100));

            Assert.Equal(0, new dbwArtikelShop("0", "1", "Y", "N").aktualisiereDB());
            Assert.Equal(0, dbwArtikelShop.deaktiviereArtikelInShop(101, 1));
            Assert.False(dbwArtikelShop.istArtikelShopAktiv(0));
        }

        [Fact]
        public void GlobalsQueueSchreibtZweiZeilenJeShop()
        {
            Hashtable htShops = new Hashtable { { 1, "Shop 1" }, { 2, "Shop 2" } };
            new dbwGlobalsQueue("0", "0", "Preise", "5", "Text", "2026-01-02 03:04:05").aktualisiereInShops(htShops);
            DataTable dt = DBAmeise.getDataRows("select kShop, nType, dTimeStamp from tGlobalsQueue where cName='Preise' order by kShop, rowid");
            Assert.Equal(new[] { "1:3", "1:1", "2:3", "2:1" }, Array.ConvertAll(dt.Select(), r => r["kShop"] + ":" + r["nType"]));
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), (DateTime)dt.Rows[0]["dTimeStamp"]);
        }

        [Fact]
        public void LieferantenKeyListeFindetAlleTreffer()
        {
            dbwLieferant[] lieferanten = { new dbwLieferant(), new dbwLieferant(), new dbwLieferant() };
            string[] firmen = { "Muster GmbH", "Anders AG", "Muster GmbH" };
            List<int> erwartet = new List<int>();
            for (int i = 0; i < 3; i++)
            {
                lieferanten[i].set("cFirma", firmen[i]);
                int k = lieferanten[i].insertWawi().kSchluessel;
                if (i != 1)
                    erwartet.Add(k);
            }
            dbwLieferant suche = new dbwLieferant();
            suche.set("cFirma", "Muster GmbH");
            List<int> gefunden = suche.gibLieferantenKeyListe("cFirma");
            gefunden.Sort();
            Assert.Equal(erwartet, gefunden);
            Assert.Empty(suche.gibLieferantenKeyListe("cGibtEsNicht"));
        }

        [Fact]
        public void KategorieUndSonderpreisZeilenWerdenEingefuegt()
        {
            Assert.Equal(1, new dbwKategorieShop("20", "1", "Y", "N").insert(0));
            Assert.Equal(1, new dbwKategorieSichtbarkeit("20", "1", "3").insert(0));
            dbwSonderpreise preis = new dbwSonderpreise("3", "1", "12");
            preis.set("kArtikelSonderpreis", 20);
            Assert.Equal(1, preis.insert(0));
            Assert.Equal("Y", DBAmeise.getScalar("select cInet from tKategorieShop where kKategorie=20"));
            Assert.Equal("3", DBAmeise.getScalar("select kKundenGruppe from tKategorieSichtbarkeit where kKategorie=20"));
            Assert.Equal("12", DBAmeise.getScalar("select fNettoPreis from tSonderpreise where kArtikelSonderpreis=20"));
        }

        [Fact]
        public void DBAmeiseHelferLiefernWasSieVersprechen()
        {
            Assert.Equal(2, DBAmeise.executeCommandSQL("insert into ameise_importtypeinstellung (kImportTypEinstellung, cName) values (8001, 'Eins'), (8002, 'Zwei')"));
            Assert.Equal("Eins", DBAmeise.getSingleDataRow("select cName from ameise_importtypeinstellung where kImportTypEinstellung=8001")["cName"]);
            Assert.Null(DBAmeise.getSingleDataRow("select cName from ameise_importtypeinstellung where kImportTypEinstellung=1"));
            Assert.Null(DBAmeise.getSingleDataRow("select * from tGibtEsNicht"));
            Assert.Equal(2, DBAmeise.getDataRows("select * from ameise_importtypeinstellung where kImportTypEinstellung>8000").Rows.Count);
            Assert.Equal(0, DBAmeise.getDataRows("select * from tGibtEsNicht").Rows.Count);
            Assert.Equal("Zwei", DBAmeise.getScalar("select cName from ameise_importtypeinstellung where kImportTypEinstellung=8002"));
            Assert.Equal("", DBAmeise.getScalar("select cName from ameise_importtypeinstellung where kImportTypEinstellung=1"));
            Assert.Equal("Eins", DBAmeise.getScalar("select cName from ameise_importtypeinstellung where kImportTypEinstellung=8001", false));
            Assert.Equal("Zwei", DBAmeise.getScalar("select cName from ameise_importtypeinstellung where kImportTypEinstellung=8002", true));

            SqlDataReader reader = DBAmeise.selectCommand(new SqlCommand("select cName from ameise_importtypeinstellung where kImportTypEinstellung>8000 order by kImportTypEinstellung"));
            Assert.True(reader.Read());
            Assert.Equal("Eins", reader.GetString(0));
            reader.Close();
            DBAmeise.con.Close();

            DBSpalte spalte = new DBSpalte("cName", "varchar", 255, false, false, false);
            spalte.setWert("Zwei");
            Assert.Equal(new List<int> { 8002 }, DBAmeise.selectKeyList("select kImportTypEinstellung from ameise_importtypeinstellung where cName=@wert", spalte));
            Assert.Equal(new List<int> { 8002 }, DBAmeise.selectKeyList("select kImportTypEinstellung from ameise_importtypeinstellung where cName=@cName", new[] { spalte }));
        }

        [Fact]
        public void HelferSchliessenDieVerbindungAuchNachEinemFehler()
        {
            Action<Action> wirftUndSchliesst = a =>
            {
                Assert.ThrowsAny<Exception>(a);
                Assert.Equal(ConnectionState.Closed, DBAmeise.con.State);
            };
            wirftUndSchliesst(() => DBAmeise.getScalar("select * from tGibtEsNicht"));
            wirftUndSchliesst(() => DBAmeise.getScalar("select * from tGibtEsNicht", false));
            wirftUndSchliesst(() => DBAmeise.executeCommandSQL("delete from tGibtEsNicht"));
            wirftUndSchliesst(() => DBAmeise.updateCommand(new SqlCommand("update tGibtEsNicht set nSort=1")));
            wirftUndSchliesst(() => DBAmeise.insertCommand(new SqlCommand("insert into tGibtEsNicht (nSort) values (1)")));
            wirftUndSchliesst(() => DBAmeise.selectCommand(new SqlCommand("select * from tGibtEsNicht")));
            wirftUndSchliesst(() => DBAmeise.selectKeyList("select * from tGibtEsNicht", new DBSpalte[0]));

            // Keine Zeile gibt wie bei getScalar(SQL) einen leeren Text, mit geteilter und mit eigener Verbindung.
            Assert.Equal("", DBAmeise.getScalar("select cName from ameise_importtypeinstellung where kImportTypEinstellung=1", false));
            Assert.Equal("", DBAmeise.getScalar("select cName from ameise_importtypeinstellung where kImportTypEinstellung=1", true));

            // Die eigene Verbindung geht an den Pool zurück: mit nur einer Verbindung im Pool gelingt auch der zweite Aufruf.
            string cAlt = DBAmeise.conString;
            DBAmeise.conString = cAlt + ";Max Pool Size=1;Connect Timeout=3";
            try
            {
                Assert.Equal("1", DBAmeise.getScalar("select 1", true));
                Assert.Equal("1", DBAmeise.getScalar("select 1", true));
            }
            finally
            {
                DBAmeise.conString = cAlt;
            }
        }
    }
}
