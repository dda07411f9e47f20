using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace ameise.Tests
{
    public class RegAsmAppTests
    {
        private static string[] Starte(string cArgument)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(RegAsmAppTests).Assembly.Location), "RegAsmApp.exe") + "\" " + cArgument)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetTempPath(),
            };
            using (Process p = Process.Start(info))
            {
                // The regasm processes inherit both pipes, so reading to the end waits for them too.
                string cAusgabe = p.StandardOutput.ReadToEnd();
                return new[] { cAusgabe, p.StandardError.ReadToEnd() };
            }
        }

        [Fact]
        public void RegAsmAppStartetRegasmFuerJedeDll()
        {
            string cRegasm = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "regasm.exe");
            string[] ausgabe = Starte("x");
            string[] befehle = ausgabe[0].Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, befehle.Length);
            foreach (string cBefehl in befehle)
            {
                Assert.StartsWith(cRegasm + " \"", cBefehl);
                Assert.EndsWith(".dll\"", cBefehl);
                // The stand-in reports each missing DLL, so it was started for each.
                Assert.Contains(cBefehl.Substring(cRegasm.Length + 1) + " nicht gefunden", ausgabe[1]);
            }

            Assert.Equal(new[] { "", "" }, Starte(""));
        }
    }
}
