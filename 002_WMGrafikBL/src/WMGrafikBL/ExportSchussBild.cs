/*
 * Draws a target with its hits into an in-memory bitmap and saves it in a chosen image format, and
 * can also save a scaled-down copy of an existing image file. ExportSchussBildAlsPicture reads the
 * target data from the SQLite setup file named by sSQLiteScheibenSetupDatei, so that property must
 * be set before the call. It gives GrafikScheibe a Graphics drawn on the bitmap, which draws the
 * target first and then the shots. If no destination file is given, GetTempDateiNamen makes a temp
 * path with the format's extension. ExportMiniBild works on files alone and shares no state with
 * the instance.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using SolnoLor;

using WMGrafikDB;
using WMGrafikDB.Model;


namespace WMGrafikBL
{
    public class ExportSchussBild
    {
        /// <summary>
        /// Starts empty and is passed unchanged to ZugriffDB on every export, so it must hold the
        /// setup file path first.
        /// </summary>
        private string _sSQLiteScheibenSetupDatei = "";
        public string sSQLiteScheibenSetupDatei
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _sSQLiteScheibenSetupDatei; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _sSQLiteScheibenSetupDatei = value; }
        }

        /// <summary>
        /// Export Schussbild als Bitmap / JPEG
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExportSchussBildAlsPicture(IList<WMGrafikDB.Model.Treffer> trefferListe, String sWaffenTyp, ExportOptionen exportOptionen, ScheibeOptik scheibeOptik, SchussOptik schussOptik)
        {

            // Only an exactly empty string is replaced, so a null target name is not.
            if (exportOptionen.sZielDatei == string.Empty) exportOptionen.sZielDatei = GetTempDateiNamen(exportOptionen);

            // 24 bits per pixel with no alpha channel, sized from the export options, so 800 and
            // 600 give an 800 x 600 image.
            Bitmap bmpImageZiel = new Bitmap(exportOptionen.BreitePixel, exportOptionen.HoehePixel,PixelFormat.Format24bppRgb);

            Graphics grafikflaeche = Graphics.FromImage(bmpImageZiel);

            GrafikScheibe grafikScheibe = new GrafikScheibe();

            // Lese Scheiben Daten aus SQlite Datenbank
            ZugriffDB scheibenDB = new ZugriffDB(_sSQLiteScheibenSetupDatei); ;
            
            // Wird benötigt zum Zeichnen der Scheibe
            grafikScheibe.ScheibeGraphics  = grafikflaeche;

            // The drawing rectangle starts at the origin and covers the whole bitmap, so the
            // target fills the image, and the rectangle is also written back into the options.
            exportOptionen.PositionRechteck = new Rectangle(0, 0, exportOptionen.BreitePixel, exportOptionen.HoehePixel);

            grafikScheibe.ScheibeRectangle = exportOptionen.PositionRechteck;

            // Uses the first target record whose ScheibenKZ equals the weapon type string.
            grafikScheibe.ScheibeDaten = scheibenDB.GebenErstenEintrag<Scheiben>(i => i.ScheibenKZ == sWaffenTyp);

            grafikScheibe.ScheibeOptik = scheibeOptik;

            grafikScheibe.SchussOptik = schussOptik;

            // The target is drawn before the shots so that the hits appear on top of it.
            grafikScheibe.ZeichnenScheibe();

            grafikScheibe.ZeichnenSchuss(trefferListe, schussOptik);

            // A format value not listed falls to default, in which case no file is written.
            switch (exportOptionen.ExportFormat)
            {
                case EXPORT_FORMAT.BMP:
                    bmpImageZiel.Save(exportOptionen.sZielDatei, ImageFormat.Bmp);
                    break;
                case EXPORT_FORMAT.JPG:
                    bmpImageZiel.Save(exportOptionen.sZielDatei, ImageFormat.Jpeg);
                    break;
                case EXPORT_FORMAT.PNG:
                    bmpImageZiel.Save(exportOptionen.sZielDatei, ImageFormat.Png);
                    break;
                case EXPORT_FORMAT.GIF:
                    bmpImageZiel.Save(exportOptionen.sZielDatei, ImageFormat.Gif);
                    break;
                case EXPORT_FORMAT.TIFF:
                    bmpImageZiel.Save(exportOptionen.sZielDatei, ImageFormat.Tiff);
                    break;
                case EXPORT_FORMAT.WMF:
                    bmpImageZiel.Save(exportOptionen.sZielDatei, ImageFormat.Wmf);
                    break;
                default:
                    break;
            }

            // The Graphics is released before the bitmap it draws on.
            grafikflaeche.Dispose();
            bmpImageZiel.Dispose();
            return true;
        }

        /// <summary>
        /// Liefert einen temporären Dateinamen mit der Endung des Exportformats
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static String GetTempDateiNamen(ExportOptionen exportOptionen)
        {
            String sReturn = string.Empty;
            // .bmp stays the extension when the format matches no case.
            string sExtension=".bmp";
            
            switch (exportOptionen.ExportFormat)
            {
                case EXPORT_FORMAT.BMP:
                    sExtension   = ".bmp";
                    break;
                case EXPORT_FORMAT.JPG:
                    sExtension = ".jpeg";
                    break;
                case EXPORT_FORMAT.PNG:
                    sExtension = ".png";
                    break;
                case EXPORT_FORMAT.GIF:
                    sExtension = ".gif";
                    break;
                case EXPORT_FORMAT.TIFF:
                    sExtension = ".tiff";
                    break;
                case EXPORT_FORMAT.WMF:
                    sExtension = ".wmf";
                    break;
                default:
                    break;
            }

            // GetTempFileName creates an empty, uniquely named file in the temp folder, and it is
            // deleted at once so that only its name is used.
            sReturn = Path.GetTempFileName();
            File.Delete(sReturn);

            FileInfo f = new FileInfo(sReturn);
            // Swaps the .tmp extension for the format's own, so tmpA1.tmp becomes tmpA1.png for
            // PNG, and joins the folder back on with a backslash.
            sReturn = f.DirectoryName + @"\" + f.Name.Replace(f.Extension, sExtension);

            return sReturn;
        }

        /// <summary>
        /// Methode um ein Bild um einen definierten Faktor zu verkleinern
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ExportMiniBild(string sGrossBildDateiname, string sMiniBildDateiname, EXPORT_FORMAT exportFormat, double bildFaktor)
        {

            // The second argument tells the bitmap to apply the colour correction data embedded in
            // the file, and the file stays locked until imgGross is disposed.
            Image imgGross = new Bitmap(sGrossBildDateiname, true);
            
            // The new height is the height times the factor, and dFaktorH works out to bildFaktor
            // again, so the width shrinks by the same factor and the aspect ratio is kept. For
            // example, 800 x 600 at 0.25 gives height 150 and width 200.
            double dNeueHoehe = imgGross.Height * bildFaktor;
            double dFaktorH = dNeueHoehe / imgGross.Height;
            // Convert.ToInt32 rounds to the nearest integer and sends halves to the even one, so
            // 12.5 becomes 12.
            int iNeueBreite = Convert.ToInt32(dFaktorH * imgGross.Width);

            // This constructor draws the source image scaled onto a new bitmap of the given size.
            Image imgMini = new Bitmap(imgGross, iNeueBreite, Convert.ToInt32(dNeueHoehe));

            switch (exportFormat)
            {
                case EXPORT_FORMAT.BMP:
                    imgMini.Save(sMiniBildDateiname, ImageFormat.Bmp);
                    break;
                case EXPORT_FORMAT.JPG:
                    imgMini.Save(sMiniBildDateiname, ImageFormat.Jpeg);
                    break;
                case EXPORT_FORMAT.PNG:
                    imgMini.Save(sMiniBildDateiname, ImageFormat.Png);
                    break;
                case EXPORT_FORMAT.GIF:
                    imgMini.Save(sMiniBildDateiname, ImageFormat.Gif);
                    break;
                case EXPORT_FORMAT.TIFF:
                    imgMini.Save(sMiniBildDateiname, ImageFormat.Tiff);
                    break;
                case EXPORT_FORMAT.WMF:
                    imgMini.Save(sMiniBildDateiname, ImageFormat.Wmf);
                    break;
                default:
                    break;
            }

            // The mini image is released first, and disposing imgGross then frees the lock on the
            // source file.
            imgMini.Dispose();
            imgGross.Dispose();

            // Returns true whenever no exception occurs, including when the format matched no case
            // and nothing was saved.
            return true;


        }
    }
}
