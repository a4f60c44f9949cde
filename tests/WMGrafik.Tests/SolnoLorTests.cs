/*
 * Unit tests for the SolnoLor helpers: string to number and bool conversion, colour and font text
 * round trips, shot display options, DeepClone, and the export and selection lists. None of them
 * needs the UI thread or a database, so the class does not derive from ProgrammTest. The expected
 * values record how each helper treats empty, invalid and out-of-range input.
 */
using System.Drawing;
using SolnoLor;
using WMGrafikDB.Model;
using Xunit;

namespace WMGrafik.Tests
{
    public class SolnoLorTests
    {
        [Fact]
        public void NumericInteger_LeerIstNullTextIstNull()
        {
            // Empty text gives null while text that is not a number gives 0, so a missing value
            // and an invalid one can be told apart.
            Assert.Null("".NumericInteger());
            Assert.Equal(800, "800".NumericInteger());
            Assert.Equal(0, "abc".NumericInteger());
            // GetValueOrDefault lets a caller supply a fallback, here 10, for empty input.
            Assert.Equal(10, StringUtils.NumericInteger("").GetValueOrDefault(10));
        }

        [Fact]
        public void Ganzzahlen_UeberDem16BitBereich()
        {
            // Values above 32767 must come back whole from every variant, with no overflow through
            // a 16-bit type.
            Assert.Equal(40000, "40000".NumericInteger());
            Assert.Equal(40000, "40000".NumericIntegerFromKeyWithNullOrMinusEins());
            Assert.Equal(40000, "40000".NumericIntegerID());
            Assert.Equal(40000, "40000".NumericIntegerIDWithNullBeiMinusEins());
        }

        [Fact]
        public void ProzentToString_ZeigtDieZahlMitZweiStellen()
        {
            // The thread culture is switched to de-DE for the comma decimal separator and restored
            // in finally, so a failing assert cannot leave other tests on a changed culture.
            System.Globalization.CultureInfo bisher = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Assert.Equal("12,50 %", StringUtils.ProzentToString(12.5)); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = bisher; }
        }

        [Fact]
        public void NumericBool_NurLeerNullUndFalseSindFalsch()
        {
            Assert.False("".NumericBool());
            Assert.False("0".NumericBool());
            Assert.False("False".NumericBool());
            Assert.True("True".NumericBool());
            // Any nonzero number counts as true, not only 1.
            Assert.True("2".NumericBool());
        }

        [Fact]
        public void NumericLongUndDouble()
        {
            Assert.Null("".NumericLong());
            Assert.Equal(3L, "3".NumericLong());
            // Like NumericInteger, invalid text gives 0 and empty text gives null.
            Assert.Equal(0L, "fein".NumericLong());
            Assert.Equal(30.5, "30.5".NumericDouble());
        }

        [Fact]
        public void IsNumeric_PunkteUndGradZeichenZaehlenNicht()
        {
            // Thousands dots and a trailing degree sign do not stop a string from counting as
            // numeric.
            Assert.True("1.234,5".IsNumeric());
            Assert.True("90°".IsNumeric());
            Assert.False("abc".IsNumeric());
            Assert.False("".IsNumeric());
        }

        [Fact]
        public void MakeFileNameSave_EntferntUngueltigeZeichen()
        {
            // The slash and the NUL character are dropped without a replacement, so the parts
            // around them join up.
            Assert.Equal("12-HuberAnna-LG.png", "12-Huber/Anna\0-LG.png".MakeFileNameSave());
        }

        [Fact]
        public void Farben_AlsTextUndZurueck()
        {
            Assert.Equal("Red", ColorFontUtils.Color2String(Color.Red));
            Assert.Equal(Color.Red.ToArgb(), ColorFontUtils.ColorFromString("Red").ToArgb());
            Color eigene = Color.FromArgb(10, 20, 30);
            Assert.Equal(eigene, ColorFontUtils.ColorFromString(ColorFontUtils.Color2String(eigene)));
            // Three components separated by "(" are read as red, green and blue.
            Assert.Equal(eigene, ColorFontUtils.ColorFromString("10(20(30"));
            // Empty text gives White rather than an exception.
            Assert.Equal(Color.White, ColorFontUtils.ColorFromString(""));
            // The first argument sets the alpha of the named colour.
            Assert.Equal(128, ColorFontUtils.ColorFromString(128, "Red").A);
            Assert.Equal("Standard", ColorFontUtils.MitDefault("", "Standard"));
            Assert.Equal("Blau", ColorFontUtils.MitDefault("Blau", "Standard"));
        }

