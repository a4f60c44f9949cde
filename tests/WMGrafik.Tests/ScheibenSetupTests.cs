/*
 * Tests the target setup dialog by changing its controls and clicking its buttons on the shared UI
 * thread inside Ui.Run, then reading the saved Scheiben records back from the test's own setup
 * database. As the assertions show, each test starts with two targets, "LG" first and "LP" second.
 * Confirmation windows are answered in advance with Ui.Antworte, just before the click that opens
 * them. Some checks are made after Ui.Run returns, when every form has been disposed, so they can
 * only pass if the data reached the file.
 */
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WMGrafikClient;
using WMGrafikDB;
using WMGrafikDB.Model;
using Xunit;

namespace WMGrafik.Tests
{
    public class ScheibenSetupTests : ProgrammTest
    {
        /// <summary>
        /// Opens a fresh ZugriffDB on SetupDatei and reads every Scheiben row, so asserts see what
        /// was written to disk and not what the dialog still holds; the tests index the result by
        /// position and so rely on the order it returns.
        /// </summary>
        private Scheiben[] Gespeichert()
        {
            return new ZugriffDB(SetupDatei).GebenAlleDaten<Scheiben>().ToArray();
        }

        /// <summary>
        /// Combo items are DictionaryEntry values with int keys; this selects the entry whose key
        /// matches, and First throws InvalidOperationException if no entry has that key.
        /// </summary>
        private static void WaehleSchluessel(ComboBox cmb, int key)
        {
            cmb.SelectedItem = cmb.Items.Cast<DictionaryEntry>().First(i => (int)i.Key == key);
        }

        [Fact]
        public void Uebernehmen_SpeichertDieFelder_AbbrechenVerwirft()
        {
            Ui.Run(() =>
            {
                frmScheibenSetup dialog = new frmScheibenSetup();
                dialog.Show();
                // A new dialog shows the first stored target, "LG".
                Assert.Equal("Luftgewehr 10 m", Ui.Control<TextBox>(dialog, "txtScheibenName").Text);
                Ui.Control<TextBox>(dialog, "txtScheibenName").Text = "Luftgewehr neu";
                Ui.Control<TextBox>(dialog, "txtScheibenGesDurch").Text = "60";
                Ui.Control<CheckBox>(dialog, "chkScheibeSpiegeln").Checked = true;
                // The dialog takes the chosen colour from the label's BackColor, so setting it
                // here stands for picking a colour.
                Ui.Control<Label>(dialog, "lblScheibenBorderColor").BackColor = Color.Red;
                WaehleSchluessel(Ui.Control<ComboBox>(dialog, "cmbScheibenLineWidth3D"), 3);
                WaehleSchluessel(Ui.Control<ComboBox>(dialog, "cmbScheibenAnschlag"), 2);
                Ui.Klick(dialog, "cmdUebernehmen");

                // A second dialog loads from storage again, so its values prove what Uebernehmen
                // wrote.
                frmScheibenSetup wieder = new frmScheibenSetup();
                wieder.Show();
                Assert.Equal("Luftgewehr neu", wieder.ScheibenName);
                Assert.Equal(60, wieder.ScheibenGesDurch);
                // Colours are stored by name, so Color.Red comes back as "Red".
                Assert.Equal("Red", wieder.ScheibenBorderColor);
                Assert.Equal(3, wieder.ScheibenLineWidth3D.Key);
                // This change is followed by Cancel; the name asserted after Ui.Run is still
                // "Luftgewehr neu", so Cancel discards it.
                Ui.Control<TextBox>(wieder, "txtScheibenName").Text = "verworfen";
                Ui.Klick(wieder, "cmdCancel");
            });
            Scheiben lg = Gespeichert()[0];
            Assert.Equal("Luftgewehr neu", lg.ScheibenName);
            Assert.True(lg.ScheibeSpiegeln);
            Assert.Equal(2, lg.ScheibenAnschlag);
            Assert.Equal(3, lg.ScheibenLineWidth3D);
            // The background colour was never touched and keeps its stored value.
            Assert.Equal("LightGray", lg.ScheibenBackColor);
        }

