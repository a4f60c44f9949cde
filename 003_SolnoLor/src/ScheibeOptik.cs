namespace SolnoLor
{
    /// <summary>
    /// Parameter und Steuerung des Ringskeletts
    /// </summary>
    public class ScheibeOptik
    {
        /// <summary>
        /// Zoomfaktor bzw. auch Prozent (ohne %)-Angabe für die Darstellung Zoomschrittweite 0.01
        /// <para>300 = 300% = 3fach vergrössert / 70 = 70% = auf 70% verkleinert, etc.</para>
        /// </summary>
        /// <value>Das ist der <see cref="float"/> Zoomwert. (Vom Default = 100)</value>
        public float Zoom { get; set; }

        /// <summary>
        /// 2D oder 3D Ansicht. Default ist 2D.
        /// </summary>
        public ANZEIGE_DARSTELLUNG Anzeige23D;

        public ScheibeOptik()
        {
            // 100 means 100 %, i.e. unscaled. 300 would be three times larger.
            Zoom = 100;
            Anzeige23D = ANZEIGE_DARSTELLUNG.DARSTELLUNG_2D;
        }
    }
}
