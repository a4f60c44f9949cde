/*
 * Draws the LG target of the bundled template database onto bitmaps and checks single pixels at
 * points worked out from the hit coordinates. It then checks the picture export, the scaled mini
 * copy and the database access class. Hit coordinates are hundredths of a unit. Schuss(707, 707)
 * is 7.07 units along each axis, 10 units from the centre, which gives 100 + 7.07 × 3.2 ≈ 122.6
 * pixels on both axes. Each test gets its own temporary folder, created in the constructor and
 * deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using SolnoLor;
using WMGrafikBL;
using WMGrafikDB;
using WMGrafikDB.Model;
using Xunit;

namespace WMGrafik.Tests
{
    /// <summary>
    /// GrafikScheibe and ExportSchussBild with the template's air rifle target: 50 units across,
    /// so 3.2 pixels a unit in a 200 pixel square, centre at (100, 100).
    /// </summary>
    public class GrafikTests : IDisposable
    {
        /// <summary>
        /// Template database next to the test assembly. The test that changes data works on a copy,
        /// so the template stays the same for the others.
        /// </summary>
        private static readonly string Vorlage = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DatenbankVorlage", "WMScheibeSetup.sqlite");
        /// <summary>
        /// A Guid in the name keeps the folders of separate runs and test instances apart.
        /// </summary>
        private readonly string _ordner = Path.Combine(Path.GetTempPath(), "wmgrafik-" + Guid.NewGuid().ToString("N"));

        public GrafikTests()
        {
            Directory.CreateDirectory(_ordner);
        }

        public void Dispose()
        {
            // Recursive delete, so the files a test writes go with the folder.
            Directory.Delete(_ordner, true);
        }

        private static Treffer Schuss(double x, double y)
        {
            // Aktiv and Visible are set so the hit is drawn; the ring value plays no part in the
            // assertions.
            return new Treffer { X = x, Y = y, Ring = 10, Aktiv = true, Visible = true };
        }

        private static SchussOptik OhneHaltepunkt()
        {
            SchussOptik optik = new SchussOptik();
            // With no hold point, the only shot marks in the picture are the hits themselves.
            optik.SchussAktiv.AnzeigeHaltePunkt = ANZEIGE_HALTEPUNKT.OHNE_HALTEPUNKT;
            return optik;
        }

        private static Bitmap Zeichne(ANZEIGE_DARSTELLUNG ansicht, IList<Treffer> treffer, SchussOptik optik, long winkel = 0)
        {
            Bitmap bild = new Bitmap(200, 200);
            // The LG row is read from the template on every call; the display angle set next
            // changes only this object.
            Scheiben daten = new ZugriffDB(Vorlage).GebenErstenEintrag<Scheiben>(i => i.ScheibenKZ == "LG");
            daten.ScheibenAnzeigeWinkel = winkel;
            using (Graphics g = Graphics.FromImage(bild))
            {
                GrafikScheibe scheibe = new GrafikScheibe
                {
                    ScheibeGraphics = g,
                    ScheibeDaten = daten,
                    ScheibeOptik = new ScheibeOptik { Anzeige23D = ansicht },
                    ScheibeRectangle = new Rectangle(0, 0, 200, 200)
                };
                // The target and then the hits are drawn into the same Graphics, which is disposed
                // before the bitmap goes to the caller.
                scheibe.ZeichnenScheibe();
                scheibe.ZeichnenSchuss(treffer, optik);
            }
            return bild;
        }

        private static int Farbe(Bitmap bild, int x, int y)
        {
            // Compared as ARGB, because Color equality also compares names, and a pixel read back
            // never equals a named colour such as Color.White.
            return bild.GetPixel(x, y).ToArgb();
        }

        [Fact]
        public void Scheibe2D_RingeSpiegelUndTreffer()
        {
            // A hit 10 units out on the diagonal lies at (122.6, 122.6).
            Bitmap bild = Zeichne(ANZEIGE_DARSTELLUNG.DARSTELLUNG_2D, new[] { Schuss(707, 707) }, OhneHaltepunkt());
            // Corner (2,2) is outside the round target, in the background. (143,57) is white
            // outside the black area, and (80,80) is inside it.
            Assert.Equal(Color.LightGray.ToArgb(), Farbe(bild, 2, 2));
            Assert.Equal(Color.White.ToArgb(), Farbe(bild, 143, 57));
            Assert.Equal(Color.Black.ToArgb(), Farbe(bild, 80, 80));
            // (122,122) is the hit at 122.6 traced above.
            Assert.Equal(Color.DodgerBlue.ToArgb(), Farbe(bild, 122, 122));
        }

        [Fact]
        public void Scheibe3D_TrefferIstEinLochMitSchatten()
        {
            Bitmap bild = Zeichne(ANZEIGE_DARSTELLUNG.DARSTELLUNG_3D, new[] { Schuss(707, 707) }, OhneHaltepunkt());
            // The 3D view gives the same spots shaded colours: WhiteSmoke outside the black area
            // and DimGray for the hole.
            Assert.Equal(Color.WhiteSmoke.ToArgb(), Farbe(bild, 143, 57));
            Assert.Equal(Color.Black.ToArgb(), Farbe(bild, 80, 80));
            Assert.Equal(Color.DimGray.ToArgb(), Farbe(bild, 122, 122));

            // With the numbers turned by 45 degrees the hole and its shadow stay where the hit is.
            bild = Zeichne(ANZEIGE_DARSTELLUNG.DARSTELLUNG_3D, new[] { Schuss(707, 707) }, OhneHaltepunkt(), 45);
            Assert.Equal(Color.DimGray.ToArgb(), Farbe(bild, 2, 2));
            Assert.Equal(Color.DimGray.ToArgb(), Farbe(bild, 122, 122));
            Assert.Equal(Color.Black.ToArgb(), Farbe(bild, 129, 100));
        }

        [Fact]
        public void Haltepunkt_LiegtImMittelDerTreffer()
        {
            SchussOptik optik = new SchussOptik();
            optik.SchussAktiv.AnzeigeHaltePunkt = ANZEIGE_HALTEPUNKT.NUR_HALTEPUNKT;
            // Mean of the two hits: 10 units right of the centre, at (132, 100); form 4 is a cross with a ring.
            Bitmap bild = Zeichne(ANZEIGE_DARSTELLUNG.DARSTELLUNG_2D, new[] { Schuss(1000, 500), Schuss(1000, -500) }, optik);
            // Orange at (132,103) is the hold point mark close to the mean point.
            Assert.Equal(Color.Orange.ToArgb(), Farbe(bild, 132, 103));
            // The lower hit would lie at 100 + 5 × 3.2 = 116; with NUR_HALTEPUNKT it is not drawn
            // there.
            Assert.NotEqual(Color.DodgerBlue.ToArgb(), Farbe(bild, 132, 116));
        }

        [Fact]
        public void BesterSchuss_KleinsterAbstandZurMitteWirdHervorgehoben()
        {
            // c on the diagonal is 4.24 units from the centre, b on the axis 5.
            Treffer a = Schuss(300, 400), b = Schuss(500, 0), c = Schuss(-300, -300);
            SchussOptik optik = OhneHaltepunkt();
            optik.BestenSchussHervorheben = true;
            optik.BesterSchussColor = "Purple";

            Bitmap bild = Zeichne(ANZEIGE_DARSTELLUNG.DARSTELLUNG_2D, new[] { a, b, c }, optik);
            // a and b both lie 5 units out and c lies 4.24 units out, so only c is flagged.
            Assert.Equal(new[] { false, false, true }, new[] { a.BesterSchuss, b.BesterSchuss, c.BesterSchuss });
            // c lies at 100 − 3 × 3.2 = 90.4, so (90,90) shows the highlight colour. b lies at 100
            // + 5 × 3.2 = 116 and keeps the normal hit colour.
            Assert.Equal(Color.Purple.ToArgb(), Farbe(bild, 90, 90));
            Assert.Equal(Color.DodgerBlue.ToArgb(), Farbe(bild, 116, 100));

            // The shaded view shows only the best shot's hole and leaves the caller's shots active.
            bild = Zeichne(ANZEIGE_DARSTELLUNG.DARSTELLUNG_3D, new[] { a, b, c }, optik);
            Assert.Equal(Color.DimGray.ToArgb(), Farbe(bild, 90, 90));
            Assert.NotEqual(Color.DimGray.ToArgb(), Farbe(bild, 116, 100));
            Assert.Equal(new[] { true, true, true }, new[] { a.Aktiv, b.Aktiv, c.Aktiv });
        }

        [Fact]
        public void Export_SchreibtBildInFormatUndGroesse_MiniBildVerkleinert()
        {
            string datei = Path.Combine(_ordner, "bild.png");
            // sZielDatei names the file; format, width and height come from these options.
            ExportOptionen optionen = new ExportOptionen { ExportFormat = EXPORT_FORMAT.PNG, BreitePixel = 300, HoehePixel = 200, sZielDatei = datei };
            ExportSchussBild export = new ExportSchussBild { sSQLiteScheibenSetupDatei = Vorlage };

            // A single hit at the centre of a 300 by 200 picture lands at (150,100), checked
            // below.
            Assert.True(export.ExportSchussBildAlsPicture(new[] { Schuss(0, 0) }, "LG", optionen, new ScheibeOptik(), OhneHaltepunkt()));
            using (Bitmap bild = new Bitmap(datei))
            {
                Assert.Equal(new Size(300, 200), bild.Size);
                Assert.Equal(ImageFormat.Png.Guid, bild.RawFormat.Guid);
                Assert.Equal(Color.LightGray.ToArgb(), Farbe(bild, 2, 2));
                Assert.Equal(Color.DodgerBlue.ToArgb(), Farbe(bild, 150, 100));
            }

            string mini = Path.Combine(_ordner, "mini.png");
            // Factor 0.5 halves both sides of the saved file: 300 by 200 becomes 150 by 100.
            Assert.True(ExportSchussBild.ExportMiniBild(datei, mini, EXPORT_FORMAT.PNG, 0.5));
            using (Bitmap bild = new Bitmap(mini))
                Assert.Equal(new Size(150, 100), bild.Size);
        }

        [Fact]
        public void ZugriffDB_EinfuegenFindenAendernLoeschen()
        {
            string datei = Path.Combine(_ordner, "setup.sqlite");
            // A copy, so inserts and deletes never reach the template used by the other tests.
            File.Copy(Vorlage, datei);
            ZugriffDB db = new ZugriffDB(datei);
            // The template holds two targets, LG and LP, and no KK, so the lookup for KK returns
            // null.
            Assert.Equal(2, db.GebenAlleDaten<Scheiben>().Count);
            Assert.Equal("Luftpistole 10 m", db.GebenErstenEintrag<Scheiben>(i => i.ScheibenKZ == "LP").ScheibenName);
            Assert.Null(db.GebenErstenEintrag<Scheiben>(i => i.ScheibenKZ == "KK"));

            Scheiben neu = new Scheiben { ScheibenName = "Kleinkaliber", ScheibenKZ = "KK", ScheibeSpiegeln = true, ScheibenAnzRinge = 10, AenderungZeitpunkt = new DateTime(2026, 3, 14, 9, 30, 0) };
            db.Speichern(neu);
            // Saving a new object gives it an ID from the database, above the two template rows.
            Assert.True(neu.ID > 2);
            Scheiben gelesen = db.GebenErstenEintrag<Scheiben>(i => i.ID == neu.ID);
            Assert.Equal("KK", gelesen.ScheibenKZ);
            Assert.True(gelesen.ScheibeSpiegeln);
            Assert.Equal(10, gelesen.ScheibenAnzRinge);
            // A field left unset comes back as null, not as zero.
            Assert.Null(gelesen.ScheibenGesDurch);
            Assert.Equal(new DateTime(2026, 3, 14, 9, 30, 0), gelesen.AenderungZeitpunkt);

            // 154.4 has no exact float: it must come back as the double that was stored.
            gelesen.ScheibenGesDurch = 154.4;
            // Saving the read object again updates its row instead of adding one, so the count
            // stays at three.
            db.Speichern(gelesen);
            Assert.Equal(154.4, db.GebenErstenEintrag<Scheiben>(i => i.ID == neu.ID).ScheibenGesDurch);
            Assert.Equal(3, db.GebenAlleDaten<Scheiben>().Count);

            // Deleting through the object removes its row; the lookup returns null and the count
            // drops back to two.
            db.Loeschen(gelesen);
            Assert.Null(db.GebenErstenEintrag<Scheiben>(i => i.ID == neu.ID));
            Assert.Equal(2, db.GebenAlleDaten<Scheiben>().Count);
        }
    }
}
