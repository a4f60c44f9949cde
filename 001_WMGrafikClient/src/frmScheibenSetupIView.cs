/*
 * Declares the internal contract a Scheiben setup form implements, so code in the same assembly
 * can load choice lists and the current Scheiben object, read the user's picks back as typed
 * get-only values, and move each setting through its own property. Nullable numbers let an empty
 * field differ from zero, and DictionaryEntry properties carry a whole chosen list entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SolnoLor;
using WMGrafikDB.Model;

namespace WMGrafikClient
{
    //Interface-Deklarationen für die externe Zugriffe
    interface frmScheibenSetupIView
    {
        /// <summary>
        /// IList rather than List, so any list implementation fits; the other choice lists are
        /// concrete List&lt;DictionaryEntry&gt; of key/value pairs.
        /// </summary>
        IList<Scheiben> ScheibenAuswahl { get; set; }
        List<DictionaryEntry> ScheibenAnschlagAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeWinkelAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeRingeOptikAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeRingeFarbenOptikAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeDarstellungScheibeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeHaltepunktLinienstaerkeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeScheibenLinienstaerkeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeScheiben3DLinienstaerkeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeEinschussLinienstaerkeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeEinschuss10LinienstaerkeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeEinschuss09LinienstaerkeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeEinschuss08LinienstaerkeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeTrefferzentrumLinienstaerkeAuswahl { get; set; }
        Scheiben AktScheibe { get; set; }
        /// <summary>
        /// Get-only: these report the current pick and cannot be set from outside through this
        /// interface.
        /// </summary>
        DictionaryEntry GewaehlteFarbe { get; }
        int GewaehlterZoom { get; }
        ANZEIGE_DARSTELLUNG GewaehlteAnsicht { get; }
        ANZEIGE_RINGE GewaehlteAnzeigeRingOptik { get; }

        /// <summary>
        /// Non-nullable DateTime beside a nullable version: the timestamp always has a value, while
        /// the version may be null.
        /// </summary>
        DateTime AenderungZeitpunkt { get; set; }
        string AenderungUser { get; set; }
        long? AenderungVersion { get; set; }
        string ScheibenName { get; set; }
        string ScheibenKZ { get; set; }
        /// <summary>
        /// Nullable numbers: null means no value, distinct from 0, so readers must check HasValue
        /// before using them.
        /// </summary>
        long? ScheibenAnzRinge { get; set; }
        long? ScheibenRingAussen { get; set; }
        long? ScheibenZahlenBis { get; set; }
        double? ScheibenGesDurch { get; set; }
        double? SpiegelDurch { get; set; }
        double? ScheibenRingBreite { get; set; }
        double? ScheibenDurch10er { get; set; }
        double? ScheibenMoucheDurch { get; set; }
        double? ScheibenTeilerfaktor { get; set; }
        /// <summary>
        /// DictionaryEntry is a struct, so the getter returns a copy; change the pick by assigning
        /// a whole entry through the setter.
        /// </summary>
        DictionaryEntry ScheibenAnschlag { get; set; }
        bool ScheibeSpiegeln { get; set; }
        double? EinschussDurchmesser { get; set; }
        /// <summary>
        /// Colours are passed as strings; the interface fixes no format for them.
        /// </summary>
        string EinschussFillColor { get; set; }
        string EinschussBorderColor { get; set; }
        /// <summary>
        /// Each width property like this one is a DictionaryEntry, matching the key/value entries
        /// of the Linienstaerke lists above.
        /// </summary>
        DictionaryEntry EinschussLineWidth { get; set; }
        string Einschuss10FillColor { get; set; }
        string Einschuss10BorderColor { get; set; }
        DictionaryEntry Einschuss10LineWidth { get; set; }
        string Einschuss09FillColor { get; set; }
        string Einschuss09BorderColor { get; set; }
        DictionaryEntry Einschuss09LineWidth { get; set; }
        string Einschuss08FillColor { get; set; }
        string Einschuss08BorderColor { get; set; }
        DictionaryEntry Einschuss08LineWidth { get; set; }
        string ScheibenBackColor { get; set; }
        string ScheibenForeColor { get; set; }
        string ScheibenBorderColor { get; set; }
        string SpiegelForeColor { get; set; }
        string SpiegelBorderColor { get; set; }
        DictionaryEntry ScheibenLineWidth { get; set; }
        string ScheibenFont { get; set; }
        string ScheibenFontColor { get; set; }
        string SpiegelFont { get; set; }
        string SpiegelFontColor { get; set; }
        /// <summary>
        /// Unlike the other drawing options in this block, this is a plain long?, not a
        /// DictionaryEntry.
        /// </summary>
        long? HaltepunktForm { get; set; }
        DictionaryEntry HaltepunktDrawWidth { get; set; }
        string HaltepunktFillColor { get; set; }
        string HaltepunktBorderColor { get; set; }
        double? HaltepunktDurchProz { get; set; }
        DictionaryEntry ScheibenAnzeigeWinkel { get; set; }
        long? ScheibenZahlenCenter { get; set; }
        long? ScheibenTeilerManuell { get; set; }
        double? TrefferzentrumDurchProz { get; set; }
        DictionaryEntry TrefferzentrumDrawWidth { get; set; }
        string TrefferzentrumColor { get; set; }
        /// <summary>
        /// Repeats the types of the block from ScheibenBackColor to SpiegelFontColor one for one,
        /// as a separate set with the 3D suffix.
        /// </summary>
        string ScheibenBackColor3D { get; set; }
        string ScheibenForeColor3D { get; set; }
        string ScheibenBorderColor3D { get; set; }
        string SpiegelForeColor3D { get; set; }
        string SpiegelBorderColor3D { get; set; }
        DictionaryEntry ScheibenLineWidth3D { get; set; }
        string ScheibenFont3D { get; set; }
        string ScheibenFontColor3D { get; set; }
        string SpiegelFont3D { get; set; }
        string SpiegelFontColor3D { get; set; }
    }
}
