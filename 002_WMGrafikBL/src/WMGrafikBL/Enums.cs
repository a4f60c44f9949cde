/*
 * Three enums with implicit values numbered from zero in declaration order, so a
 * default-initialized field of the first two equals UNKNOWN.
 */
namespace WMGrafikBL
{
    public enum ERGEBNIS_TYP
    {
        UNKNOWN,
        TEILER,
        RINGE,
        RINGEZEHNTEL
    };
    public enum AUSWERTUNG_GRUPPE
    {
        UNKNOWN,
        SCHUETZEN,
        MANNSCHAFT,
        SCHUSSBILD
    };
    /// <summary>
    /// Without an UNKNOWN member, default(EXPORT_FORMAT_ALT) is JPG.
    /// </summary>
    public enum EXPORT_FORMAT_ALT
    {
        JPG,
        BMP,
        PNG,
        GIF,
        TIFF,
        WMF,
        WORD,
        EXCEL,
        HTML,
        ACCESS
    };

}
