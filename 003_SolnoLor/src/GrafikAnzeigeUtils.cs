using System;
using System.Collections;
using System.Collections.Generic;

namespace SolnoLor
{
    /// <summary>
    /// Diese Klasse kümmert sich um die "Anzeige"-Optionen der Grafik. Sprich: Darstellung Farben, Schussoptik (Haltepunkte, Zentrierung, Ringe, Farben) und Export-Formate
    /// </summary>
    public class GrafikAnzeigeUtils
    {
        /// <summary>
        /// Liefert eine Liste mit der Auswahl der Optionen, wie die Scheibe dargestellt werden kann (2D oder 3D)
        /// </summary>
        /// <returns>Liste mit Anzeige-Optionen</returns>
        public static List<DictionaryEntry> AnzeigeDarstellungScheibeAuswahl()
        {
            // Each entry pairs the int value of the enum member (Key) with its display text
            // (Value). List order is the order shown to the user.
            List<DictionaryEntry> scheibenDarstellung = new List<DictionaryEntry>();

            scheibenDarstellung.Add(new DictionaryEntry(Convert.ToInt32(ANZEIGE_DARSTELLUNG.DARSTELLUNG_2D), "2D"));
            scheibenDarstellung.Add(new DictionaryEntry(Convert.ToInt32(ANZEIGE_DARSTELLUNG.DARSTELLUNG_3D), "3D"));

            return scheibenDarstellung;
        }


        /// <summary>
        /// Liefert eine Liste mit der Export-Formaten
        /// </summary>
        /// <returns>Liste mit Export-Formaten</returns>
        public static List<DictionaryEntry> ExportBildFormatAuswahl()
        {
            // Key is the int value of EXPORT_FORMAT. The letter in brackets is part of the display
            // text only.
            List<DictionaryEntry> exportFormatDarstellung = new List<DictionaryEntry>();

            exportFormatDarstellung.Add(new DictionaryEntry(Convert.ToInt32(EXPORT_FORMAT.JPG), "JPG (J)"));
            exportFormatDarstellung.Add(new DictionaryEntry(Convert.ToInt32(EXPORT_FORMAT.BMP), "BMP (B)"));
            exportFormatDarstellung.Add(new DictionaryEntry(Convert.ToInt32(EXPORT_FORMAT.GIF), "GIF (G)"));
            exportFormatDarstellung.Add(new DictionaryEntry(Convert.ToInt32(EXPORT_FORMAT.PNG), "PNG (P)"));
            exportFormatDarstellung.Add(new DictionaryEntry(Convert.ToInt32(EXPORT_FORMAT.TIFF), "TIFF (T)"));
            exportFormatDarstellung.Add(new DictionaryEntry(Convert.ToInt32(EXPORT_FORMAT.WMF), "WMF (V)"));

            return exportFormatDarstellung;
        }


        /// <summary>
        /// Liefert die Dateiendung für das jeweilige ExportFormat zurück
        /// </summary>
        /// <param name="format">Bild-Format</param>
        /// <returns>Dateiendung</returns>
        public static string ExportBildFormatDateiEndung(EXPORT_FORMAT format)
        {
            // A format not covered below returns the empty string. Callers appending this to a
            // file name then get a name with no extension.
            string endung = string.Empty;

            // The checks are independent, but at most one can match, so their order does not
            // matter.
            if (format == EXPORT_FORMAT.JPG)
                endung = ".jpg";
            if (EXPORT_FORMAT.GIF == format)
                endung = ".gif";
            if (EXPORT_FORMAT.PNG == format)
                endung = ".png";
            // TIFF maps to the three-letter extension ".tif", not ".tiff".
            if (EXPORT_FORMAT.TIFF == format)
                endung = ".tif";
            if (EXPORT_FORMAT.WMF == format)
                endung = ".wmf";
            if (EXPORT_FORMAT.BMP == format)
                endung = ".bmp";

            return endung;
        }


        /// <summary>
        /// Liefert eine Liste mit der Darstellungsoptionen, der Linien- Schussdarstellung
        /// </summary>
        /// <returns>Liste mit Optionen zur Darstellung des Schusses</returns>
        public static List<DictionaryEntry> AnzeigeLinienStaerkeAuswahl()
        {
            // Key is the line width level, 1 (finest) to 4 (thickest).
            return new List<DictionaryEntry>() {
                new DictionaryEntry(1, "sehr fein"),
                new DictionaryEntry(2, "fein"),
                new DictionaryEntry(3, "mittel"),
                new DictionaryEntry(4, "dick")
            };
        }

        /// <summary>
        /// Liefert eine Liste mit der Darstellungsoptionen, wie Zehner, KM oder Mikro angezeigt werden kann
        /// </summary>
        /// <returns>Liste mit Optionen zur Darstellung von Zehner, KM und Mikro</returns>
        public static List<DictionaryEntry> ZehnerAnzeigeAuswahl()
        {
            // Keys step down in tens from 100 to 10. The list is ordered by key, highest first.
            return new List<DictionaryEntry>() {
                new DictionaryEntry(100, "verdeckt"),
                new DictionaryEntry(90, "10er"),
                new DictionaryEntry(80, "KM"),
                new DictionaryEntry(70, "Mikro"),
                new DictionaryEntry(60, "Feld"),
                new DictionaryEntry(50, "100er"),
                new DictionaryEntry(40, "90er"),
                new DictionaryEntry(30, "80er"),
                new DictionaryEntry(20, "70er"),
                new DictionaryEntry(10, "Farbe")
            };
        }

