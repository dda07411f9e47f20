/*
 * Writes two fixed INI-style text files, named in and out, into a given directory. Each of the two
 * static methods first builds its whole content in memory, line by line, and then writes it in one
 * step. The in text holds a single delimited booking format. The out text holds many formats; each
 * is a [Format-...] section plus a [Satzarten-...] list whose entries each name a [Satzart-...]
 * section of field lines, and some record types are defined once near the end and shared. The
 * methods share no state and may be called in any order.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ameise.tools
{
	/// <summary>
	/// Dieses Modul schreibt die Konfigurationsdateien "in" und "out" in das angegebene Verzeichnis
	/// </summary>
	public class DatevDamo
	{
		/// <summary>
		/// In die Datei "in" wird die Formatbeschreibung der Eingabedaten geschrieben.
		/// </summary>
		public static bool schreibeInputINI(string cPfad)
		{
			// Builds the description of the input data in s and writes it to cPfad followed by
			// \in. It returns true once the file is written and closed; on an IOException or
			// refused access it shows a message box and returns false.
			string s;
			s="";
			// Both files start with an empty line before the first section, because each text
			// begins with "\r\n".
			s=s+"\r\n";
			
			// The out file writes a section with this same name, but there Spezifika names the
			// [Format-Datev-DVSW-KNE] section rather than keine.
			s=s+"[Format-FBOP-BW-KNE]\r\n";
			s=s+"Spezifika=keine\r\n";
			s=s+"Bezeichnung=FIBU/OPOS Buchungssätze als ASCII-delimited (KNE)\r\n";
			s=s+"\r\n";
			// Lines starting with ';' are INI comments, so only FBOP-Buchungssatz-KNE is an active
			// entry here. The Satzart sections for the two commented entries are still written
			// further down.
			s=s+"[Satzarten-FBOP-BW-KNE]\r\n";
			s=s+";FBOP-Vollvorlauf-KNE=1,M,P,V,P,C'',C''\r\n";
			s=s+";FBOP-Versionssatz=1,M,P,V,P,C'',C''\r\n";
			// Throughout both files, every record-type entry whose first value is 1 has M as its
			// second value, and every entry with 0 has K. Keep that pairing when adding entries.
			s=s+"FBOP-Buchungssatz-KNE=0,K,V,V,P,C'',C''\r\n";
			s=s+"\r\n";
			// Each field line has the form Name=seven comma-separated values. In this section,
			// every field after the first uses the same X'3b' literal as its third value.
			s=s+"[Satzart-FBOP-Vollvorlauf-KNE]\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',K,J,\"\",N\r\n";
			s=s+"Berater=7,n,X'3b',M,N,\"\",N\r\n";
			s=s+"Mandant=5,n,X'3b',M,N,\"\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,X'3b',M,N,\"\",N\r\n";
			s=s+"Datum-von=6,n,X'3b',M,N,\"\",N\r\n";
			s=s+"Datum-bis=6,n,X'3b',M,N,\"\",N\r\n";
			s=s+"PN-Seite=3,n,X'3b',M,N,\"\",N\r\n";
			s=s+"Passwort=4,a,X'3b',K,J,\"    \",N\r\n";
			// The Satzende1/Satzende2 pair has length 0, its own byte literal and J as its last
			// value. This pair closes every record section of the in file.
			s=s+"Satzende1=0,n,X'0d',M,N,\"\",J\r\n";
			s=s+"Satzende2=0,n,X'0a',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FBOP-Versionssatz]\r\n";
			s=s+"Versionskennzeichen=14,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende1=0,n,X'0d',M,N,\"\",J\r\n";
			s=s+"Satzende2=0,n,X'0a',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// The field names, their order and their first two values match
			// [Satzart-FBOP-Buchungssatz-KNE] in the out file from Umsatz through Kurs. Only the
			// third value differs: here it is one shared literal, while out gives each field its
			// own marker, and out adds the Reserviert fields.
			s=s+"[Satzart-FBOP-Buchungssatz-KNE]\r\n";
			s=s+"Umsatz=12,n,C'',M,N,\"\",N\r\n";
			s=s+"BU-Schluessel=2,n,X'3b',K,J,\"\",N\r\n";
			s=s+"Gegenkonto=9,n,X'3b',M,N,\"\",N\r\n";
			s=s+"Belegfeld1=12,a,X'3b',K,J,\"\",N\r\n";
			s=s+"Belegfeld2=12,a,X'3b',K,J,\"\",N\r\n";
			s=s+"Datum=4,n,X'3b',M,N,\"\",N\r\n";
			s=s+"Konto=9,n,X'3b',M,N,\"\",N\r\n";
			s=s+"Kost1=8,a,X'3b',K,J,\"\",N\r\n";
			s=s+"Kost2=8,a,X'3b',K,J,\"\",N\r\n";
			s=s+"Kost-Menge=11,n,X'3b',K,N,\"\",N\r\n";
			s=s+"Skonto=10,n,X'3b',K,N,\"\",N\r\n";
			s=s+"Text=30,a,X'3b',K,N,\"\",N\r\n";
			s=s+"EG-ID=15,a,X'3b',K,N,\"\",N\r\n";
			s=s+"Steuersatz=4,n,X'3b',K,J,\"\",N\r\n";
			// Waehrungskennung is the only field in this file with a non-empty quoted value,
			// "EUR". The out file uses the same default for the same field.
			s=s+"Waehrungskennung=4,a,X'3b',M,N,\"EUR\",N\r\n";
			s=s+"Basiswaehrungsbetrag=12,n,X'3b',K,J,\"\",N\r\n";
			s=s+"Waehrungskennung-BW=4,a,X'3b',K,N,\"\",N\r\n";
			s=s+"Kurs=11,n,X'3b',K,N,\"\",N\r\n";
			s=s+"Satzende1=0,n,X'0d',M,N,\"\",J\r\n";
			s=s+"Satzende2=0,n,X'0a',M,N,\"\",J\r\n";
			
			
			// The try covers opening, writing and the closing done by the using block, so errors
			// raised during the final flush are caught too.
			try 
			{
				// FileMode.Create replaces any existing in file, and FileShare.None makes the open
				// fail with an IOException while another handle holds the file. The name is formed
				// by appending a backslash and in, so cPfad must be the directory itself. A null
				// cPfad yields just \in, which resolves against the root of the current drive.
				// Encoding.Default is the ANSI code page on .NET Framework and UTF-8 on .NET Core
				// and later, so the umlauts are written as different bytes depending on the
				// runtime.
				using(StreamWriter w=new StreamWriter(new FileStream(cPfad+"\\in",FileMode.Create,FileAccess.Write,FileShare.None),System.Text.Encoding.Default))
				{
					// The whole text goes out in one Write call. No partial content is produced by
					// this method apart from what an interrupted write leaves behind.
					w.Write(s);
				}
				// This point is reached only after the using block has disposed the writer, which
				// flushes it and closes the FileStream.
				return true;
			}
			catch(Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				// The dialog is modal, so the caller gets false only after the user closes it.
				// Exceptions of other types, such as ArgumentException for invalid path
				// characters, are not caught and propagate to the caller.
				MessageBox.Show("In das Verzeichnis \""+cPfad+"\" kann nicht geschrieben werden!");
			}
			
			// Reached only through the catch block.
			return false;
		}
		
		
		/// <summary>
		/// Die Datei out wird erzeugt.
		/// </summary>
		public static bool schreibeOutputINI(string cPfad)
		{
			
		
			// Builds the output format descriptions in s, in the same way as the in text, and
			// writes them to cPfad followed by \out. The groups for DExxx files use OBE formats
			// and the groups for EDxxxxx files use KNE formats. Repeated record types and the
			// administration-file formats follow at the end.
			string s;
			s="";
			s=s+"\r\n";
			// The ';' banner lines are INI comments that only separate the groups inside the file.
			s=s+"; ----- FIBU/OPOS - Buchungssaetze fuer DExxx-Dateien -----\r\n";
			s=s+"[Format-FBOP-BW-OBE]\r\n";
			// Each OBE data format names [Format-Datev-DVSW-OBE], defined near the end, as its
			// Spezifika. Renaming that section means changing each of these references.
			s=s+"Spezifika=Datev-DVSW-OBE\r\n";
			s=s+"Bezeichnung=FIBU/OPOS Buchungssätze (OBE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-FBOP-BW-OBE]\r\n";
			// Among these record types, only FBOP-Buchungssatz has X'1c' as its last value; the
			// others end with C''.
			s=s+"FBOP-Vollvorlauf-OBE=1,M,P,F,P,C'',C''\r\n";
			s=s+"FBOP-Buchungssatz=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"PN-Seitenwechsel=0,K,V,V,T,C'',C''\r\n";
			s=s+"FIBU-Gruppensumme=0,K,V,V,T,C'',C''\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FBOP-Vollvorlauf-OBE]\r\n";
			// The zero-length Beginn, Kennung and Version fields, marked J at the end, open every
			// Vollvorlauf and Kurzvorlauf section in this file.
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			// The quoted values are fixed defaults. Berater and Mandant carry the same defaults in
			// every lead section, so changing them means editing each copy, while Anwendungsnummer
			// and Abrechnungsnummer change from group to group.
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"11\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"102\",N\r\n";
			s=s+"Datum-von=6,n,C'',M,N,\"010102\",N\r\n";
			s=s+"Datum-bis=6,n,C'',M,N,\"311202\",N\r\n";
			s=s+"PN-Seite=3,n,C'',M,N,\"1\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			// A Satzende field with C'y' closes the lead, booking, version, master, page-change
			// and group-sum sections. The Mandantenende section and the administration-file
			// sections at the end have none.
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FBOP-Buchungssatz]\r\n";
			// Each field has its own third-value marker within a section, but the markers repeat
			// across sections. For example, C'a' appears on Gegenkonto here and on
			// Bearbeitungsschluessel in LOHN-Buchungssatz.
			s=s+"Umsatz=10,n,C'+/-',M,N,\"\",N\r\n";
			s=s+"Gegenkonto=7,n,C'a',M,N,\"\",N\r\n";
			s=s+"Belegfeld1=6,n,C'b',K,J,\"\",N\r\n";
			s=s+"Belegfeld2=6,n,C'c',K,J,\"\",N\r\n";
			s=s+"Datum=4,n,C'd',M,N,\"\",N\r\n";
			s=s+"Konto=5,n,C'e',M,N,\"\",N\r\n";
			s=s+"Kost1=4,n,C'f',K,J,\"\",N\r\n";
			s=s+"Kost2=4,n,C'g',K,J,\"\",N\r\n";
			s=s+"Skonto=6,n,C'h',K,N,\"\",N\r\n";
			// The same X'1e' literal marks Text here, Text in the LOHN and KNE booking records,
			// and Wert in both Stammsatz sections.
			s=s+"Text=30,a,X'1e',K,N,\"\",N\r\n";
			s=s+"EG-ID=15,a,X'ba',K,N,\"\",N\r\n";
			s=s+"Steuersatz=4,n,C'j',K,J,\"\",N\r\n";
			s=s+"Waehrungskennung=2,n,C'o',K,N,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// The master-data formats list only a Kurzvorlauf, the shared Stammsatz or
			// Stammsatz-KNE and the shared Mandantenende.
			s=s+"; ----- FIBU - Sachkontenbeschriftungen fuer DExxx-Dateien -----\r\n";
			s=s+"[Format-FIBU-ST-OBE]\r\n";
			s=s+"Spezifika=Datev-DVSW-OBE\r\n";
			s=s+"Bezeichnung=FIBU Kontenbeschriftung (OBE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-FIBU-ST-OBE]\r\n";
			// The Kurzvorlauf sections lack the Datum-von, Datum-bis and PN-Seite fields that the
			// Vollvorlauf sections carry.
			s=s+"FIBU-Kurzvorlauf-OBE=1,M,P,F,P,C'',C''\r\n";
			s=s+"Stammsatz=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FIBU-Kurzvorlauf-OBE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"13\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"9902\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// The OPOS master format has the same layout as the FIBU one above; only the names and
			// the Abrechnungsnummer default differ.
			s=s+"; ----- OPOS - Debitoren/Kreditoren Stammdaten fuer DExxx-Dateien -----\r\n";
			s=s+"[Format-OPOS-ST-OBE]\r\n";
			s=s+"Spezifika=Datev-DVSW-OBE\r\n";
			s=s+"Bezeichnung=OPOS Debitoren/Kreditoren Stammdaten (OBE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-OPOS-ST-OBE]\r\n";
			s=s+"OPOS-Kurzvorlauf-OBE=1,M,P,F,P,C'',C''\r\n";
			s=s+"Stammsatz=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-OPOS-Kurzvorlauf-OBE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"13\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"18902\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// LOHN bookings list the LOHN-Gruppensumme record, which is 14 wide, instead of the
			// 12-wide FIBU-Gruppensumme.
			s=s+"; ----- LOHN Buchungssaetze fuer DExxx-Dateien -----\r\n";
			s=s+"[Format-LOHN-BW-OBE]\r\n";
			s=s+"Spezifika=Datev-DVSW-OBE\r\n";
			s=s+"Bezeichnung=LOHN Buchungssätze (OBE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-LOHN-BW-OBE]\r\n";
			s=s+"LOHN-Vollvorlauf-OBE=1,M,P,F,P,C'',C''\r\n";
			s=s+"LOHN-Buchungssatz=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"PN-Seitenwechsel=0,K,V,V,T,C'',C''\r\n";
			s=s+"LOHN-Gruppensumme=0,K,V,V,T,C'',C''\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-LOHN-Vollvorlauf-OBE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"41\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"40002\",N\r\n";
			s=s+"Datum-von=6,n,C'',M,N,\"010102\",N\r\n";
			s=s+"Datum-bis=6,n,C'',M,N,\"311202\",N\r\n";
			s=s+"PN-Seite=3,n,C'',M,N,\"1\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-LOHN-Buchungssatz]\r\n";
			// The LOHN booking record reuses the marker letters of the FBOP booking record for
			// other fields, starting again at a.
			s=s+"Wert=11,n,C'+/-',M,N,\"\",N\r\n";
			s=s+"Bearbeitungsschluessel=3,n,C'a',M,N,\"\",N\r\n";
			s=s+"Kostenstelle=4,n,C'b',K,J,\"\",N\r\n";
			s=s+"Lohnart=3,n,C'c',K,J,\"\",N\r\n";
			s=s+"Personalnummer=5,n,C'd',K,N,\"\",N\r\n";
			s=s+"Text=20,a,X'1e',K,N,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// The LOHN master format has the same structure as the other OBE master formats.
			s=s+"; ----- LOHN - Personalstammdaten fuer DExxx-Dateien -----\r\n";
			s=s+"[Format-LOHN-ST-OBE]\r\n";
			s=s+"Spezifika=Datev-DVSW-OBE\r\n";
			s=s+"Bezeichnung=LOHN Personalstammdaten (OBE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-LOHN-ST-OBE]\r\n";
			s=s+"LOHN-Kurzvorlauf-OBE=1,M,P,F,P,C'',C''\r\n";
			s=s+"Stammsatz=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-LOHN-Kurzvorlauf-OBE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"43\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"42002\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// The ANLAG master format has the same structure as the other OBE master formats.
			s=s+"; ----- ANLAG - Stammdaten fuer DExxx-Dateien -----\r\n";
			s=s+"[Format-ANLAG-ST-OBE]\r\n";
			s=s+"Spezifika=Datev-DVSW-OBE\r\n";
			s=s+"Bezeichnung=Anlagenbuchhaltung Stammdaten (OBE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-ANLAG-ST-OBE]\r\n";
			s=s+"ANLAG-Kurzvorlauf-OBE=1,M,P,F,P,C'',C''\r\n";
			s=s+"Stammsatz=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-ANLAG-Kurzvorlauf-OBE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"33\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"990102\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// This format name is the same as the single format in the in file. Here it carries a
			// Versionssatz, Zusatzinfo records and Spezifika pointing to the KNE administration
			// format.
			s=s+"; ----- FIBU/OPOS Buchungssaetze fuer EDxxxxx-Dateien -----\r\n";
			s=s+"[Format-FBOP-BW-KNE]\r\n";
			s=s+"Spezifika=Datev-DVSW-KNE\r\n";
			s=s+"Bezeichnung=FIBU/OPOS Buchungssätze (KNE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-FBOP-BW-KNE]\r\n";
			s=s+"FBOP-Vollvorlauf-KNE=1,M,P,F,P,C'',C''\r\n";
			// In the KNE formats the Versionssatz entry ends with X'1c', like the booking and
			// master records.
			s=s+"FBOP-Versionssatz=1,M,P,V,T,C'',X'1c'\r\n";
			s=s+"FBOP-Buchungssatz-KNE=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"Zusatzinfo-KNE=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"PN-Seitenwechsel=0,K,V,V,T,C'',C''\r\n";
			s=s+"FIBU-KNE-Gruppensumme=0,K,V,V,T,C'',C''\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FBOP-Vollvorlauf-KNE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"11\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"102\",N\r\n";
			s=s+"Datum-von=6,n,C'',M,N,\"010102\",N\r\n";
			s=s+"Datum-bis=6,n,C'',M,N,\"311202\",N\r\n";
			s=s+"PN-Seite=3,n,C'',M,N,\"1\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FBOP-Versionssatz]\r\n";
			// The quoted default "1,4,4,SELF" contains commas, so any reading of these seven-value
			// lines has to honour the quotes. The OPOS, FIBU and ZABE version sections repeat this
			// default with X'b6' instead of X'b5'.
			s=s+"Versionskennzeichen=14,a,X'b5',M,J,\"1,4,4,SELF\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FBOP-Buchungssatz-KNE]\r\n";
			s=s+"Umsatz=12,n,C'+/-',M,N,\"\",N\r\n";
			s=s+"BU-Schluessel=2,n,C'l',K,J,\"\",N\r\n";
			s=s+"Gegenkonto=9,n,C'a',M,N,\"\",N\r\n";
			s=s+"Belegfeld1=12,a,X'bd',K,J,\"\",N\r\n";
			s=s+"Belegfeld2=12,a,X'be',K,J,\"\",N\r\n";
			s=s+"Datum=4,n,C'd',M,N,\"\",N\r\n";
			s=s+"Konto=9,n,C'e',M,N,\"\",N\r\n";
			s=s+"Kost1=8,a,X'bb',K,J,\"\",N\r\n";
			s=s+"Kost2=8,a,X'bc',K,J,\"\",N\r\n";
			s=s+"Kost-Menge=11,n,C'k',K,N,\"\",N\r\n";
			s=s+"Skonto=10,n,C'h',K,N,\"\",N\r\n";
			s=s+"Text=30,a,X'1e',K,N,\"\",N\r\n";
			s=s+"EG-ID=15,a,X'ba',K,N,\"\",N\r\n";
			s=s+"Steuersatz=4,n,C'j',K,J,\"\",N\r\n";
			s=s+"Waehrungskennung=4,a,X'b3',M,N,\"EUR\",N\r\n";
			s=s+"Basiswaehrungsbetrag=12,n,C'm',K,J,\"\",N\r\n";
			s=s+"Waehrungskennung-BW=4,a,X'b4',K,N,\"\",N\r\n";
			s=s+"Kurs=11,n,C'n',K,N,\"\",N\r\n";
			// The text after the tabs and ';' is part of the written line. It notes that reserved
			// fields may not be filled from the interface, and it spans three lines.
			s=s+"Reserviert1=12,n,C'g',K,N,\"\",N\t\t; reservierte Felder dürfen aus der\r\n";
			s=s+"Reserviert2=20,a,X'b0',K,N,\"\",N\t\t; Schnittstelle heraus nicht bestückt\r\n";
			s=s+"Reserviert3=20,a,X'b1',K,N,\"\",N\t\t; werden\r\n";
			s=s+"Reserviert4=20,a,X'b2',K,N,\"\",N\r\n";
			s=s+"Reserviert5=11,n,C'f',K,N,\"\",N\r\n";
			s=s+"Reserviert6=3,n,C'p',K,N,\"\",N\r\n";
			s=s+"Reserviert7=12,n,C'q',K,N,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// Zusatzinfoinhalt, 210 wide, is the widest field in the file and is marked M, while
			// Zusatzinfoart is marked K.
			s=s+"[Satzart-Zusatzinfo-KNE]\r\n";
			s=s+"Zusatzinfoart=20,a,X'b7',K,J,\"\",N\r\n";
			s=s+"Zusatzinfoinhalt=210,a,X'b8',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// The KNE master formats use Stammsatz-KNE and add a Versionssatz, which the OBE
			// master formats do not have.
			s=s+"; ----- OPOS Debitoren/Kreditoren Stammdaten fuer EDxxxxx-Dateien -----\r\n";
			s=s+"[Format-OPOS-ST-KNE]\r\n";
			s=s+"Spezifika=Datev-DVSW-KNE\r\n";
			s=s+"Bezeichnung=OPOS Debitoren/Kreditoren Stammdaten (KNE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-OPOS-ST-KNE]\r\n";
			s=s+"OPOS-Kurzvorlauf-KNE=1,M,P,F,P,C'',C''\r\n";
			s=s+"OPOS-Versionssatz=1,M,P,V,T,C'',X'1c'\r\n";
			s=s+"Stammsatz-KNE=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-OPOS-Kurzvorlauf-KNE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"13\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"18902\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-OPOS-Versionssatz]\r\n";
			s=s+"Versionskennzeichen=14,a,X'b6',M,J,\"1,4,4,SELF\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// Same layout as the OPOS KNE master format; only the names differ.
			s=s+"; ----- FIBU Sachkontenbeschriftungen fuer EDxxxxx-Dateien -----\r\n";
			s=s+"[Format-FIBU-ST-KNE]\r\n";
			s=s+"Spezifika=Datev-DVSW-KNE\r\n";
			s=s+"Bezeichnung=FIBU Kontenbeschriftung (KNE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-FIBU-ST-KNE]\r\n";
			s=s+"FIBU-Kurzvorlauf-KNE=1,M,P,F,P,C'',C''\r\n";
			s=s+"FIBU-Versionssatz=1,M,P,V,T,C'',X'1c'\r\n";
			s=s+"Stammsatz-KNE=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FIBU-Kurzvorlauf-KNE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"13\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"9902\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FIBU-Versionssatz]\r\n";
			s=s+"Versionskennzeichen=14,a,X'b6',M,J,\"1,4,4,SELF\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// Same layout as the other KNE master formats; only the names and the
			// Abrechnungsnummer default differ.
			s=s+"; ----- Zahlungsbedingungen fuer EDxxxxx-Dateien -----\r\n";
			s=s+"[Format-ZABE-ST-KNE]\r\n";
			s=s+"Spezifika=Datev-DVSW-KNE\r\n";
			s=s+"Bezeichnung=FIBU/OPOS Zahlungsbedingungen (KNE)\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-ZABE-ST-KNE]\r\n";
			s=s+"ZABE-Kurzvorlauf-KNE=1,M,P,F,P,C'',C''\r\n";
			s=s+"ZABE-Versionssatz=1,M,P,V,T,C'',X'1c'\r\n";
			s=s+"Stammsatz-KNE=0,K,V,V,T,C'',X'1c'\r\n";
			s=s+"Mandantenende=1,M,P,F,T,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-ZABE-Kurzvorlauf-KNE]\r\n";
			s=s+"Beginn=0,n,X'1d',M,N,\"\",J\r\n";
			s=s+"Kennung=0,n,X'18',M,N,\"\",J\r\n";
			s=s+"Version=0,n,X'31',M,N,\"\",J\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"13\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"118107\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Anwendungsinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Inputinfo=16,a,C'',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-ZABE-Versionssatz]\r\n";
			s=s+"Versionskennzeichen=14,a,X'b6',M,J,\"1,4,4,SELF\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"; mehrfach verwendete Satzarten ----------------------------------------\r\n";
			s=s+"\r\n";
			// Stammsatz and Stammsatz-KNE differ only in the width of Kennziffer, 6 versus 9.
			s=s+"[Satzart-Stammsatz]\r\n";
			s=s+"Kennziffer=6,n,C't',M,N,\"\",N\r\n";
			s=s+"Wert=40,a,X'1e',M,N,\"\",N\r\n";
			s=s+"Korrektur=10,n,C'u',K,N,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-Stammsatz-KNE]\r\n";
			s=s+"Kennziffer=9,n,C't',M,N,\"\",N\r\n";
			s=s+"Wert=40,a,X'1e',M,N,\"\",N\r\n";
			s=s+"Korrektur=10,n,C'u',K,N,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"; Summensätze und Seitenwechsel ----------------------------------------\r\n";
			s=s+"\r\n";
			// Mandantenende consists of a single zero-length field named after the section and has
			// no separate Satzende.
			s=s+"[Satzart-Mandantenende]\r\n";
			s=s+"Mandantenende=0,a,C'z',K,J,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-PN-Seitenwechsel]\r\n";
			s=s+"Folgeblattnummer=3,n,C'v',M,N,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			// All four group-sum sections use C'x/w'. Only the FIBU variant is 12 wide; the other
			// three are 14 wide.
			s=s+"[Satzart-FIBU-Gruppensumme]\r\n";
			s=s+"Summe=12,n,C'x/w',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-LOHN-Gruppensumme]\r\n";
			s=s+"Summe=14,n,C'x/w',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-FIBU-KNE-Gruppensumme]\r\n";
			s=s+"Summe=14,n,C'x/w',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-LOHN-KNE-Gruppensumme]\r\n";
			s=s+"Summe=14,n,C'x/w',M,J,\"\",N\r\n";
			s=s+"Satzende=0,n,C'y',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"; Verwaltungsdateien - Formatbeschreibungen -------------------------------------\r\n";
			s=s+"\r\n";
			// These administration formats end the Spezifika chain with keine. The OBE and KNE
			// variants are the targets of the data formats above.
			s=s+"[Format-Datev-DVSW-OBE]\r\n";
			s=s+"Spezifika=keine\r\n";
			s=s+"Bezeichnung=Verwaltungsdatei DV01\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-Datev-DVSW-OBE]\r\n";
			// Unlike the data formats, both record-type entries here have F in fourth place. Their
			// sections end with fields such as Fuellzeichen rather than a Satzende.
			s=s+"Datentraegerkennsatz-OBE=1,M,P,F,P,C'',C''\r\n";
			s=s+"Verwaltungssatz-OBE=0,K,V,F,P,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-Datentraegerkennsatz-OBE]\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Filler1=3,a,C'',M,J,\"   \",J\r\n";
			s=s+"Beraternummer=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Beratername=9,a,C'',M,J,\"Datev eG\",N\r\n";
			s=s+"Restartkennzeichen=0,a,X'20',M,N,\"\",J\r\n";
			s=s+"Anzahl_Vorlaeufe=2,I,C'',M,J,\"1\",N\r\n";
			s=s+"Letzter_Vorlauf=2,I,C'',M,J,\"1\",N\r\n";
			s=s+"Fuellzeichen=37,a,C'',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-Verwaltungssatz-OBE]\r\n";
			s=s+"Verarbeitungskennzeichen=1,a,C'',M,N,\"V\",N\r\n";
			s=s+"Dateinummer=2,I,C'',M,N,\"1\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"11\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"XX\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"198\",N\r\n";
			// Fields are written in line order. Datum-Filler comes before Datum-von here and in
			// the KNE variant, but after it in [Satzart-Verwaltungssatz].
			s=s+"Datum-Filler=4,a,C'',M,J,\"0000\",J\r\n";
			s=s+"Datum-von=6,a,C'',M,N,\"010198\",N\r\n";
			s=s+"Datum-bis=6,a,C'',M,N,\"311298\",N\r\n";
			s=s+"PN-Seite=3,n,C'',M,N,\"1\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"   \",N\r\n";
			s=s+"Letzte_Blocknummer=2,I,C'',M,N,\"1\",N\r\n";
			s=s+"Letzte_Blockposition=2,I,C'',M,J,\"1\",N\r\n";
			s=s+"Letzte_Primanotaseite=2,I,C'',M,N,\"1\",J\r\n";
			s=s+"Abstimmsumme=8,a,C'',M,J,\"\",N\r\n";
			s=s+"Korrekturkennzeichen=1,a,C'',M,J,\"\",N\r\n";
			s=s+"Sonderverarbeitung=1,a,C'',M,J,\"1\",N\r\n";
			s=s+"\r\n";
			// This unsuffixed variant has a narrower Beraternummer (5) and Mandantennumer (3) than
			// the 7 and 5 of the OBE and KNE variants.
			s=s+"[Format-Datev-DVSW]\r\n";
			s=s+"Spezifika=keine\r\n";
			s=s+"Bezeichnung=Verawaltungsdatei KF01\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-Datev-DVSW]\r\n";
			s=s+"Datentraegerkennsatz=1,M,P,F,P,C'',C''\r\n";
			s=s+"Verwaltungssatz=0,K,V,F,P,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-Datentraegerkennsatz]\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Filler1=3,a,C'',M,J,\"   \",J\r\n";
			s=s+"Beraternummer=5,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Beratername=9,a,C'',M,J,\"Datev eG\",N\r\n";
			s=s+"Restartkennzeichen=0,a,X'20',M,N,\"\",J\r\n";
			s=s+"Anzahl_Vorlaeufe=2,I,C'',M,J,\"1\",N\r\n";
			s=s+"Letzter_Vorlauf=2,I,C'',M,J,\"1\",N\r\n";
			s=s+"Fuellzeichen=39,a,C'',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-Verwaltungssatz]\r\n";
			s=s+"Verarbeitungskennzeichen=1,a,C'',M,N,\"V\",N\r\n";
			s=s+"Dateinummer=2,I,C'',M,N,\"1\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"11\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"XX\",N\r\n";
			s=s+"Beraternummer=5,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandantennumer=3,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"198\",N\r\n";
			s=s+"Datum-von=6,a,C'',M,N,\"010198\",N\r\n";
			s=s+"Datum-Filler=4,a,C'',M,J,\"    \",J\r\n";
			s=s+"Datum-bis=6,a,C'',M,N,\"311298\",N\r\n";
			s=s+"PN-Seite=3,n,C'',M,N,\"1\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Letzte_Blocknummer=2,I,C'',M,N,\"1\",N\r\n";
			s=s+"Letzte_Blockposition=2,I,C'',M,J,\"1\",N\r\n";
			s=s+"Letzte_Primanotaseite=2,I,C'',M,N,\"1\",J\r\n";
			s=s+"Abstimmsumme=8,a,C'',M,J,\"\",N\r\n";
			s=s+"Korrekturkennzeichen=1,a,C'',M,J,\"\",N\r\n";
			s=s+"Sonderverarbeitung=1,a,C'',M,J,\"1\",N\r\n";
			s=s+"Fuellzeichen=4,a,C'',M,J,\"\",N\r\n";
			s=s+"\r\n";
			// The KNE administration format widens the counters, drops Letzte_Blockposition and
			// Abstimmsumme, and adds a 14-wide Versionskennzeichen before its 53-wide
			// Fuellzeichen.
			s=s+"[Format-Datev-DVSW-KNE]\r\n";
			s=s+"Spezifika=keine\r\n";
			s=s+"Bezeichnung=Verwaltungsdatei EV01\r\n";
			s=s+"\r\n";
			s=s+"[Satzarten-Datev-DVSW-KNE]\r\n";
			s=s+"Datentraegerkennsatz-KNE=1,M,P,F,P,C'',C''\r\n";
			s=s+"Verwaltungssatz-KNE=0,K,V,F,P,C'',C''\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-Datentraegerkennsatz-KNE]\r\n";
			s=s+"Datentraegernummer=3,a,C'',M,J,\"001\",N\r\n";
			s=s+"Filler1=3,a,C'',M,J,\"   \",J\r\n";
			s=s+"Beraternummer=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Beratername=9,a,C'',M,J,\"Datev eG\",N\r\n";
			s=s+"Restartkennzeichen=0,a,X'20',M,N,\"\",J\r\n";
			s=s+"Anzahl_Vorlaeufe=5,n,C'',M,J,\"1\",N\r\n";
			s=s+"Letzter_Vorlauf=5,n,C'',M,J,\"1\",N\r\n";
			s=s+"Fuellzeichen=95,a,C'',M,N,\"\",J\r\n";
			s=s+"\r\n";
			s=s+"[Satzart-Verwaltungssatz-KNE]\r\n";
			s=s+"Verarbeitungskennzeichen=1,a,C'',M,N,\"V\",N\r\n";
			s=s+"Dateinummer=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Anwendungsnummer=2,n,C'',M,N,\"11\",N\r\n";
			s=s+"DFV-Kennzeichen=2,a,C'',M,J,\"XX\",N\r\n";
			s=s+"Berater=7,n,C'',M,N,\"28167\",N\r\n";
			s=s+"Mandant=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Abrechnungsnummer=6,n,C'',M,N,\"198\",N\r\n";
			s=s+"Datum-Filler=4,a,C'',M,J,\"0000\",J\r\n";
			s=s+"Datum-von=6,a,C'',M,N,\"010198\",N\r\n";
			s=s+"Datum-bis=6,a,C'',M,N,\"311298\",N\r\n";
			s=s+"PN-Seite=3,n,C'',M,N,\"1\",N\r\n";
			s=s+"Passwort=4,a,C'',M,J,\"    \",N\r\n";
			s=s+"Letzte_Blocknummer=5,n,C'',M,N,\"1\",N\r\n";
			s=s+"Letzte_Primanotaseite=3,n,C'',M,J,\"1\",N\r\n";
			s=s+"Korrekturkennzeichen=1,a,C'',M,J,\"\",N\r\n";
			s=s+"Sonderverarbeitung=1,a,C'',M,J,\"1\",N\r\n";
			s=s+"Versionskennzeichen=14,a,C'',M,J,\"\",N\r\n";
			s=s+"Fuellzeichen=53,a,C'',M,N,\"\",J\r\n";
			
			
			
			// As with "in", an existing "out" file is replaced completely, and an IOException or a
			// refused access leads to the message box.
			try 
			{
				// This uses the same opening mode, sharing and encoding as the in file, so both
				// files depend on the runtime's Encoding.Default in the same way.
				using(StreamWriter w=new StreamWriter(new FileStream(cPfad+"\\out",FileMode.Create,FileAccess.Write,FileShare.None),System.Text.Encoding.Default))
				{
					w.Write(s);
				}
				// Returned only after the writer has been disposed, that is, flushed and closed.
				return true;
			}
			catch(Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				// Other exception types propagate to the caller instead of showing this dialog.
				MessageBox.Show("In das Verzeichnis \""+cPfad+"\" kann nicht geschrieben werden!");
			}
			
			// Reached only through the catch block.
			return false;
		}
	}
}
