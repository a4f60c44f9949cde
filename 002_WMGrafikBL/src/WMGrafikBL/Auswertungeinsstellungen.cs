/*
 * Holds the settings for one evaluation run as a value type. These are group or single evaluation,
 * export format, result type, report and competition file names, target databases, the drawing
 * object for the target, the hits being shown and the look of the shots. It has no logic of its
 * own, and each property only reads or writes its backing field. Since it is a struct, assigning
 * or passing it copies every field, but the hit list is held by reference, so all copies share one
 * list.
 */
using System.Collections.Generic;

using System.Runtime.CompilerServices;

using SolnoLor;

using WMGrafikDB;
using WMGrafikDB.Model;

namespace WMGrafikBL
{
    /// <summary>
    /// In a default instance the four strings and the hit list are null and the enums sit at their
    /// zero value. Setting a property on a copy, such as one handed back by another property,
    /// leaves the original unchanged.
    /// </summary>
    public struct Auswertungeinsstellungen
    {

        // Gruppenauswertung oder Einzelauswertung
        private AUSWERTUNG_GRUPPE _auswertungsGruppe;
        public AUSWERTUNG_GRUPPE AuswertungGruppe
        {
            // NoInlining makes the JIT keep each accessor as a real call, and the same attribute
            // sits on every accessor in this struct.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _auswertungsGruppe; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _auswertungsGruppe = value; }
        }

        private EXPORT_FORMAT_ALT _exportFormat;
        /// <summary>
        /// Typed as EXPORT_FORMAT_ALT, a separate enum from the EXPORT_FORMAT that ExportSchussBild
        /// switches on, so a value from here cannot go there without a conversion.
        /// </summary>
        public EXPORT_FORMAT_ALT ExportFormat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _exportFormat; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _exportFormat = value; }
        }

        /// <summary>
        /// Wählbare Einstellungen ausgewertet Final, Vorläufig oder Trainings
        /// </summary>
        private ERGEBNIS_TYP _ergebnistyp;
        public ERGEBNIS_TYP ErgebnisTyp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ergebnistyp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ergebnistyp = value; }
        }

        /// <summary>
        /// Welcher Report soll geladen werden?
        /// </summary>
        private string _reportDatei;
        public string ReportDatei
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _reportDatei; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _reportDatei = value; }
        }

        // Welche Wettkampfdatei?
        private string _wettkampfDatei;
        public string WettkampfDatei
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _wettkampfDatei; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _wettkampfDatei = value; }
        }

        // Welche Datei für den in die WK-Datenbank geschrieben werden soll?
        private string _reportVorlageDatenbank;
        public string ReportVorlageDatenbank
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _reportVorlageDatenbank; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _reportVorlageDatenbank = value; }
        }

        private GrafikScheibe _scheibe;
        public GrafikScheibe Scheibe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _scheibe; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _scheibe = value; }
        }

        /// <summary>
        /// Holds only a reference, so adding or removing hits through one copy of these settings
        /// changes the list that every other copy sees.
        /// </summary>
        private IList<WMGrafikDB.Model.Treffer> _trefferAngezeigt;
        public IList<WMGrafikDB.Model.Treffer> TrefferAngezeigt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trefferAngezeigt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trefferAngezeigt = value; }
        }

        private SchussOptik _optik;
        public SchussOptik Optik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _optik; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _optik = value; }
        }

        // Welche Zieldatenbank für Auswertungsbild?
        private string _zielAuswertungDatenbank;
        public string ZielAuswertungDatenbank
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _zielAuswertungDatenbank; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _zielAuswertungDatenbank = value; }
        }
    }
}
