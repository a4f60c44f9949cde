/*
 * Runs the export window end to end. The constructor stores a default export setup in the
 * settings: PNG, 300 by 200 pixels, "-" as separator, and start number and number in the name.
 * Each test changes a few of these values. Exportiere then ticks series by target ID, runs the
 * export and answers the closing question. The assertions read back the names, sizes and formats
 * of the files written below the template folder. The last test drives the settings dialog instead
 * and checks that OK keeps the values and Cancel drops them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolnoLor;
using WMGrafikClient;
using Xunit;

namespace WMGrafik.Tests
{
    public class ExportTests : ProgrammTest
    {
        /// <summary>
        /// Export path stored for every test here; tests that switch on a subfolder look one level
        /// below it.
        /// </summary>
        private string Ziel { get { return Path.Combine(Ordner, Konstanten.ORDNER_SCHUESZSCHABLONEN); } }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from these values and
        /// overrides only what it checks.
        /// </summary>
        public ExportTests()
        {
            Directory.CreateDirectory(Ziel);
            // The last competition is set so the export window opens with its series already
            // listed.
            RegistryUtils.Schreiben(Konstanten.WETTKAMPF_LAST_WETTKAMPF, Wettkampf);
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_PFAD, Ziel);
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_EXPORT_FORMAT_B, ((int)EXPORT_FORMAT.PNG).ToString());
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_EXPORT_BREITE, "300");
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_EXPORT_HOEHE, "200");
            // With "-" and start number plus number switched on, start number 12, code LG and
            // target ID 103 become 12-LG-103, as the first tests expect.
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_SEPARATOR, "-");
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_INCL_STNR, "True");
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_INCL_NUMM, "True");
        }

        /// <summary>
        /// Checks the series with these target IDs in the main window, exports them and answers
        /// the closing question.
        /// </summary>
        private static void Exportiere(EXPORT_SCHABLONE_ANGELEGTE modus, DialogResult antwort, params int[] scheibenIDs)
        {
            // The creation mode goes through the settings like the other export options and is
            // written before the window is created.
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_SCHABLONE_ANGELEGT, ((int)modus).ToString());
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                // Ticks colExport in each row whose bound data row carries one of the given target
                // IDs and clears it in all others.
                foreach (DataGridViewRow row in Ui.Control<DataGridView>(form, "dgvSerien").Rows)
                    row.Cells["colExport"].Value = scheibenIDs.Contains(Convert.ToInt32(((DataRowView)row.DataBoundItem).Row[Konstanten.FELD_CSV_SCHEIBENID]));
                // Each ID has to match one row: an ID missing from the grid, or given twice, makes
                // the counts differ before anything is exported.
                Assert.Equal(scheibenIDs.Length, form.GewaehlteEintraege.Count);
                // The answer is set up before the click, because the question comes up while
                // cmdExport runs.
                Ui.Antworte(antwort);
                Ui.Klick(form, "cmdExport");
                // BilderAnzahl is expected back at zero once the export has finished.
                Assert.Equal(0, form.BilderAnzahl);
            });
        }

        private static string[] Dateien(string ordner)
        {
            // Names only, sorted as text, so "12-LG-103" comes before "7-LP-101"; the expected
            // arrays follow this order.
            return Directory.GetFiles(ordner).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        private static void PruefeBild(string datei, int breite, int hoehe, ImageFormat format)
        {
            // The bitmap is disposed at the end of the block, which releases the file once its
            // size and format are read.
            using (Bitmap bild = new Bitmap(datei))
            {
                Assert.Equal(new Size(breite, hoehe), bild.Size);
                // The format is compared by its Guid, which identifies PNG, JPEG and GIF whichever
                // ImageFormat instance carries it.
                Assert.Equal(format.Guid, bild.RawFormat.Guid);
            }
        }

        [Fact]
        public void JeScheibe_EinBildJeSerieImWettkampfordner_JaOeffnetIhn()
        {
            // With JPG and ORDNER_A on, the files land in a subfolder named after the competition,
            // and Yes to the question opens that folder.
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_EXPORT_FORMAT_B, ((int)EXPORT_FORMAT.JPG).ToString());
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_ORDNER_A, "True");
            // Record file for the opener; after the export its contents are read back through
            // Gelesen.
            string protokoll = XdgOpenProtokoll();

            Exportiere(EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE, DialogResult.Yes, 101, 103, 104);

            string ordner = Path.Combine(Ziel, "Beispielwettkampf");
            // Three series give three files: start number 7 with LP for 101, and 12 with LG for
            // 103 and 104.
            Assert.Equal(new[] { "12-LG-103.jpg", "12-LG-104.jpg", "7-LP-101.jpg" }, Dateien(ordner));
            PruefeBild(Path.Combine(ordner, "7-LP-101.jpg"), 300, 200, ImageFormat.Jpeg);
            // The opener was handed the subfolder, with a trailing slash.
            Assert.Equal(ordner + "/", Gelesen(protokoll));
        }

        [Fact]
        public void JeStartnummerUndTag_EinBildJeSchuetzeUndTag()
        {
            // Four series give three files: 103 and 104 end up in one picture named after 103,
            // while 105 and 101 each get their own. No leaves nothing to open.
            Exportiere(EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE_START, DialogResult.No, 101, 103, 104, 105);

            Assert.Equal(new[] { "12-LG-103.png", "12-LG-105.png", "7-LP-101.png" }, Dateien(Ziel));
            PruefeBild(Path.Combine(Ziel, "12-LG-103.png"), 300, 200, ImageFormat.Png);
        }

        [Fact]
        public void JeStartnummer_EinBildJeSchuetzeMitAllenNamensteilen()
        {
            // With discipline and BART parts on and "_" as separator, a name holds start number,
            // discipline name, code and the BART part, with no target ID. Four series of two start
            // numbers give two files.
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_INCL_DISZ, "True");
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_INCL_BART, "True");
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_SEPARATOR, "_");

            Exportiere(EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE_STARTNUMMER, DialogResult.No, 101, 102, 103, 105);

            Assert.Equal(new[] { "12_Luftgewehr 10 m_LG_Gewehr.png", "7_Luftpistole 10 m_LP_Pistole.png" }, Dateien(Ziel));
            PruefeBild(Path.Combine(Ziel, "7_Luftpistole 10 m_LP_Pistole.png"), 300, 200, ImageFormat.Png);
        }

        [Fact]
        public void MiniBild_WirdVerkleinertImMiniordnerAbgelegt()
        {
            string mini = Path.Combine(Ordner, Konstanten.ORDNER_SCHUESZMINI);
            Directory.CreateDirectory(mini);
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_MINIMIERT_A, "True");
            // Factor 50 halves the 300 by 200 export, so the copy in the mini folder measures 150
            // by 100.
            RegistryUtils.Schreiben(Konstanten.EXPORT_SONSTIGE_MINIMIERT_F, "50");

            Exportiere(EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE, DialogResult.No, 106);

            PruefeBild(Path.Combine(Ziel, "15-LP-106.png"), 300, 200, ImageFormat.Png);
            PruefeBild(Path.Combine(mini, "15-LP-106.png"), 150, 100, ImageFormat.Png);
        }

        [Fact]
        public void Einstellungen_OkSpeichertAbbrechenVerwirft()
        {
            Ui.Run(() =>
            {
                frmExportEinstellungen dialog = new frmExportEinstellungen();
                dialog.Show();
                // Defaults of a first opening.
                Assert.True(dialog.ExportNameStartnummer && dialog.ExportNameSchuetze && dialog.ExportPfadNameWettkampf);
                Assert.Equal("-", dialog.ExportNameTrennzeichen);
                // Every field moves away from its first-opening value, so the second dialog can
                // show these values only if OK stored them.
                dialog.PixelBreite = 640;
                dialog.PixelHoehe = 480;
                dialog.ExportBildFormat = (int)EXPORT_FORMAT.GIF;
                dialog.ErstellMethode = (int)EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE_STARTNUMMER;
                dialog.ExportMiniBild = true;
                dialog.ExportMiniBildZoom = 25;
                dialog.ExportNameVerein = true;
                dialog.ExportNameTrennzeichen = "_";
                // Answers the folder browser: its window is reached through the owner field, a
                // path is placed in it and OK is pressed.
                Ui.Antworte(fenster =>
                {
                    FolderBrowserDialog fbd = Ui.Feld<FolderBrowserDialog>(fenster, "owner");
                    // The folder that a click in mono's tree would pick.
                    typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fbd, Ordner);
                    Ui.Feld<Button>(fbd, "okButton").PerformClick();
                });
                Ui.Klick(dialog, "cmdExportPfadWaehlen");
                Assert.Equal(Ordner, dialog.ExportPfad);
                // OK stores the settings; a fresh dialog then has to read them back.
                Ui.Klick(dialog, "cmdOK");

                frmExportEinstellungen wieder = new frmExportEinstellungen();
                wieder.Show();
                Assert.Equal(Ordner, wieder.ExportPfad);
                Assert.Equal(640, wieder.PixelBreite);
                Assert.Equal(480, wieder.PixelHoehe);
                Assert.Equal((int)EXPORT_FORMAT.GIF, wieder.ExportBildFormat);
                // 3 is the value of SCHUSSBILD_JE_WAFFE_STARTNUMMER, set above.
                Assert.Equal(3, wieder.ErstellMethode);
                Assert.True(wieder.ExportMiniBild);
                Assert.Equal(25, wieder.ExportMiniBildZoom);
                Assert.True(wieder.ExportNameVerein);
                Assert.Equal("_", wieder.ExportNameTrennzeichen);
                // Width is changed and Cancel is pressed; the stored width must stay 640.
                wieder.PixelBreite = 100;
                Ui.Klick(wieder, "cmdCancel");
            });
            // Read outside the UI run, these stored values show what OK wrote and that Cancel
            // wrote nothing.
            Assert.Equal("640", RegistryUtils.Lesen(Konstanten.EXPORT_SONSTIGE_EXPORT_BREITE));
            Assert.Equal(((int)EXPORT_FORMAT.GIF).ToString(), RegistryUtils.Lesen(Konstanten.EXPORT_SONSTIGE_EXPORT_FORMAT_B));
        }
    }
}
