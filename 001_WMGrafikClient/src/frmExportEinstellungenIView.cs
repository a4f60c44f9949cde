/*
 * Declares the contract a settings form implements so callers can read and write export path,
 * pixel size, image format and file-name options as plain values, each through a getter and a
 * setter.
 */
using System.Collections.Generic;
using System.Collections;

namespace WMGrafikClient
{
    //Interface-Deklarationen für die externe Zugriffe
    public interface frmExportEinstellungenIView
    {
        string ExportPfad { get; set; }
        int PixelBreite { get; set; }
        int ExportBildFormat { get; set; }
        int PixelHoehe { get; set; }
        int ErstellMethode { get; set; }
        /// <summary>
        /// Key/value choices; nothing here ties the int ExportBildFormat to one of these entries.
        /// </summary>
        List<DictionaryEntry> ExportBildFormatAuswahl { get; set; }
        bool ExportPfadNameWettkampf { get; set; }
        bool ExportMiniBild { get; set; }
        int ExportMiniBildZoom { get; set; }
        bool ExportNameStartnummer { get; set; }
        bool ExportNameSchuetze { get; set; }
        bool ExportNameVerein { get; set; }
        bool ExportNameWettkampf { get; set; }
        string ExportNameTrennzeichen { get; set; }
    }
}
