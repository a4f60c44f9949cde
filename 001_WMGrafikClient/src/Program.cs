using System;
using System.Windows.Forms;

namespace WMGrafikClient
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Paths must be set before the form's presenter opens the database file.
            InitEinstellungen.InitPfade();
            Application.Run(new frmExportSchussbild());
        }
    }
}
