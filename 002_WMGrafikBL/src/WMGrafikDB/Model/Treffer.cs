using System;

namespace WMGrafikDB.Model
{
    /// <summary>
    /// One hit; X and Y in hundredths of the target unit from the centre.
    /// </summary>
    [Serializable]
    public class Treffer
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double RingZehntel { get; set; }
        public int Ring { get; set; }
        public bool Aktiv { get; set; }
        public bool Visible { get; set; }
        public bool BesterSchuss { get; set; }
    }
}