        [Fact]
        public void Neu_SpeichertEineKopieMitNeuemNamen()
        {
            Ui.Run(() =>
            {
                frmScheibenSetup dialog = new frmScheibenSetup();
                dialog.Show();
                // cmdNeu saves a copy of the selected target, so the list grows from 2 to 3
                // entries.
                Ui.Klick(dialog, "cmdNeu");
                Assert.Equal(3, Ui.Control<ListBox>(dialog, "lstScheibenAuswahl").Items.Count);
            });
            Scheiben[] alle = Gespeichert();
            // The copy is appended last with "NEU_" in front of the source name, and it keeps the
            // source's other fields, such as ScheibenKZ and SpiegelDurch.
            Assert.Equal(new[] { "Luftgewehr 10 m", "Luftpistole 10 m", "NEU_Luftgewehr 10 m" }, alle.Select(s => s.ScheibenName));
            Assert.Equal("LG", alle[2].ScheibenKZ);
            Assert.Equal(alle[0].SpiegelDurch, alle[2].SpiegelDurch);
        }

        [Fact]
        public void Loeschen_EntferntDieGewaehlteScheibeNachJa()
        {
            Ui.Run(() =>
            {
                frmScheibenSetup dialog = new frmScheibenSetup();
                dialog.Show();
                // Selecting the second entry loads "LP" into the dialog.
                Ui.Control<ListBox>(dialog, "lstScheibenAuswahl").SelectedIndex = 1;
                Assert.Equal("LP", dialog.ScheibenKZ);
                // Answering No closes the confirmation window without deleting anything, so both
                // rows remain.
                Ui.Antworte(DialogResult.No);
                Ui.Klick(dialog, "cmdDelete");
                Assert.Equal(2, Gespeichert().Length);
                Ui.Antworte(DialogResult.Yes);
                Ui.Klick(dialog, "cmdDelete");
                // After the delete the dialog falls back to the remaining target.
                Assert.Equal("LG", dialog.ScheibenKZ);
            });
            Assert.Equal(new[] { "LG" }, Gespeichert().Select(s => s.ScheibenKZ));
        }

        /// <summary>
        /// Selects the tab before the click because Button.PerformClick does nothing when the
        /// button cannot be selected, as it cannot on a hidden tab; the Yes is registered first so
        /// that the confirmation window opened by the click is answered.
        /// </summary>
        private static void FuerAlle(frmScheibenSetup dialog, string tab, string button)
        {
            Ui.Control<TabControl>(dialog, "tabControl1").SelectedTab = Ui.Control<TabPage>(dialog, tab);
            Ui.Antworte(DialogResult.Yes);
            Ui.Klick(dialog, button);
        }