        /// <summary>
        /// Liefert Prozentsätze von 300-50 und verdeckt für Darstellung der Grafik
        /// </summary>
        /// <returns>Liste voller Zoom-Faktoren</returns>
        public static List<DictionaryEntry> ZoomAnzeigeAuswahl()
        {
            // Key is the zoom in percent, matching ScheibeOptik.Zoom (100 = unscaled). The
            // "verdeckt" entry uses key 120 and sits between 125 and 100.
            return new List<DictionaryEntry>() {
                new DictionaryEntry(300,"300%"),
                new DictionaryEntry(250,"250%"),
                new DictionaryEntry(200,"200%"),
                new DictionaryEntry(150,"150%"),
                new DictionaryEntry(125,"125%"),
                new DictionaryEntry(120,"verdeckt"),
                new DictionaryEntry(100,"100%"),
                new DictionaryEntry(90,"90%"),
                new DictionaryEntry(50,"50%")
            };
        }

        /// <summary>
        /// Liefert eine Liste mit der Darstellungsoptionen, wie ein Ring dargestellt wird
        /// </summary>
        /// <returns>Liste der Winkel zum Anzeigen des Ringes (Normal 90 Grad, oder 45 Grad für die aktuell durchmesser reduzierten Ringe)</returns>
        public static List<DictionaryEntry> AnzeigeWinkelAuswahl()
        {
            // The key is the angle offset in degrees. Key 0 is labelled "90 Grad versatz".
            return new List<DictionaryEntry>() {
                new DictionaryEntry(0, "90 Grad versatz"),
                new DictionaryEntry(45, "45 Grad versatz"),
            };
        }

        /// <summary>
        /// Liefert eine Liste mit der Darstellungsoptinen, wie viele "Anschlag" Ringe (Scheibansatz) angezeigt werden sollen
        /// </summary>
        /// <returns>Liste bestehend aus 0,1,2 oder 3 "Anschlag" Ringen</returns>
        public static List<DictionaryEntry> AnzeigeScheibenAnschlagAuswahl()
        {
            // Keys 0 to 3, in the order shown.
            return new List<DictionaryEntry>() {
                new DictionaryEntry(0,"alle"),
                new DictionaryEntry(1,"ohne weisser Ring"),
                new DictionaryEntry(2,"gezählte Ringe"),
                new DictionaryEntry(3,"inkl. 11er .."),
            };
        }

        /// <summary>
        /// Liefert eine Liste mit der Darstellungsoptionen an, wie Ringe "formatiert" werden sollen
        /// </summary>
        /// <returns>Liste mit Optionen für die Art der Anzeige des Ringes</returns>
        public static List<DictionaryEntry> AnzeigeRingeOptikAuswahl()
        {
            // Keys are the int values of ANZEIGE_RINGE, so they must be cast back to that enum
            // when read.
            return new List<DictionaryEntry>() {
                new DictionaryEntry(Convert.ToInt32(ANZEIGE_RINGE.VOLL), "Ausfüllen"),
                new DictionaryEntry(Convert.ToInt32(ANZEIGE_RINGE.ZENTRUM), "Zentrumspunkt"),
                new DictionaryEntry(Convert.ToInt32(ANZEIGE_RINGE.RING), "Ring")
            };
        }

        /// <summary>
        /// Liefert eine Liste mit der Darstellungsoptinen wie Ringwerte dargestellt werden sollen
        /// </summary>
        /// <returns>Liste mit Optionen für die Art der Anzeige der Ringe</returns>
        public static List<DictionaryEntry> AnzeigeRingeFarbenOptikAuswahl()
        {
            // Keys are the int values of ANZEIGE_FARBEN.
            return new List<DictionaryEntry>() {
                new DictionaryEntry(Convert.ToInt32(ANZEIGE_FARBEN.UNI), "ohne Farben"),
                new DictionaryEntry(Convert.ToInt32(ANZEIGE_FARBEN.RINGWERT), "in Farbe")
            };
        }

        /// <summary>
        /// Liefert eine Liste mit der Darstellungsoptionen wie die "Mitte des Schusses" (Haltepunkt) dargestellt werden soll
        /// </summary>
        /// <returns>Liste mit Optionen für die Art der Anzeige des Haltepunktes (der berechneten Mitte eines Schusses)</returns>
        public static List<DictionaryEntry> AnzeigeHaltepunktOptikAuswahl()
        {
            // Keys are the int values of ANZEIGE_HALTEPUNKT.
            return new List<DictionaryEntry>() {
                new DictionaryEntry(Convert.ToInt32(ANZEIGE_HALTEPUNKT.MIT_HALTEPUNKT), "mit Haltepunkt"),
                new DictionaryEntry(Convert.ToInt32(ANZEIGE_HALTEPUNKT.NUR_HALTEPUNKT), "nur Haltepunkt"),
                new DictionaryEntry(Convert.ToInt32(ANZEIGE_HALTEPUNKT.OHNE_HALTEPUNKT), "ohne Haltepunkt")
            };
        }
    }
}
