/*
 * Drives the main export window through its controls and checks what it lists, draws, stores and
 * opens. Series rows are picked by the target ID in their bound data row. Dialogs are answered
 * through Ui.Antworte before the click that opens them. Drawing is checked by counting pixels of
 * one colour in the preview image. Settings go through RegistryUtils, so a value written by one
 * window is checked by opening a second window or by reading the setting back.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolnoLor;
using WMGrafikClient;
using Xunit;

namespace WMGrafik.Tests
{
    public class HauptfensterTests : ProgrammTest
    {
        private static DataGridView Grid(Form form)
        {
            return Ui.Control<DataGridView>(form, "dgvSerien");
        }

        private static void Selektiere(Form form, params int[] scheibenIDs)
        {
            DataGridView grid = Grid(form);
            // Clearing first and then setting Selected row by row leaves exactly the rows with
            // listed target IDs selected; the preview follows this selection.
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = scheibenIDs.Contains(System.Convert.ToInt32(((DataRowView)row.DataBoundItem).Row[Konstanten.FELD_CSV_SCHEIBENID]));
        }

        private static int Pixel(Image bild, Color farbe)
        {
            Bitmap bmp = (Bitmap)bild;
            // Counts exact ARGB matches over every pixel; edge pixels of another shade are not
            // counted.
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == farbe.ToArgb()) n++;
            return n;
        }

        [Fact]
        public void Start_ListetDieSerienDesLetztenWettkampfs()
        {
            RegistryUtils.Schreiben(Konstanten.WETTKAMPF_LAST_WETTKAMPF, Wettkampf);
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                // The stored competition gives six series, with start numbers in the order
                // asserted next.
                Assert.Equal(6, Grid(form).Rows.Count);
                Assert.Equal(new[] { "7", "7", "12", "12", "12", "15" }, form.SchuetzenSerien.Rows.Cast<DataRow>().Select(r => r.Field<string>(Konstanten.FELD_CSV_STARTNUMMER)));
                Assert.Equal("Huber Anna", form.SchuetzenSerien.Rows[2]["NAME"]);
            });
        }

        [Fact]
        public void Pfade_WerdenNurEinmalGeschrieben_VorlageNurBeimErstenZugriffKopiert()
        {
            // DeleteValue without its second argument throws if the value is missing, so
            // DatenbankPfad must exist here; afterwards any value read can only come from
            // InitPfade.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Windows\WMGrafikGenerator"))
                key.DeleteValue("DatenbankPfad");
            InitEinstellungen.InitPfade();
            Assert.Equal(@"\References" + InitEinstellungen.ProgrammName + @"\Datenbank", RegistryUtils.Lesen("DatenbankPfad"));
            // SetupDatenbankPfad is expected to point at the Setup folder below the test folder.
            Assert.Equal(Path.Combine(Ordner, "Setup"), RegistryUtils.Lesen("SetupDatenbankPfad"));

            // Before the first read of sSQLiteScheibenSetupDatei the file does not exist; that
            // read copies it in.
            Assert.False(File.Exists(SetupDatei));
            Assert.Equal(Path.Combine(Ordner, "Setup") + @"\WMScheibeSetup.sqlite", InitEinstellungen.sSQLiteScheibenSetupDatei);
            Assert.True(File.Exists(SetupDatei));
            // Overwriting the copy and reading the property again shows that the second read does
            // not copy the template over it.
            File.WriteAllText(SetupDatei, "geändert");
            Assert.NotNull(InitEinstellungen.sSQLiteScheibenSetupDatei);
            Assert.Equal("geändert", File.ReadAllText(SetupDatei));
        }

        [Fact]
        public void WettkampfWaehlen_ListetSeineSerien()
        {
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                // No last competition is written in this test, so the grid starts empty.
                Assert.Equal(0, Grid(form).Rows.Count);
                // The file dialog is answered by typing the competition into mono's name box and
                // pressing its open button.
                Ui.Antworte(dialog =>
                {
                    FileDialog dlg = Ui.Feld<FileDialog>(dialog, "owner");
                    Ui.Feld<ComboBox>(dlg, "fileNameComboBox").Text = Wettkampf;
                    Ui.Feld<Button>(dlg, "openSaveButton").PerformClick();
                });
                Ui.Klick(form, "cmdWettkampf");
                Assert.Equal(Wettkampf, form.sWettkampf);
                Assert.Equal(6, Grid(form).Rows.Count);
            });
        }

        [Fact]
        public void Vorschau_ZeichnetDieTrefferAllerSelektiertenSerien()
        {
            RegistryUtils.Schreiben(Konstanten.WETTKAMPF_LAST_WETTKAMPF, Wettkampf);
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                form.Zoom = 100;
                // With no hold point, the DodgerBlue count measures the drawn hits.
                form.GewaehlteHaltePunktDarstellung = (int)ANZEIGE_HALTEPUNKT.OHNE_HALTEPUNKT;
                Selektiere(form, 103);
                int eineSerie = Pixel(form.Picture.Image, Color.DodgerBlue);
                Assert.Equal(Color.LightGray.ToArgb(), ((Bitmap)form.Picture.Image).GetPixel(2, 2).ToArgb());
                Selektiere(form, 103, 104);
                int zweiSerien = Pixel(form.Picture.Image, Color.DodgerBlue);
                // A second series adds its hits, so the count must rise; if it does not, the
                // message shows both counts.
                Assert.True(eineSerie > 0 && zweiSerien > eineSerie, eineSerie + " / " + zweiSerien);
                // The preview image is made at the size of the picture box.
                Assert.Equal(form.Picture.Size, form.Picture.Image.Size);
            });
        }

        [Fact]
        public void ScheibenSetup_NachDemSchliessenZeigtDieVorschauDieGeaenderteScheibe()
        {
            RegistryUtils.Schreiben(Konstanten.WETTKAMPF_LAST_WETTKAMPF, Wettkampf);
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                form.Zoom = 100;
                Selektiere(form, 103);
                Assert.Equal(Color.LightGray.ToArgb(), ((Bitmap)form.Picture.Image).GetPixel(2, 2).ToArgb());
                Ui.Antworte(dialog =>
                {
                    // The setup dialog is given a red background colour through its label and
                    // closed with OK.
                    Ui.Control<Label>(dialog, "lblScheibenBackColor").BackColor = Color.Red;
                    Ui.Klick(dialog, "cmdOK");
                });
                Ui.Klick(form, "cmdScheibenSetup");
                // The preview corner was LightGray before and is red now, so the preview was
                // redrawn with the changed target.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)form.Picture.Image).GetPixel(2, 2).ToArgb());
                // After OK the main window takes input again and opens the dialog a second time.
                Assert.True(form.Enabled);
                bool zweitesMal = false;
                // On the second opening the handler records that it ran and leaves with Cancel.
                Ui.Antworte(dialog => { zweitesMal = true; Ui.Klick(dialog, "cmdCancel"); });
                Ui.Klick(form, "cmdScheibenSetup");
                Assert.True(zweitesMal);
            });
        }

        [Fact]
        public void AnzeigeAlsStandardUndLetzterWettkampf_KommenBeimNaechstenStartWieder()
        {
            Ui.Run(() =>
            {
                frmExportSchussbild erster = new frmExportSchussbild();
                erster.Show();
                // Nothing stored yet: the zoom is 100, each other choice the first entry of its list.
                Assert.Equal(100, erster.Zoom);
                Assert.Equal(100, erster.TransparenzRinge);
                Assert.Equal((int)ANZEIGE_HALTEPUNKT.MIT_HALTEPUNKT, erster.GewaehlteHaltePunktDarstellung);
                erster.GewaehlteScheibenDarstellung = (int)ANZEIGE_DARSTELLUNG.DARSTELLUNG_3D;
                erster.GewaehlteHaltePunktDarstellung = (int)ANZEIGE_HALTEPUNKT.NUR_HALTEPUNKT;
                erster.Zoom = 150;
                erster.GewaehlteRingDarstellung = (int)ANZEIGE_RINGE.ZENTRUM;
                erster.GewaehlteRingFarbenDarstellung = (int)ANZEIGE_FARBEN.RINGWERT;
                erster.TransparenzRinge = 50;
                erster.BestenSchussHervorheben = true;
                erster.BesterSchussFillColor = "Purple";
                // cmdStandard stores the display choices. The competition is set afterwards, and
                // the six rows in the second window show that closing the first one stored it,
                // since this test writes no competition itself.
                Ui.Klick(erster, "cmdStandard");
                erster.sWettkampf = Wettkampf;
                erster.Close();

                frmExportSchussbild zweiter = new frmExportSchussbild();
                zweiter.Show();
                Assert.Equal(6, Grid(zweiter).Rows.Count);
                Assert.Equal((int)ANZEIGE_DARSTELLUNG.DARSTELLUNG_3D, zweiter.GewaehlteScheibenDarstellung);
                Assert.Equal((int)ANZEIGE_HALTEPUNKT.NUR_HALTEPUNKT, zweiter.GewaehlteHaltePunktDarstellung);
                Assert.Equal(150, zweiter.Zoom);
                Assert.Equal((int)ANZEIGE_RINGE.ZENTRUM, zweiter.GewaehlteRingDarstellung);
                Assert.Equal((int)ANZEIGE_FARBEN.RINGWERT, zweiter.GewaehlteRingFarbenDarstellung);
                Assert.Equal(50, zweiter.TransparenzRinge);
                Assert.True(zweiter.BestenSchussHervorheben);
                Assert.Equal("Purple", zweiter.BesterSchussFillColor);
            });
        }

        [Fact]
        public void Zwischenablage_NimmtDasVorschaubild()
        {
            RegistryUtils.Schreiben(Konstanten.WETTKAMPF_LAST_WETTKAMPF, Wettkampf);
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                Selektiere(form, 101);
                // Text goes on the clipboard first, so an image found afterwards can only come
                // from the click.
                Clipboard.SetText("leer");
                Assert.False(Clipboard.ContainsImage());
                Ui.Klick(form, "cmdZwischenablage");
                Assert.True(Clipboard.ContainsImage());
            });
        }

        [Fact]
        public void BesterSchussFarbe_WirdGewaehltUndGezeichnet()
        {
            RegistryUtils.Schreiben(Konstanten.WETTKAMPF_LAST_WETTKAMPF, Wettkampf);
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                form.Zoom = 100;
                form.BestenSchussHervorheben = true;
                Selektiere(form, 103);
                // With highlighting on and no colour chosen yet, no pixel is Purple.
                Assert.Equal(0, Pixel(form.Picture.Image, Color.Purple));
                Ui.Antworte(dialog =>
                {
                    ColorDialog dlg = Ui.Feld<ColorDialog>(dialog, "owner");
                    // The colour dialog is answered by setting its selected colour panel and
                    // pressing OK.
                    Ui.Feld<Panel>(dlg, "selectedColorPanel").BackColor = Color.Purple;
                    Ui.Feld<Button>(dlg, "okButton").PerformClick();
                });
                Ui.Klick(form, "cmdBesterSchussFarbe");
                Assert.Equal("Purple", form.BesterSchussFillColor);
                // The chosen colour is kept by name and used in the redrawn preview.
                Assert.True(Pixel(form.Picture.Image, Color.Purple) > 0);
            });
        }

        [Fact]
        public void Hilfe_MeldetEineFehlendeDatei()
        {
            // The program folder points at the test folder, which holds no help file.
            RegistryUtils.Schreiben(Konstanten.WETTKAMPF_APP_EXE_PATH, Ordner);
            string titel = null;
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                // The message box's title is captured and the box is closed with OK.
                Ui.Antworte(dialog => { titel = dialog.Text; dialog.DialogResult = DialogResult.OK; });
                Ui.Klick(form, "cmdHilfe");
            });
            Assert.Equal("Keine Hilfe verfügbar!", titel);
        }

        [Fact]
        public void Hilfe_OeffnetDieVorhandeneDatei()
        {
            RegistryUtils.Schreiben(Konstanten.WETTKAMPF_APP_EXE_PATH, Ordner);
            // This time the help file exists in the program folder.
            File.WriteAllText(Path.Combine(Ordner, Konstanten.APP_HELP_FILE), "Hilfe");
            string protokoll = XdgOpenProtokoll();
            Ui.Run(() =>
            {
                frmExportSchussbild form = new frmExportSchussbild();
                form.Show();
                Ui.Klick(form, "cmdHilfe");
            });
            // The opener was handed the help file's full path.
            Assert.Equal(Path.Combine(Ordner, Konstanten.APP_HELP_FILE), Gelesen(protokoll));
        }
    }
}
