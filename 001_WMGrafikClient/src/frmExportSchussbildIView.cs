/*
 * Declares the contract a form implements so callers can fill it with a DataTable and choice
 * lists, read back display settings as ints, bools and strings, and reach the chosen rows and the
 * picture control.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WMGrafikClient
{
    //Interface-Deklarationen für die externe Zugriffe
    public interface frmExportSchussbildIView
    {
        DataTable SchuetzenSerien { get; set; }
        List<DictionaryEntry> AnzeigeDarstellungScheibeAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeHaltepunktOptikAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeRingeOptikAuswahl { get; set; }
        List<DictionaryEntry> AnzeigeRingeFarbenOptikAuswahl { get; set; }
        List<DictionaryEntry> ZehnerAnzeigeZoom { get; set; }
        List<DictionaryEntry> ZehnerAnzeigeTransparenz { get; set; }
        int GewaehlteScheibenDarstellung { get; set; }
        int GewaehlteHaltePunktDarstellung { get; set; }
        int Zoom { get; set; }
        bool BestenSchussHervorheben { get; set; }
        string BesterSchussFillColor { get; set; }
        int GewaehlteRingFarbenDarstellung { get; set; }
        int GewaehlteRingDarstellung { get; set; }
        int TransparenzRinge { get; set; }
        /// <summary>
        /// Get-only lists: callers read the rows the form holds but cannot replace the list objects
        /// through this interface.
        /// </summary>
        List<DataRow> GewaehlteEintraege { get; }
        List<DataRow> SelektierteEintraege { get; }
        /// <summary>
        /// Get-only, so the control itself stays the implementer's; callers may still change its
        /// members, such as Image.
        /// </summary>
        PictureBox Picture { get; }
        int BilderAnzahl { get; set; }
        int BildNummer { get; set; }
        string sWettkampf { get; set; }
    }
}
