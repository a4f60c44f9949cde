/*
 * A serializable record with one settable property per column of the Scheiben table. ZugriffDB
 * loads and saves it by matching the class name to the table name and each property name to a
 * column name. Renaming a property therefore drops that column without notice when loading, and
 * makes saving fail on the unknown column.
 */
using System;

namespace WMGrafikDB.Model
{
    /// <summary>
    /// One target face of the setup database: geometry in target units (mm), colours and fonts as
    /// ColorFontUtils strings, line widths as keys of GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl.
    /// </summary>
    [Serializable]
    public class Scheiben
    {
        /// <summary>
        /// 0 marks an entry that is not stored yet: ZugriffDB.Speichern then inserts it and writes
        /// the ID that SQLite assigned back into this property. Any other value updates the row
        /// with that ID.
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// This is not nullable, and loading skips NULL values, so a NULL column leaves
        /// DateTime.MinValue. Saving always writes a value here, never NULL.
        /// </summary>
        public DateTime AenderungZeitpunkt { get; set; }
        public string AenderungUser { get; set; }
        public long? AenderungVersion { get; set; }
        public string ScheibenName { get; set; }
        public string ScheibenKZ { get; set; }
        /// <summary>
        /// Nullable numbers stay null when their column is NULL and are written back as NULL. Other
        /// values are converted to long with Convert.ChangeType under the invariant culture.
        /// </summary>
        public long? ScheibenAnzRinge { get; set; }
        public long? ScheibenRingAussen { get; set; }
        public long? ScheibenZahlenBis { get; set; }
        public long? ScheibenZahlenCenter { get; set; }
        public long? ScheibenAnzeigeWinkel { get; set; }
        public long? ScheibenAnschlag { get; set; }
        /// <summary>
        /// As with the timestamp, a NULL column loads as false.
        /// </summary>
        public bool ScheibeSpiegeln { get; set; }
        public double? ScheibenGesDurch { get; set; }
        public double? SpiegelDurch { get; set; }
        public double? ScheibenRingBreite { get; set; }
        public double? ScheibenDurch10er { get; set; }
        public double? ScheibenMoucheDurch { get; set; }
        public double? ScheibenTeilerfaktor { get; set; }
        public long? ScheibenTeilerManuell { get; set; }
        public string ScheibenBackColor { get; set; }
        public string ScheibenForeColor { get; set; }
        public string ScheibenBorderColor { get; set; }
        public long? ScheibenLineWidth { get; set; }
        public string ScheibenFont { get; set; }
        public string ScheibenFontColor { get; set; }
        public string SpiegelForeColor { get; set; }
        public string SpiegelBorderColor { get; set; }
        public string SpiegelFont { get; set; }
        public string SpiegelFontColor { get; set; }
        /// <summary>
        /// The 3D properties repeat the 2D colours, fonts and line width one for one, so a change
        /// to one set usually needs the same change in the other.
        /// </summary>
        public string ScheibenBackColor3D { get; set; }
        public string ScheibenForeColor3D { get; set; }
        public string ScheibenBorderColor3D { get; set; }
        public long? ScheibenLineWidth3D { get; set; }
        public string ScheibenFont3D { get; set; }
        public string ScheibenFontColor3D { get; set; }
        public string SpiegelForeColor3D { get; set; }
        public string SpiegelBorderColor3D { get; set; }
        public string SpiegelFont3D { get; set; }
        public string SpiegelFontColor3D { get; set; }
        public double? EinschussDurchmesser { get; set; }
        public string EinschussFillColor { get; set; }
        public string EinschussBorderColor { get; set; }
        public long? EinschussLineWidth { get; set; }
        public string Einschuss10FillColor { get; set; }
        public string Einschuss10BorderColor { get; set; }
        public long? Einschuss10LineWidth { get; set; }
        public string Einschuss09FillColor { get; set; }
        public string Einschuss09BorderColor { get; set; }
        public long? Einschuss09LineWidth { get; set; }
        public string Einschuss08FillColor { get; set; }
        public string Einschuss08BorderColor { get; set; }
        public long? Einschuss08LineWidth { get; set; }
        public long? HaltepunktForm { get; set; }
        public long? HaltepunktDrawWidth { get; set; }
        public string HaltepunktFillColor { get; set; }
        public string HaltepunktBorderColor { get; set; }
        public double? HaltepunktDurchProz { get; set; }
        public double? TrefferzentrumDurchProz { get; set; }
        public long? TrefferzentrumDrawWidth { get; set; }
        public string TrefferzentrumColor { get; set; }
    }
}