        [Fact]
        public void Schriften_AlsTextUndZurueck()
        {
            Font f = ColorFontUtils.FontsFromString(ColorFontUtils.Fonts2String(new Font("Arial", 12, FontStyle.Bold)));
            Assert.Equal(12, f.Size);
            Assert.True(f.Bold);
            // A null string gives a 10 pt default font.
            Font standard = ColorFontUtils.FontsFromString(null);
            Assert.Equal(10, standard.Size);
            // The short "name, size" form is also accepted.
            Assert.Equal(8, ColorFontUtils.FontsFromString("Arial, 8pt").Size);
        }

        [Fact]
        public void SchussOptik_InaktiveSchuesseUndTransparenz()
        {
            SchussOptik optik = new SchussOptik();
            Assert.Equal(ANZEIGE_RINGE.RING, optik.SchussInAktiv.AnzeigeRinge);
            Assert.Equal(ANZEIGE_FARBEN.UNI, optik.SchussInAktiv.AnzeigeFarben);
            // After the active shots are set to RING, UpdateAnzeigeVisibleNotVisible switches the
            // inactive shots from RING to ZENTRUM.
            optik.SchussAktiv.AnzeigeRinge = ANZEIGE_RINGE.RING;
            optik.UpdateAnzeigeVisibleNotVisible();
            Assert.Equal(ANZEIGE_RINGE.ZENTRUM, optik.SchussInAktiv.AnzeigeRinge);
            // Constructing with false makes inactive shots start as VOLL.
            Assert.Equal(ANZEIGE_RINGE.VOLL, new SchussOptik(false).SchussInAktiv.AnzeigeRinge);

            SchussAnzeigeVarianten v = new SchussAnzeigeVarianten();
            Assert.Equal(255, v.TransparenzSchuss);
            v.TransparenzSchuss = 20;
            // The percentage is stored on a 0 to 255 scale: 20 * 255 / 100 = 51.
            Assert.Equal(51, v.TransparenzSchuss);
            v.TransparenzSchuss = 101;
            // An out-of-range 101 gives 255, the same as the default.
            Assert.Equal(255, v.TransparenzSchuss);
        }

        [Fact]
        public void DeepClone_KopieIstUnabhaengig()
        {
            Scheiben original = new Scheiben { ScheibenName = "Luftgewehr", ScheibenGesDurch = 50 };
            Scheiben kopie = original.DeepClone();
            // Changing the copy's name leaves the original unchanged, while the other fields were
            // copied over.
            kopie.ScheibenName = "NEU_Luftgewehr";
            Assert.Equal("Luftgewehr", original.ScheibenName);
            Assert.Equal(50, kopie.ScheibenGesDurch);
        }

        [Fact]
        public void AuswahlListenUndDateiendungen()
        {
            Assert.Equal(".jpg", GrafikAnzeigeUtils.ExportBildFormatDateiEndung(EXPORT_FORMAT.JPG));
            Assert.Equal(".tif", GrafikAnzeigeUtils.ExportBildFormatDateiEndung(EXPORT_FORMAT.TIFF));
            // WORD has no image file extension and gives an empty string.
            Assert.Equal("", GrafikAnzeigeUtils.ExportBildFormatDateiEndung(EXPORT_FORMAT.WORD));
            Assert.Equal((int)ANZEIGE_HALTEPUNKT.OHNE_HALTEPUNKT, GrafikAnzeigeUtils.AnzeigeHaltepunktOptikAuswahl()[2].Key);
            // The zoom list has its 100 entry at index 6, and the Haltepunkt list has
            // OHNE_HALTEPUNKT at index 2.
            Assert.Equal(100, GrafikAnzeigeUtils.ZoomAnzeigeAuswahl()[6].Key);
        }
    }
}
