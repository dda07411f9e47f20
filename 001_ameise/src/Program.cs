/*
 * Entry point that sets up Windows Forms rendering and runs the main window.
 */
using System;
using System.Windows.Forms;

namespace ameise
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Passes the command-line arguments to mailForm; Run blocks until that form closes.
            Application.Run(new mailForm(args));
        }
    }
}
