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
                DBAmeise.con.Close();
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
            lblGeglaettet.Text = Preisglaettung.glaettePreis(fPreis, (int)numE0_10.Value, (int)numE10_100.Value,
                (int)numE100_1000.Value, (int)numE1000_x.Value).ToString("0.00");
        }

        private void btnDatev_Click(object sender, EventArgs e)
        {
            // DatevDamo meldet ein nicht beschreibbares Verzeichnis selbst.
            if (DatevDamo.schreibeInputINI(txtPfad.Text) && DatevDamo.schreibeOutputINI(txtPfad.Text))
                lblStatus.Text = "Dateien \"in\" und \"out\" nach \"" + txtPfad.Text + "\" geschrieben.";
        }
    }
}