        [Fact]
        public void FarbenFuerAlle_SpeichertJedeGruppeInJedeScheibe()
        {
            Ui.Run(() =>
            {
                frmScheibenSetup dialog = new frmScheibenSetup();
                dialog.Show();
                Ui.Control<Label>(dialog, "lblEinschussFillColor").BackColor = Color.Purple;
                Ui.Control<Label>(dialog, "lblEinschuss10BorderColor").BackColor = Color.Orange;
                WaehleSchluessel(Ui.Control<ComboBox>(dialog, "cmbEinschuss10LineWidth"), 4);
                Ui.Control<Label>(dialog, "lblScheibenForeColor").BackColor = Color.Beige;
                Ui.Control<Label>(dialog, "lblSpiegelBorderColor").BackColor = Color.Teal;
                Ui.Control<Label>(dialog, "lblHaltepunktBorderColor").BackColor = Color.Navy;
                Ui.Control<Label>(dialog, "lblTrefferzentrumColor").BackColor = Color.Maroon;
                // The changed name must not be saved: the last assertion shows that the "for all"
                // buttons write only their own group of fields.
                Ui.Control<TextBox>(dialog, "txtScheibenName").Text = "nicht gespeichert";
                FuerAlle(dialog, "tabSchuss", "cmdAllColorSchuss");
                FuerAlle(dialog, "tabFarben2D", "cmdAllColorScheibe");
                FuerAlle(dialog, "tabFarben2D", "cmdAllColorSpiegel");
                FuerAlle(dialog, "tabHaltepunkt", "cmdAllHaltepunkt");
                FuerAlle(dialog, "tabHaltepunkt", "cmdAllTrefferzentrum");
            });
            Scheiben[] alle = Gespeichert();
            Assert.All(alle, s => Assert.Equal("Purple", s.EinschussFillColor));
            Assert.All(alle, s => Assert.Equal("Orange", s.Einschuss10BorderColor));
            Assert.All(alle, s => Assert.Equal(4, s.Einschuss10LineWidth));
            Assert.All(alle, s => Assert.Equal("Beige", s.ScheibenForeColor));
            Assert.All(alle, s => Assert.Equal("Teal", s.SpiegelBorderColor));
            Assert.All(alle, s => Assert.Equal("Navy", s.HaltepunktBorderColor));
            Assert.All(alle, s => Assert.Equal("Maroon", s.TrefferzentrumColor));
            Assert.Equal(new[] { "Luftgewehr 10 m", "Luftpistole 10 m" }, alle.Select(s => s.ScheibenName));
        }

        [Fact]
        public void Vorschau_ZeichnetScheibeUndProbeschuesse_ZoomZurueckAuf100()
        {
            Ui.Run(() =>
            {
                frmScheibenSetup dialog = new frmScheibenSetup();
                dialog.Show();
                PictureBox pic = Ui.Control<PictureBox>(dialog, "picScheibe");
                TrackBar zoom = Ui.Control<TrackBar>(dialog, "sliderZoom");
                // Moving the slider updates the percent label at once.
                zoom.Value = 200;
                Assert.Equal("200 %", Ui.Control<Label>(dialog, "lblZoomProzent").Text);
                // A click on the percent label.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Control<Label>(dialog, "lblZoomProzent"), new object[] { System.EventArgs.Empty });
                Assert.Equal(100, zoom.Value);

                // Renders the picture box, border included, into a bitmap of its full size so that
                // single pixels can be checked.
                Bitmap bild = new Bitmap(pic.Width, pic.Height);
                pic.DrawToBitmap(bild, new Rectangle(Point.Empty, pic.Size));
                // Background, white ring area, black mirror and the ten at the centre, hit in blue.
                Assert.Equal(Color.LightGray.ToArgb(), bild.GetPixel(5, 5).ToArgb());
                // This is the centre of the client area plus half the border width, because the
                // bitmap includes the border; with Width 404 and ClientSize.Width 400 it is 200 +
                // 2 = 202.
                int mitte = pic.ClientSize.Width / 2 + (pic.Width - pic.ClientSize.Width) / 2;
                // Scales target units to pixels using 80 % of the client width over 50 units; with
                // a client width of 400 that gives 400 * 0.8 / 50 = 6.4.
                float faktor = pic.ClientSize.Width * 0.8f / 50;
                // With faktor 6.4 this samples 128 pixels right of and 51 pixels below the centre,
                // since (int)(20 * 6.4) = 128 and (int)(8 * 6.4) = 51.
                Assert.Equal(Color.White.ToArgb(), bild.GetPixel(mitte + (int)(20 * faktor), mitte + (int)(8 * faktor)).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bild.GetPixel(mitte - (int)(6.5 * faktor), mitte - (int)(6.5 * faktor)).ToArgb());
                Assert.Equal(Color.DodgerBlue.ToArgb(), bild.GetPixel(mitte + (int)(0.15 * faktor), mitte - (int)(0.8 * faktor)).ToArgb());
            });
        }
    }
}
