/*
 * Holds the settings for one export: the format, the target file and the pixel size. Each size
 * setter rebuilds PositionRechteck at (-5,-5) from both current dimensions, so a rectangle
 * assigned directly is replaced by the next size change. With the 500×500 defaults, setting
 * BreitePixel to 800 yields (-5,-5,800,500).
 */
using System.Drawing;

namespace SolnoLor
{
    public class ExportOptionen
    {
        public EXPORT_FORMAT ExportFormat { get; set; }
        public string sZielDatei { get; set; }
        private int _breitePixel;
        private int _hoehePixel;
        public Rectangle PositionRechteck { get; set; }
        public int BreitePixel {
            get { return _breitePixel; }
            set {
                _breitePixel = value;
                PositionRechteck = new Rectangle(-5,-5, _breitePixel, _hoehePixel);
            }
        }
        public int HoehePixel
        {
            get { return _hoehePixel; }
            set
            {
                _hoehePixel = value;
                PositionRechteck = new Rectangle(-5, -5, _breitePixel, _hoehePixel);
            }
        }

             public ExportOptionen()
        {
            _breitePixel = 500;
            _hoehePixel = 500;
            PositionRechteck = new Rectangle(-5, -5, this.BreitePixel, this.HoehePixel);
        }

    }
}
