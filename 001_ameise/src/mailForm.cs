using System;
using System.Data;
using System.Windows.Forms;
using ameise.database;
using ameise.klassen;
using ameise.tools;

namespace ameise
{
    /// <summary>
    /// Hauptfenster: Datenbankverbindung mit den gespeicherten Importvorlagefeldern,
    /// Preisglättung und DATEV-DaMo-Konfiguration.
    /// </summary>
    public partial class mailForm : Form
    {
        /// <summary>
        /// Vier Argumente füllen Server, Datenbank, Benutzer und Passwort, in der Reihenfolge von
        /// DBAmeise.baueConString.
        /// </summary>
        public mailForm(string[] args)
        {
            InitializeComponent();
            if (args.Length == 4)
            {
                txtServer.Text = args[0];
                txtDatenbank.Text = args[1];
                txtBenutzer.Text = args[2];
                txtPasswort.Text = args[3];
            }
        }

        private void btnVerbinden_Click(object sender, EventArgs e)
        {
            DBAmeise.baueConString(txtServer.Text, txtDatenbank.Text, txtBenutzer.Text, txtPasswort.Text);
            try
            {
                // getDataRows verschluckt Fehler, deshalb prüft getScalar zuerst die Verbindung.
                DBAmeise.getScalar("select count(*) from ameise_importvorlagefeld");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Keine Verbindung zur Datenbank: " + ex.Message);
                return;
            }
            lstImportVorlageFelder.Items.Clear();
            foreach (DataRow d in DBAmeise.getDataRows("select * from ameise_importvorlagefeld").Rows)
            {
                dbImportVorlageFeld feld = new dbImportVorlageFeld();
                feld.mappeDataRow(d);
                lstImportVorlageFelder.Items.Add(feld);
            }
        }

        private void btnGlaetten_Click(object sender, EventArgs e)
        {
            double fPreis;
            if (!double.TryParse(txtPreis.Text, out fPreis))
            {
                MessageBox.Show("Der Preis \"" + txtPreis.Text + "\" ist keine Zahl!");
                return;
            }
            lblGeglaettet.Text = Preisglaettung.glaettePreis(fPreis, leseEinstellung(numE0_10), leseEinstellung(numE10_100),
                leseEinstellung(numE100_1000), leseEinstellung(numE1000_x)).ToString("0.00");
        }

        /// <summary>
        /// Einstellung eines Preisbandes. Unter Mono übernimmt ein NumericUpDown getippten Text erst mit
        /// Enter oder den Pfeilen in Value, deshalb gilt hier der Text des Feldes, in dessen Grenzen.
        /// </summary>
        private static int leseEinstellung(NumericUpDown num)
        {
            decimal nWert;
            if (decimal.TryParse(num.Text, out nWert))
                num.Value = Math.Min(Math.Max(nWert, num.Minimum), num.Maximum);
            return (int)num.Value;
        }

        private void btnDatev_Click(object sender, EventArgs e)
        {
            // DatevDamo meldet ein nicht beschreibbares Verzeichnis selbst.
            if (DatevDamo.schreibeInputINI(txtPfad.Text) && DatevDamo.schreibeOutputINI(txtPfad.Text))
                lblStatus.Text = "Dateien \"in\" und \"out\" nach \"" + txtPfad.Text + "\" geschrieben.";
        }
    }
}
