/*
 * Declares the enumerations for export formats and display options; the types hold only named
 * values and no behaviour.
 */
using System.Windows.Forms;

namespace SolnoLor
{
	public enum EXPORT_FORMAT { JPG, BMP, PNG, GIF, TIFF, WMF, WORD, EXCEL, HTML, ACCESS }
	public enum ANZEIGE_RINGE { VOLL, RING, ZENTRUM }
	public enum ANZEIGE_DARSTELLUNG { DARSTELLUNG_2D, DARSTELLUNG_3D }
	public enum ANZEIGE_HALTEPUNKT { MIT_HALTEPUNKT, OHNE_HALTEPUNKT, NUR_HALTEPUNKT }
	public enum ANZEIGE_FARBEN { UNI, RINGWERT }
	/// <summary>
	/// Numbering starts at 1, so the default value 0 matches no named member.
	/// </summary>
	public enum EXPORT_SCHABLONE_ANGELEGTE { SCHUSSBILD_JE_WAFFE = 1, SCHUSSBILD_JE_WAFFE_START = 2, SCHUSSBILD_JE_WAFFE_STARTNUMMER = 3 }
}
