/*
 * Holds the names shared by settings, file handling and the loading of the competition database.
 * These are the registry value names for export and display settings, folder and file names, and
 * the Jet SQL text that reads series, hits and the date range. Some SQL strings are fragments:
 * LADE_SQL_Treffer ends in "= " and needs a target ID after it, and LADE_SQL_Scheibe_ID has no
 * ORDER BY, which ORDERBY_KEINE_ID_TREFFER supplies.
 */
using System.IO;

namespace SolnoLor
{
    /// <summary>
    /// Registry keys, folder names and the SQL of the competition database.
    /// </summary>
    public static class Konstanten
    {
        // Registry: export settings, written by the export settings dialog
        public const string EXPORT_SONSTIGE_PFAD = "ExportPfad";
        /// <summary>
        /// The registry holds the value strings, not the constant names, and these often differ.
        /// Changing a value string orphans any setting already stored under the old one.
        /// </summary>
        public const string EXPORT_SONSTIGE_EXPORT_FORMAT_B = "ExportBildFormat";
        public const string EXPORT_SONSTIGE_EXPORT_BREITE = "ExportPixelBreite";
        public const string EXPORT_SONSTIGE_EXPORT_HOEHE = "ExportPixelHoehe";
        public const string EXPORT_SONSTIGE_SCHABLONE_ANGELEGT = "ExportErstellMethode";
        public const string EXPORT_SONSTIGE_MINIMIERT_A = "ExportMiniBild";
        public const string EXPORT_SONSTIGE_MINIMIERT_F = "ExportMiniBildZoom";
        public const string EXPORT_SONSTIGE_ORDNER_A = "ExportPfadNameWettkampf";
        public const string EXPORT_SONSTIGE_SEPARATOR = "ExportNameTrennzeichen";
        public const string EXPORT_SONSTIGE_INCL_STNR = "ExportNameStartnummer";
        public const string EXPORT_SONSTIGE_INCL_NUMM = "ExportNameSchuetze";
        public const string EXPORT_SONSTIGE_INCL_DISZ = "ExportNameVerein";
        public const string EXPORT_SONSTIGE_INCL_BART = "ExportNameWettkampf";

        // Registry: display settings of the main window
        public const string ANZEIGE_DARSTELLUNG_SCHEIBE = "AnzeigeDarstellungScheibe";
        public const string ANZEIGE_DARSTELLUNG_HALTEPUNKT = "AnzeigeDarstellungHaltepunkt";
        public const string ANZEIGE_DARSTELLUNG_ZOOM = "AnzeigeDarstellungZoom";
        public const string ANZEIGE_DARSTELLUNG_RINGE = "AnzeigeDarstellungRinge";
        public const string ANZEIGE_FARBEN_RINGE = "AnzeigeFarbenRinge";
        public const string ANZEIGE_FARBEN_TRANSPARENT = "AnzeigeFarbenTransparent";
        public const string SCHUSSBILD_BESTEN_SCHUSS_HERVORHEBEN = "SchussbildBestenSchussHervorheben";
        public const string SCHUSSBILD_BESTER_SCHUSS_FARBE = "SchussbildBesterSchussFarbe";
        public const string WETTKAMPF_LAST_WETTKAMPF = "LetzterWettkampf";
        public const string WETTKAMPF_APP_EXE_PATH = "WettkampfAppExePfad";

        // Files and folders
        public const string APP_HELP_FILE = "Hilfe.pdf";
        public const string COMMAND_OPEN_FILE = "open";
        /// <summary>
        /// This is in the FileDialog.Filter form "description|pattern", one pair here.
        /// </summary>
        public const string WETTKAMPF_SUCHE_FILTER = "Wettkampf-Datenbank (*.mdb)|*.mdb";
        public const string ORDNER_SCHUESZSCHABLONEN = "Schussschablonen";
        public const string ORDNER_SCHUESZMINI = "Schussminibilder";
        /// <summary>
        /// '/' is not allowed in a file name on either Windows or Unix.
        /// </summary>
        public const string SYMBOL_UNERLAUBT_IN_DATEINAME = "/";
        /// <summary>
        /// The platform's folder separator: the export path goes to Bitmap.Save unmapped.
        /// </summary>
        public static readonly string ORDNER_BACKSLACH = Path.DirectorySeparatorChar.ToString();

        // Competition database (Jet)
        public const string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        public const string TABLE_SCHUETZENSERIEN = "SchuetzenSerien";
        public const string TABLE_TREFFER = "Treffer";
        public const string TABLE_PERFORMANCEDATEN = "Performancedaten";
        public const string TABLE_PERFORMANCEMINMAX = "PerformanceMinMax";

        /// <summary>
        /// These are the column aliases returned by LADE_SQL_SchuetzenSerien. STARTNR is the
        /// trimmed STARTNUMMER, and the target ID is read from RESERVE_1, the column that the join
        /// matches against GrafikScheibenID.
        /// </summary>
        public const string FELD_CSV_STARTNUMMER = "STARTNR";
        public const string FELD_CSV_VON_DATUM = "VON_DATUM";
        public const string FELD_CSV_WAFFENNUMMER = "WAFFENNUMMER";
        public const string FELD_CSV_DISZIPLIN = "DISZIPLIN";
        public const string FELD_CSV_WAFFENART = "WAFFENART";
        public const string FELD_CSV_SCHEIBENID = "RESERVE_1";
        /// <summary>
        /// X, Y and RING are the columns selected by LADE_SQL_Treffer and LADE_SQL_Scheibe_ID.
        /// </summary>
        public const string FELD_TREFFER_X = "X";
        public const string FELD_TREFFER_Y = "Y";
        public const string FELD_TREFFER_RING = "RING";

        /// <summary>
        /// The inner join keeps only Performance rows whose RESERVE_1 equals the GrafikScheibenID
        /// of some series row. A performance row without a series is left out of every query built
        /// on it.
        /// </summary>
        public const string FROM_PERFORMANCE = "FROM Performance AS S INNER JOIN SchuetzenSerien AS SS ON S.RESERVE_1 = SS.GrafikScheibenID";
        public const string LADE_SQL_SchuetzenSerien = "SELECT Trim(SS.STARTNUMMER) AS STARTNR, SS.NAME, S.VON_DATUM, SS.WAFFENNUMMER, S.DISZIPLIN, S.WAFFENART, S.RESERVE_1 "
                                                      + FROM_PERFORMANCE + " ORDER BY SS.STARTNUMMER, S.VON_DATUM, S.RESERVE_1";
        /// <summary>
        /// The query has no ORDER BY, so hits for one target come in whatever order Jet returns.
        /// </summary>
        public const string LADE_SQL_Treffer = "SELECT T.X, T.Y, T.RING FROM Treffer AS T WHERE T.FK_GrafikScheibenID = ";
        public const string LADE_SQL_Scheibe_ID = "SELECT T.FK_GrafikScheibenID, T.X, T.Y, T.RING FROM Treffer AS T";
        /// <summary>
        /// This groups hits by target and keeps shot order within each target.
        /// </summary>
        public const string ORDERBY_KEINE_ID_TREFFER = "ORDER BY T.FK_GrafikScheibenID, T.SCHUSS";
        /// <summary>
        /// The aggregates always give exactly one row. On an empty Performance table both dates are
        /// NULL.
        /// </summary>
        public const string LADE_SQL_Performance_Min_Max = "SELECT MIN(S.VON_DATUM) AS MIN_DATUM, MAX(S.VON_DATUM) AS MAX_DATUM FROM Performance AS S";
    }
}
