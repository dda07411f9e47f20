using System.IO;
using System.Linq;
using System.Windows.Forms;
using ameise.database;
using Xunit;

namespace ameise.Tests
{
    public class MailFormTests
    {
        private static T Feld<T>(Form f, string cName) where T : Control
        {
            return (T)f.Controls.Find(cName, true)[0];
        }

        [Fact]
        public void HauptfensterVerbindetGlaettetUndSchreibtDatev()
        {
            Stellvertreter.Verbinde();
            new dbImportVorlageFeld("tFenster", "cName", "0", "0", "1", "", "", "2").insert(0);
            string cPfad = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(cPfad);

            using (mailForm f = new mailForm(new[] { Stellvertreter.cServer, "wawi", "sa", "geheim" }))
            {
                f.Show();
                Assert.Equal(Stellvertreter.cServer, Feld<TextBox>(f, "txtServer").Text);
                Assert.Equal("geheim", Feld<TextBox>(f, "txtPasswort").Text);

                Feld<Button>(f, "btnVerbinden").PerformClick();
                Assert.Contains("tFenster,cName Typ:2", Feld<ListBox>(f, "lstImportVorlageFelder").Items.Cast<object>().Select(o => o.ToString()));

                Feld<TextBox>(f, "txtPreis").Text = "15";
                // Typed text reaches the field through Text; Mono takes it into Value only on Enter.
                Feld<NumericUpDown>(f, "numE10_100").Text = "13";
                Feld<Button>(f, "btnGlaetten").PerformClick();
                Assert.Equal(20.0.ToString("0.00"), Feld<Label>(f, "lblGeglaettet").Text);

                Feld<TextBox>(f, "txtPfad").Text = cPfad;
                Feld<Button>(f, "btnDatev").PerformClick();
                Assert.True(File.Exists(Path.Combine(cPfad, "in")) && File.Exists(Path.Combine(cPfad, "out")));
                Assert.Contains(cPfad, Feld<StatusStrip>(f, "statusStrip").Items["lblStatus"].Text);

                // Ein Verzeichnis, in das "in" nicht geschrieben werden kann, meldet DatevDamo selbst.
                string cGesperrt = Path.Combine(cPfad, "gesperrt");
                Directory.CreateDirectory(Path.Combine(cGesperrt, "in"));
                Feld<TextBox>(f, "txtPfad").Text = cGesperrt;
                using (Timer meldung = new Timer { Interval = 200 })
                {
                    meldung.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(o => o != f).ToList().ForEach(o => o.Close());
                    meldung.Start();
                    Feld<Button>(f, "btnDatev").PerformClick();
                }
                Assert.DoesNotContain(cGesperrt, Feld<StatusStrip>(f, "statusStrip").Items["lblStatus"].Text);
            }
        }
    }
}
