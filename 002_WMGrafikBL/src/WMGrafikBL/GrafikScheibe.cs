/*
 * Draws a shooting target and its shots onto a GDI+ Graphics supplied from outside, either in a
 * flat 2D style or in a shaded 3D style, as chosen by ScheibeOptik.Anzeige23D. Callers set
 * ScheibeGraphics, ScheibeRectangle and ScheibeDaten first. ZeichnenScheibe then paints the target
 * and stores the pixel scale in basisFaktor. In 2D mode the shot and hold-point drawing reuse that
 * scale, so the target must be drawn before the shots. In 3D mode ZeichnenSchuss computes the
 * scale itself and repaints the whole rectangle, target included, with shadows showing through
 * see-through holes. Every shot position first passes through UpdateScheibenAnschlag, so target
 * orientation and mirroring apply the same way in every view.
 */
namespace WMGrafikBL
{
    using WMGrafikDB.Model;
    using SolnoLor;
    using System.Collections.Generic;
    using System.Drawing;
    using System;
    using System.Linq;

    /// <summary>
    /// basisFaktor and anschlagSchuss are rewritten during drawing and read afterwards by other
    /// methods, so calls on one instance depend on their order.
    /// </summary>
    public class GrafikScheibe
    {
        /// <summary>
        /// Only stored and exposed. None of the drawing code here reads it.
        /// </summary>
        private int _id;
        /// <summary>
        /// Surface for all public drawing. The shaded view also paints its temporary bitmap onto
        /// it.
        /// </summary>
        private Graphics _e;
        /// <summary>
        /// Only Width and Height are read. Drawing always starts at the Graphics origin 0,0, and
        /// the centre is Width/2, Height/2, so the rectangle's X and Y have no effect.
        /// </summary>
        private Rectangle _rectangle;
        /// <summary>
        /// Target geometry, colours, fonts, widths and orientation. Every drawing method reads it,
        /// so it must be set before any drawing call.
        /// </summary>
        private Scheiben _eScheibe;
        /// <summary>
        /// Pixels per target unit. It is written by ZeichnenScheibe(Graphics, bool) and by the
        /// shaded view, and read by ZeichnenSchussIntern and ZeichnenHaltepunkt. While it is still
        /// 0, every shot lands on the centre with zero size.
        /// </summary>
        private float basisFaktor;
        private SchussOptik _schussOptik;
        private ScheibeOptik _scheibeOptik;
        /// <summary>
        /// Transformed copy of the shot being drawn. Each drawing step overwrites it just before
        /// reading it.
        /// </summary>
        private Treffer anschlagSchuss;

        /// <summary>
        /// Creates default optics so that Zoom and the display mode can be read before a caller
        /// replaces them. Graphics, rectangle and target data stay unset until assigned.
        /// </summary>
        public GrafikScheibe()
        {
            _scheibeOptik = new ScheibeOptik();
            _schussOptik = new SchussOptik();
        }

        public int ScheibeID
        {
            get { return _id; }
            set { _id = value; }
        }

        public Graphics ScheibeGraphics
        {
            get { return _e; }
            set { _e = value; }
        }

        public Rectangle ScheibeRectangle
        {
            get { return _rectangle; }
            set { _rectangle = value; }
        }

        public Scheiben ScheibeDaten
        {
            get { return _eScheibe; }
            set { _eScheibe = value; }
        }

        /// <summary>
        /// Zoom is a percentage. 100 keeps the fitted size, and 200 doubles both the scale and the
        /// label font sizes.
        /// </summary>
        public ScheibeOptik ScheibeOptik
        {
            get { return _scheibeOptik; }
            set { _scheibeOptik = value; }
        }

        /// <summary>
        /// ZeichnenSchuss takes its own SchussOptik argument and does not read this property.
        /// </summary>
        public SchussOptik SchussOptik
        {
            get { return _schussOptik; }
            set { _schussOptik = value; }
        }


        /// <summary>
        /// Shaded view of target and shots together. First it paints the background, a shifted gray
        /// disc and a shifted background-coloured ellipse for every active shot directly on _e.
        /// Then it renders the target into an opaque bitmap, punches colour-keyed holes at the true
        /// shot positions, and lays the bitmap over _e. Through each hole the shifted layers below
        /// show as a shadow. The hold-point setting is not used here.
        /// </summary>
        private void ZeichneScheibeSchussMitSchatten(IList<Treffer> einzelSchusses, SchussOptik optikSchuss)
        {
            float rectX = (float)_rectangle.Width;
            float rectY = (float)_rectangle.Height;

            // min holds 80% of the width and max 80% of the height. The smaller one fits the
            // target. Example: for 500x400 px these are 400 and 320, so 320 is used.
            var min = Convert.ToSingle(rectX * 0.8);
            var max = Convert.ToSingle(rectY * 0.8);
            // Example: 320 px over a ScheibenGesDurch of 170 gives about 1.882 px per target unit.
            // This is repeated here because the 3D branch of ZeichnenSchuss may run without a
            // prior ZeichnenScheibe call.
            basisFaktor = Convert.ToSingle(((min < max)?min : max) / ScheibeDaten.ScheibenGesDurch);
            // A Zoom of 150 turns 1.882 into about 2.824 px per unit. The target may then overflow
            // the rectangle.
            basisFaktor = basisFaktor * (_scheibeOptik.Zoom / 100f);

            // The centre of the rectangle is the target centre, and shot coordinates are measured
            // from it.
            var pointX = Convert.ToSingle(rectX / 2);
            var pointY = Convert.ToSingle(rectY / 2);

            var ScheibenGesDurch = Convert.ToSingle(ScheibeDaten.ScheibenGesDurch * basisFaktor);
            var SpiegelDurch = Convert.ToSingle(ScheibeDaten.SpiegelDurch * basisFaktor);
            float strichBreite3D = ScheibeDaten.ScheibenLineWidth3D.Value;

            Brush scheibeBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenForeColor3D));
            Brush spiegelBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelForeColor3D));

            // No rotation on _e here: ZeichnenScheibe3D below turns the target in the temporary
            // bitmap, and the shadows stay unturned like the holes.
            _e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // The shadow offset is half a target unit. At 1.882 px per unit that is about 0.94 px
            // right and down.
            float schattenV = Convert.ToSingle(0.5 * basisFaktor);
            // Paints over the whole surface, from -1,-1 to the right and bottom edge, so nothing
            // from an earlier frame remains.
            using (Brush hintergrund = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBackColor3D))) _e.FillRectangle(hintergrund, -1, -1, rectX + 1, rectY + 1);
            // Target drop shadow, shifted right and down by schattenV. The opaque bitmap drawn
            // later covers it, so it stays visible only through the holes.
            _e.FillEllipse(Brushes.Gray, pointX - (ScheibenGesDurch / 2 - schattenV), pointY - (ScheibenGesDurch / 2 - schattenV), ScheibenGesDurch, ScheibenGesDurch);

            //hervorheben bester Schuss
            if (optikSchuss.BestenSchussHervorheben)
            {
                // Best means the smallest distance from the centre. A shot at (3,3) is 4.24 away
                // and beats one at (5,0). The start value 9999 means no shot 9999 or more away
                // can become best.
                double best = 9999;
                // The minimum runs over every shot, inactive ones included. If the closest shot is
                // already inactive, no shot is drawn. Raw X and Y are fine here because
                // UpdateScheibenAnschlag only swaps and negates them, which keeps X² + Y².
                foreach (Treffer einSchuss in einzelSchusses)
                {
                    double abstand = Math.Sqrt(einSchuss.X * einSchuss.X + einSchuss.Y * einSchuss.Y);
                    if (abstand < best)
                    {
                        best = abstand;
                    }
                }
                // This pass works on copies, so the caller's Treffer objects stay as they are.
                // Every shot that is not the best gets Aktiv = false, so it is skipped by both
                // drawing loops here. On a tie, all tied shots stay active.
                einzelSchusses = einzelSchusses.Select(i => i.DeepClone<Treffer>()).ToList();
                foreach (Treffer einSchuss in einzelSchusses)
                {
                    double abstand = Math.Sqrt(einSchuss.X * einSchuss.X + einSchuss.Y * einSchuss.Y);
                    // Exact equality holds because both loops compute the distance the same way
                    // from the same values.
                    if (abstand != best)
                    {
                        einSchuss.Aktiv = false;
                    }
                }
            }

            // First pass, drawn on _e: each active hole gets a background-coloured ellipse shifted
            // by schattenV. Inside the target, this leaves a gray crescent at the hole's
            // upper-left once the hole is cut.
            foreach (Treffer einSchuss in einzelSchusses)
            {
                if (einSchuss.Aktiv)
                {
                    float X; float Y;
                    Pen einschussPen = new Pen(ColorFontUtils.ColorFromString(_eScheibe.EinschussBorderColor), (float)_eScheibe.EinschussLineWidth.Value);
                    SolidBrush einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBackColor3D));

                    // The hole diameter is in whole target units, while shot coordinates are in
                    // hundredths. Both are multiplied by basisFaktor.
                    var durch = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                    this.anschlagSchuss = UpdateScheibenAnschlag(einSchuss);
                    // Shot X 250 means 2.5 units, or about 4.7 px at 1.882 px per unit, right of
                    // the centre. Subtracting half the diameter turns the centre point into the
                    // top-left corner of the ellipse's bounds.
                    X = Convert.ToSingle(anschlagSchuss.X) / 100 * basisFaktor + pointX - durch / 2;
                    Y = Convert.ToSingle(anschlagSchuss.Y) / 100 * basisFaktor + pointY - durch / 2;
                    // Only this shadow pass adds schattenV. The second pass cuts the hole at the
                    // unshifted spot.
                    _e.FillEllipse(einschussBrush, X + schattenV, Y + schattenV, durch, durch);

                    einschussPen.Dispose();
                    einschussBrush.Dispose();
                }
            }

            // Used as a colour key. Every pixel of exactly this colour in the bitmap turns
            // transparent, whether it belongs to a hole or to the target itself.
            System.Drawing.Color transparentcolor = Color.PapayaWhip;
            // Same pixel size as the rectangle, so it lines up with _e when drawn at 0,0.
            Bitmap temp = new Bitmap(Convert.ToInt32(rectX), Convert.ToInt32(rectY));
            Graphics gfx = Graphics.FromImage(temp);
            gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Fills the whole bitmap with the 3D background first, which makes it opaque apart
            // from the holes. The target rotation is applied and undone on gfx, so the holes below
            // stay unturned.
            ZeichnenScheibe3D(gfx);
            // Second pass, drawn into the bitmap: fills each active hole with the key colour at
            // its true position.
            foreach (Treffer einSchuss in einzelSchusses)
            {
                if (einSchuss.Aktiv)
                {
                    float X; float Y;
                    Pen einschussPen = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.EinschussBorderColor), 
                        (float)ScheibeDaten.EinschussLineWidth.Value);

                    SolidBrush einschussBrush = new SolidBrush(transparentcolor);
                    anschlagSchuss = UpdateScheibenAnschlag(einSchuss);

                    var durch = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                    X = Convert.ToSingle(anschlagSchuss.X) / 100 * basisFaktor + pointX - durch / 2;
                    Y = Convert.ToSingle(anschlagSchuss.Y) / 100 * basisFaktor + pointY - durch / 2;
                    gfx.FillEllipse(einschussBrush, X, Y, durch, durch);

                    einschussPen.Dispose();
                    einschussBrush.Dispose();
                }
            }
            // Turns every key-coloured pixel fully transparent, so the shadow layers on _e show
            // through the holes.
            temp.MakeTransparent(transparentcolor);
            // Unscaled at 0,0, so one bitmap pixel maps to one surface pixel.
            _e.DrawImageUnscaled(temp, 0, 0);
            gfx.Dispose();
            temp.Dispose();
            scheibeBrush.Dispose();
            spiegelBrush.Dispose();
        }

        /// <summary>
        /// Draws only the target, on _e. In 3D mode the result carries the 3D colours and fonts but
        /// no shadows or holes. Shots need ZeichnenSchuss afterwards.
        /// </summary>
        public void ZeichnenScheibe()
        {
            if (_scheibeOptik.Anzeige23D == ANZEIGE_DARSTELLUNG.DARSTELLUNG_2D)
            {
                ZeichnenScheibe(_e);
            }
            else
            {
                ZeichnenScheibe3D(_e);
            }
        }

        /// <summary>
        /// Also renders into the shaded view's temporary bitmap, not only onto _e.
        /// </summary>
        private void ZeichnenScheibe3D(Graphics graphics)
        {
            ZeichnenScheibe(graphics, true);
        }

        private void ZeichnenScheibe(Graphics graphics)
        {
            ZeichnenScheibe(graphics, false);
        }

        /// <summary>
        /// Draws the target in layers. The order is background, full disc, inner disc (Spiegel),
        /// mouche circle, 10 circle, ring circles, then ring numbers. Later layers paint over
        /// earlier ones. It also stores basisFaktor for later shot drawing. A rotation applied at
        /// the start is reversed at the end, so the Graphics transform is left as it was found.
        /// </summary>
        private void ZeichnenScheibe(Graphics graphics, bool Show3D)
        {
            var rectX = Convert.ToSingle(_rectangle.Width);
            var rectY = Convert.ToSingle(_rectangle.Height);

            var min = Convert.ToSingle(rectX * 0.8);
            var max = Convert.ToSingle(rectY * 0.8);

            // Stored in the field as well. ZeichnenSchussIntern and ZeichnenHaltepunkt read it
            // instead of computing it.
            basisFaktor = Convert.ToSingle(((min < max) ? min : max) / ScheibeDaten.ScheibenGesDurch);
            basisFaktor = basisFaktor * (_scheibeOptik.Zoom / 100f);

            var pointX = Convert.ToSingle(rectX / 2);
            var pointY = Convert.ToSingle(rectY / 2);

            var ScheibenGesDurch = Convert.ToSingle(ScheibeDaten.ScheibenGesDurch * basisFaktor);
            var SpiegelDurch = Convert.ToSingle(ScheibeDaten.SpiegelDurch * basisFaktor);
            
            // Line widths are read through .Value, so a missing width in the target data makes
            // this line throw.
            float strichBreite = ScheibeDaten.ScheibenLineWidth.Value;
            Brush scheibeBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenForeColor));
            Brush spiegelBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelForeColor));
            // In 3D mode the 2D brushes are disposed and replaced, and the 3D line width is used.
            if (Show3D)
            {
                strichBreite = ScheibeDaten.ScheibenLineWidth3D.Value;
                scheibeBrush.Dispose();
                spiegelBrush.Dispose();
                scheibeBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenForeColor3D));
                spiegelBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelForeColor3D));
            }
            if (Show3D)
            {
                using (Brush hintergrund = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBackColor3D))) graphics.FillRectangle(hintergrund, 0, 0, rectX, rectY);
            }
            else
            {
                using (Brush hintergrund = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBackColor))) graphics.FillRectangle(hintergrund, 0, 0, rectX, rectY);
            }
            // The angle is turned into whole degrees and negated. GDI+ turns clockwise for
            // positive angles, so a positive value turns the target counter-clockwise about the
            // centre. The turn covers all later drawing, including the numbers.
            if (ScheibeDaten.ScheibenAnzeigeWinkel != 0)
            {
                graphics.TranslateTransform(pointX, pointY);
                graphics.RotateTransform(-Convert.ToInt32(ScheibeDaten.ScheibenAnzeigeWinkel));
                graphics.TranslateTransform(-pointX, -pointY);
            }
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The full disc comes first and the Spiegel disc goes on top, so their fill colours
            // show as two zones.
            graphics.FillEllipse(scheibeBrush, pointX - ScheibenGesDurch / 2, pointY - ScheibenGesDurch / 2, ScheibenGesDurch, ScheibenGesDurch);
            graphics.FillEllipse(spiegelBrush, pointX - SpiegelDurch / 2, pointY - SpiegelDurch / 2, SpiegelDurch, SpiegelDurch);

            // A diameter of 0 or less skips the mouche. It is drawn as an outline only, in the
            // Spiegel border colour.
            if (ScheibeDaten.ScheibenMoucheDurch > 0)
            {
                Pen mouchePen = (Show3D) ? new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor3D), strichBreite)
                                        : new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor), strichBreite);
                float mouche = Convert.ToSingle(ScheibeDaten.ScheibenMoucheDurch * basisFaktor);
                graphics.DrawEllipse(mouchePen, pointX - mouche / 2, pointY - mouche / 2, mouche, mouche);
                mouchePen.Dispose();
            }

            // The 10 circle is also an outline only. Its diameter is the base for every ring
            // diameter below.
            if (ScheibeDaten.ScheibenDurch10er > 0)
            {
                Pen _10Pen = (Show3D) ? new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor3D), strichBreite)
                                        : new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor), strichBreite);
                float _10 = Convert.ToSingle(ScheibeDaten.ScheibenDurch10er * basisFaktor);
                graphics.DrawEllipse(_10Pen, pointX - _10 / 2, pointY - _10 / 2, _10, _10);
                _10Pen.Dispose();
            }

            // Draws ScheibenAnzRinge - 1 circles outside the 10 circle. Example: Durch10er 5 and
            // RingBreite 8 give diameters 21, 37, 53, and so on, each growing by twice the ring
            // width. AnzRinge 10 gives nine rings, ten circles with the 10 circle.
            for (int i = 1; i <= ScheibeDaten.ScheibenAnzRinge - 1; i++)
            {
                float durch = Convert.ToSingle(((ScheibeDaten.ScheibenRingBreite * 2) * i) * basisFaktor + (ScheibeDaten.ScheibenDurch10er * basisFaktor));
                Pen ringPen;
                // Circles at least as wide as the Spiegel lie on the outer zone and take the
                // target border colour. Smaller ones take the Spiegel border colour.
                if (durch >= ScheibeDaten.SpiegelDurch * basisFaktor)
                {
                    ringPen = (Show3D) ? new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBorderColor3D), strichBreite)
                                        : new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBorderColor), strichBreite);
                }
                else
                {
                    ringPen = (Show3D) ? new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor3D), strichBreite)
                                        : new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor), strichBreite);
                }
                graphics.DrawEllipse(ringPen, pointX - durch/2, pointY - durch/2, durch, durch);
                ringPen.Dispose();
            }

            // Starts one below ScheibenRingAussen because the loop increments it before first use.
            int wert = Convert.ToInt32(ScheibeDaten.ScheibenRingAussen ) - 1;
            int endwert = Convert.ToInt32(ScheibeDaten.ScheibenZahlenBis);
            // Bounding square of the Spiegel disc. A label inside it uses the Spiegel font and
            // colour, so it stays readable on the Spiegel fill.
            float posX1 = Convert.ToSingle(pointX - ((ScheibeDaten.SpiegelDurch * basisFaktor) / 2));
            float posY1 = Convert.ToSingle(pointY - ((ScheibeDaten.SpiegelDurch * basisFaktor) / 2));
            float posX2 = Convert.ToSingle(pointX + ((ScheibeDaten.SpiegelDurch * basisFaktor) / 2));
            float posY2 = Convert.ToSingle(pointY + ((ScheibeDaten.SpiegelDurch * basisFaktor) / 2));

            float winkel1 = 0;
            float winkel2 = 0;
            float winkel3 = 0;
            float winkel4 = 0;
            // When ScheibenZahlenCenter is not 0, each label is turned by a quarter turn that
            // depends on its side: top 0, bottom 180, left 270 and right 90 degrees.
            if (ScheibeDaten.ScheibenZahlenCenter != 0)
            {
                winkel1 = 270;
                winkel2 = 90;
                winkel3 = 0;
                winkel4 = 180;
            }

            // i and wert run in opposite directions. For AnzRinge 10 and RingAussen 1, the first
            // pass has i 10 and wert 1, and the last has i 1 and wert 10. The lowest value sits in
            // the outermost band.
            for (int i = Convert.ToInt32(ScheibeDaten.ScheibenAnzRinge); i >= Convert.ToInt32(ScheibeDaten.ScheibenRingAussen); i--)
            {
                float posX;
                float posY;

                System.Drawing.Font ringFont = (Show3D) ? ColorFontUtils.FontsFromString(ScheibeDaten.ScheibenFont3D)
                                                        : ColorFontUtils.FontsFromString(ScheibeDaten.ScheibenFont);
                // Font size follows Zoom. A 10 pt font at Zoom 150 becomes 15 pt.
                ringFont = new Font(ringFont.FontFamily, Convert.ToSingle(ringFont.Size * _scheibeOptik.Zoom / 100), ringFont.Style);

                Brush ringBrush = (Show3D) ? new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenFontColor3D))
                                            : new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenFontColor));

                wert++;

                // The radius of the 10 circle plus half a ring width, which is the middle of the
                // first band outside the 10 circle.
                float heightTen = Convert.ToSingle(ScheibeDaten.ScheibenDurch10er * basisFaktor / 2 + (ScheibeDaten.ScheibenRingBreite * basisFaktor / 2));

                Font spiegelFont = (Show3D) ? ColorFontUtils.FontsFromString(ScheibeDaten.SpiegelFont3D)
                                            : ColorFontUtils.FontsFromString(ScheibeDaten.SpiegelFont);
                spiegelFont = new Font(spiegelFont.FontFamily, Convert.ToSingle(spiegelFont.Size * _scheibeOptik.Zoom / 100), spiegelFont.Style);

                Brush spiegelBrushF = (Show3D) ? new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelFontColor3D))
                                            : new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelFontColor));

                // Centred on both axes, so the label's middle sits on the given point.
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;


                // Values above ScheibenZahlenBis get no label at all. Fonts and brushes are still
                // created for those passes.
                if (wert <= endwert)
                {
                    posX = pointX;
                    posY = pointY - heightTen ;
                    // Moves the label out by i - 2 ring widths from the first band. Example: i 10
                    // puts it at 10er radius plus 8.5 ring widths, the band between the 8th and
                    // 9th ring circles, labelled 1. i 2 puts it in the first band, labelled 9.
                    float i3 = i - 2;
                    float heightV1ob = Convert.ToSingle((i3 * (ScheibeDaten.ScheibenRingBreite * basisFaktor)));
                    float heightV1 = Convert.ToSingle(posY - heightV1ob);

                    // A label at or below the Spiegel's top edge lies inside the Spiegel and gets
                    // the Spiegel font. Otherwise it gets the ring font.
                    if (heightV1 >= posY1)
                    {
                            if (ScheibeDaten.ScheibenZahlenCenter == 0)
                            {
                                graphics.DrawString(Convert.ToString(wert), spiegelFont, spiegelBrushF, posX, heightV1, sf);
                            }
                            else
                            {
                                // Moves the origin to the label point, rotates, draws at 0,0, then
                                // undoes the rotation before the translation. The reverse order
                                // puts the transform back for the next label.
                                graphics.TranslateTransform(posX, heightV1);
                                graphics.RotateTransform(winkel3);
                                graphics.DrawString(Convert.ToString(wert), spiegelFont, spiegelBrushF, 0, 0, sf);
                                graphics.RotateTransform(-winkel3);
                                graphics.TranslateTransform(-posX, -heightV1);
                            }
                    }
                    else
                    {
                        if (ScheibeDaten.ScheibenZahlenCenter == 0)
                        {
                            graphics.DrawString(Convert.ToString(wert), ringFont, ringBrush, posX, heightV1, sf);
                        }
                        else
                        {
                            graphics.TranslateTransform(posX, heightV1);
                            graphics.RotateTransform(winkel3);
                            graphics.DrawString(Convert.ToString(wert), ringFont, ringBrush, 0, 0, sf);
                            graphics.RotateTransform(-winkel3);
                            graphics.TranslateTransform(-posX, -heightV1);
                        }
                    }

                    // Mirror image of the label above, placed below the centre. The test against
                    // the Spiegel's bottom edge uses <=.
                    posX = pointX; 
                    posY = pointY + heightTen ;
                    float i4 = i - 2;
                    float heightV2ob = Convert.ToSingle((i4 * (ScheibeDaten.ScheibenRingBreite * basisFaktor)));
                    float heightV2 = Convert.ToSingle(posY + heightV2ob);

                    if (heightV2 <= posY2)
                    {
                            if (ScheibeDaten.ScheibenZahlenCenter == 0)
                            {
                                graphics.DrawString(Convert.ToString(wert), spiegelFont, spiegelBrushF, posX, heightV2, sf);
                            }
                            else
                            {
                                graphics.TranslateTransform(posX, heightV2);
                                graphics.RotateTransform(winkel4);
                                graphics.DrawString(Convert.ToString(wert), spiegelFont, spiegelBrushF, 0, 0, sf);
                                graphics.RotateTransform(-winkel4);
                                graphics.TranslateTransform(-posX, -heightV2);
                            }
                    }
                    else
                    {

                        if (ScheibeDaten.ScheibenZahlenCenter == 0)
                        {
                            graphics.DrawString(Convert.ToString(wert), ringFont, ringBrush, posX, heightV2, sf);
                        }
                        else
                        {
                            graphics.TranslateTransform(posX, heightV2);
                            graphics.RotateTransform(winkel4);
                            graphics.DrawString(Convert.ToString(wert), ringFont, ringBrush, 0, 0, sf);
                            graphics.RotateTransform(-winkel4);
                            graphics.TranslateTransform(-posX, -heightV2);
                        }
                    }

                    // Left label. i4 equals i3, so its distance from the centre matches the top
                    // and bottom labels.
                    float widthHalb1ob = Convert.ToSingle(i4 * (ScheibeDaten.ScheibenRingBreite * basisFaktor));
                    float widthHalb1 = Convert.ToSingle(pointX - heightTen - widthHalb1ob);
                    // posY is reset to the centre line for both side labels, replacing the value
                    // from the bottom label.
                    posY = pointY;

                    if (widthHalb1 >= posX1)
                    {
                            if (ScheibeDaten.ScheibenZahlenCenter == 0)
                            {
                                graphics.DrawString(Convert.ToString(wert), spiegelFont, spiegelBrushF, widthHalb1, posY, sf);
                            }
                            else
                            {
                                graphics.TranslateTransform(widthHalb1, posY);
                                graphics.RotateTransform(winkel1);
                                graphics.DrawString(Convert.ToString(wert), spiegelFont, spiegelBrushF, 0, 0, sf);
                                graphics.RotateTransform(-winkel1);
                                graphics.TranslateTransform(-widthHalb1, -posY);
                            }                      
                    }
                    else
                    {

                        if (ScheibeDaten.ScheibenZahlenCenter == 0)
                        {
                            graphics.DrawString(Convert.ToString(wert), ringFont, ringBrush, widthHalb1, posY, sf);
                        }
                        else
                        {
                            graphics.TranslateTransform(widthHalb1, posY);
                            graphics.RotateTransform(winkel1);
                            graphics.DrawString(Convert.ToString(wert), ringFont, ringBrush, 0, 0, sf);
                            graphics.RotateTransform(-winkel1);
                            graphics.TranslateTransform(-widthHalb1, -posY);
                        }
                    }

                    float widthHalb2ob = Convert.ToSingle(i4 * (ScheibeDaten.ScheibenRingBreite * basisFaktor));
                    float widthHalb2 = Convert.ToSingle(pointX + heightTen + widthHalb2ob);

                    // Right label, placed like the left one but on the other side, with the inside
                    // test against the Spiegel's right edge.
                    if (widthHalb2 <= posX2)
                    {
                            if (ScheibeDaten.ScheibenZahlenCenter == 0)
                            {
                                graphics.DrawString(Convert.ToString(wert), spiegelFont, spiegelBrushF, widthHalb2, posY, sf);
                            }
                            else
                            {
                                graphics.TranslateTransform(widthHalb2, posY);
                                graphics.RotateTransform(winkel2);
                                graphics.DrawString(Convert.ToString(wert), spiegelFont, spiegelBrushF, 0, 0, sf);
                                graphics.RotateTransform(-winkel2);
                                graphics.TranslateTransform(-widthHalb2, -posY);
                            }
                    }
                    else
                    {
                        if (ScheibeDaten.ScheibenZahlenCenter == 0)
                        {
                            graphics.DrawString(Convert.ToString(wert), ringFont, ringBrush, widthHalb2, posY, sf);
                        }
                        else
                        {
                            graphics.TranslateTransform(widthHalb2, posY);
                            graphics.RotateTransform(winkel2);
                            graphics.DrawString(Convert.ToString(wert), ringFont, ringBrush, 0, 0, sf);
                            graphics.RotateTransform(-winkel2);
                            graphics.TranslateTransform(-widthHalb2, -posY);
                        }
                    }
                }
                // These are disposed on every pass. The fonts made in each pass are not disposed
                // here.
                ringBrush.Dispose();
                spiegelBrushF.Dispose();
                sf.Dispose();
            }
            // Reverses the starting rotation by turning the same whole-degree angle about the
            // centre in the other direction.
            if(ScheibeDaten.ScheibenAnzeigeWinkel != 0)
            {
                graphics.TranslateTransform(pointX, pointY);
                graphics.RotateTransform(Convert.ToInt32(ScheibeDaten.ScheibenAnzeigeWinkel));
                graphics.TranslateTransform(-pointX, -pointY);
            }
            scheibeBrush.Dispose();
            spiegelBrush.Dispose();
        }

        /// <summary>
        /// Draws the shots, and in 2D optionally the hold point. The 2D branches use basisFaktor
        /// from the last ZeichnenScheibe call, so that call must come first with the same rectangle
        /// and zoom. An AnzeigeHaltePunkt value outside the three cases draws nothing. The 3D
        /// branch repaints everything and ignores the hold-point setting.
        /// </summary>
        public void ZeichnenSchuss(IList<Treffer> einzelSchusses, SchussOptik optikSchuss)
        {
            if (_scheibeOptik.Anzeige23D == ANZEIGE_DARSTELLUNG.DARSTELLUNG_2D)
            {
                switch (optikSchuss.SchussAktiv.AnzeigeHaltePunkt)
                {
                    case ANZEIGE_HALTEPUNKT.OHNE_HALTEPUNKT:
                        ZeichnenSchussIntern(einzelSchusses, optikSchuss);
                        break;
                    case ANZEIGE_HALTEPUNKT.MIT_HALTEPUNKT:
                        ZeichnenSchussIntern(einzelSchusses, optikSchuss);
                        ZeichnenHaltepunkt(einzelSchusses, true);
                        break;
                    case ANZEIGE_HALTEPUNKT.NUR_HALTEPUNKT:
                        ZeichnenHaltepunkt(einzelSchusses, true);
                        break;
                }
            }
            else
            {
                ZeichneScheibeSchussMitSchatten(einzelSchusses, optikSchuss);
            }
        }

        /// <summary>
        /// Flat shot drawing on _e. It writes BesterSchuss on the caller's Treffer objects, so
        /// those flags remain set after drawing.
        /// </summary>
        private void ZeichnenSchussIntern(IEnumerable<Treffer> einzelSchusses, SchussOptik optik)
        {
            var pointX = Convert.ToSingle(_rectangle.Width) / 2;
            var pointY = Convert.ToSingle(_rectangle.Height) / 2;
            //hervorheben bester Schuss
            if (optik.BestenSchussHervorheben)
            {
                // Same minimum search as in the shaded view. Invisible shots count too, so if the
                // closest shot is invisible, no visible shot is highlighted.
                double best = 9999;
                foreach (Treffer einSchuss in einzelSchusses)
                {
                    double abstand = Math.Sqrt(einSchuss.X * einSchuss.X + einSchuss.Y * einSchuss.Y);
                    if (abstand < best)
                    {
                        best = abstand;
                    }
                }
                // Unlike the shaded view, this pass sets only BesterSchuss and leaves Aktiv
                // untouched. Every shot with the minimum distance is flagged when there is a tie.
                foreach (Treffer einSchuss in einzelSchusses)
                {
                    double abstand = Math.Sqrt(einSchuss.X * einSchuss.X + einSchuss.Y * einSchuss.Y);
                    if (abstand != best)
                    {
                        einSchuss.BesterSchuss = false;
                    }
                    else
                    {
                        einSchuss.BesterSchuss = true;
                    }
                }
            }
            else
                foreach (Treffer einSchuss in einzelSchusses)
                    einSchuss.BesterSchuss = false;
            // false sorts before true, so highlighted shots are drawn last and end up on top.
            // OrderBy is stable, so the other shots keep their list order.
            foreach (Treffer einSchuss in einzelSchusses.OrderBy(i => i.BesterSchuss))
            {
                float X; float Y;

                if (einSchuss.Visible)
                {
                    ANZEIGE_RINGE AnzeigeRinge;
                    ANZEIGE_FARBEN AnzeigeFarbe;
                    // Alpha for every colour of this shot. Both branches below overwrite the 255
                    // default.
                    int Transparenz = 255;

                    if (einSchuss.Aktiv)
                    {
                        AnzeigeRinge = optik.SchussAktiv.AnzeigeRinge;
                        AnzeigeFarbe = optik.SchussAktiv.AnzeigeFarben;
                        Transparenz = optik.SchussAktiv.TransparenzSchuss;
                    }
                    else
                    {
                        AnzeigeRinge = optik.SchussInAktiv.AnzeigeRinge;
                        AnzeigeFarbe = optik.SchussInAktiv.AnzeigeFarben;
                        Transparenz = optik.SchussInAktiv.TransparenzSchuss;
                    }

                    // Values other than ZENTRUM, VOLL and RING draw nothing for the shot.
                    switch (AnzeigeRinge)
                    {
                        case ANZEIGE_RINGE.ZENTRUM:
                            Pen zielpunktPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.TrefferzentrumColor), (float)ScheibeDaten.TrefferzentrumDrawWidth.Value);
                            // Ring value classes: 10 and above, 9 up to but not including 10, and
                            // below 9. Example: Ring 9.7 takes the 09 colour.
                            if (AnzeigeFarbe == ANZEIGE_FARBEN.RINGWERT)
                            {
                                if (einSchuss.Ring >= 10)
                                {
                                    zielpunktPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss10FillColor), (float)ScheibeDaten.TrefferzentrumDrawWidth.Value);
                                }
                                if (einSchuss.Ring < 10 && einSchuss.Ring >= 9)
                                {
                                    zielpunktPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss09FillColor), (float)ScheibeDaten.TrefferzentrumDrawWidth.Value);
                                }
                                if (einSchuss.Ring < 9)
                                {
                                    zielpunktPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss08FillColor), (float)ScheibeDaten.TrefferzentrumDrawWidth.Value);
                                }
                            }
                            this.anschlagSchuss = UpdateScheibenAnschlag(einSchuss);

                            X = Convert.ToSingle(anschlagSchuss.X) / 100 * basisFaktor + pointX;
                            Y = Convert.ToSingle(anschlagSchuss.Y) / 100 * basisFaktor + pointY;
                            // Half the cross length, as a percentage of the target diameter.
                            // Example: diameter 170 and 10% give a cross 17 units wide, or 8.5
                            // units each way from the point.
                            float punktSize = Convert.ToSingle((ScheibeDaten.ScheibenGesDurch / 100) * ScheibeDaten.TrefferzentrumDurchProz) * basisFaktor / 2;
                            // The highlight replaces any ring colour, and its line is twice the 10
                            // line width.
                            if (einSchuss.BesterSchuss)
                            {
                                zielpunktPen = new Pen(ColorFontUtils.ColorFromString(optik.BesterSchussColor), (float)ScheibeDaten.Einschuss10LineWidth * 2);
                            }

                            // Unlike the ring modes, the cross is centred on the point itself, so
                            // there is no half-diameter offset.
                            _e.DrawLine(zielpunktPen, X - punktSize, Y, X + punktSize, Y);
                            _e.DrawLine(zielpunktPen, X, Y - punktSize, X, Y + punktSize);

                            zielpunktPen.Dispose();
                            break;
                        case ANZEIGE_RINGE.VOLL:
                        // VOLL and RING share a path. VOLL fills the disc and outlines it,
                        // while RING draws only the outline, so in RING mode the pen carries the
                        // ring colour, taken from the fill colours.
                        case ANZEIGE_RINGE.RING:
                            // Defaults used when colouring by ring value is off: one border and
                            // one fill colour for every shot.
                            Color PenFarbe = ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.EinschussBorderColor);
                            Pen einschussPen = new Pen(PenFarbe, (float)ScheibeDaten.EinschussLineWidth);
                            
                            SolidBrush einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.EinschussFillColor));
                            if (AnzeigeFarbe == ANZEIGE_FARBEN.RINGWERT)
                            {
                                // VOLL takes both the border and the fill colour from the ring
                                // class.
                                if (AnzeigeRinge == ANZEIGE_RINGE.VOLL)
                                {
                                    if (einSchuss.Ring >= 10)
                                    {
                                        einschussPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss10BorderColor), (float)ScheibeDaten.Einschuss10LineWidth);
                                        einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss10FillColor));
                                    }
                                    if (einSchuss.Ring < 10 && einSchuss.Ring >= 9)
                                    {
                                        einschussPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss09BorderColor), (float)ScheibeDaten.Einschuss09LineWidth);
                                        einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss09FillColor));
                                    }
                                    if (einSchuss.Ring < 9)
                                    {
                                        einschussPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss08BorderColor), (float)ScheibeDaten.Einschuss08LineWidth);
                                        einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss08FillColor));
                                    }
                                }
                                else
                                {
                                    // RING has only an outline, so its pen takes the class fill
                                    // colour with the class line width.
                                    if (einSchuss.Ring >= 10)
                                    {
                                        einschussPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss10FillColor), (float)ScheibeDaten.Einschuss10LineWidth);
                                    }
                                    if (einSchuss.Ring < 10 && einSchuss.Ring >= 9)
                                    {
                                        einschussPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss09FillColor), (float)ScheibeDaten.Einschuss09LineWidth);
                                    }
                                    if (einSchuss.Ring < 9)
                                    {
                                        einschussPen = new Pen(ColorFontUtils.ColorFromString(Transparenz, ScheibeDaten.Einschuss08FillColor), (float)ScheibeDaten.Einschuss08LineWidth);
                                    }
                                }
                            }
                            if (einSchuss.BesterSchuss)
                            {
                                // The fill always takes the highlight colour, but only RING mode,
                                // which shows only the outline, also gets a thicker highlight pen.
                                einschussBrush.Color = ColorFontUtils.ColorFromString(optik.BesterSchussColor);
                                if(AnzeigeRinge == ANZEIGE_RINGE.RING)
                                {
                                    einschussPen = new Pen(ColorFontUtils.ColorFromString(optik.BesterSchussColor), (float)ScheibeDaten.Einschuss10LineWidth * 2);
                                }
                            }

                            this.anschlagSchuss = UpdateScheibenAnschlag(einSchuss);

                            var durch = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                            X = Convert.ToSingle(anschlagSchuss.X) / 100 * basisFaktor + pointX - durch / 2;
                            Y = Convert.ToSingle(anschlagSchuss.Y) / 100 * basisFaktor + pointY - durch / 2;
                            _e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                            // RING skips the fill. Both modes draw the outline last so it stays on
                            // top.
                            if (AnzeigeRinge == ANZEIGE_RINGE.VOLL)
                            {
                                _e.FillEllipse(einschussBrush, X, Y, durch, durch);
                            }
                            _e.DrawEllipse(einschussPen, X, Y, durch, durch);

                            einschussPen.Dispose();
                            einschussBrush.Dispose();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Marks the mean position of all shots, after orientation and mirroring, with one of five
        /// shapes. Only the outline is drawn unless FillRing is set. Both calls here pass true. Any
        /// other HaltepunktForm value draws nothing.
        /// </summary>
        private void ZeichnenHaltepunkt(IList<Treffer> einzelSchusses, bool FillRing)
        {
            var pointX = Convert.ToSingle(_rectangle.Width) / 2;
            var pointY = Convert.ToSingle(_rectangle.Height) / 2;
            float X = 0; float Y = 0;
            // Every shot in the list counts, whatever its Visible or Aktiv state.
            foreach (Treffer einSchuss in einzelSchusses)
            {
                Treffer anschlag = UpdateScheibenAnschlag(einSchuss);
                X += Convert.ToSingle(anschlag.X);
                Y += Convert.ToSingle(anschlag.Y);
            }
            //calc mittelpunkt
            X = X / einzelSchusses.Count;
            Y = Y / einzelSchusses.Count;

            X = Convert.ToSingle(X) / 100 * basisFaktor + pointX;
            Y = Convert.ToSingle(Y) / 100 * basisFaktor + pointY;
            Color HaltepunktBorderColor = ColorFontUtils.ColorFromString(ScheibeDaten.HaltepunktBorderColor);
            Pen haltepunktPen = new Pen(HaltepunktBorderColor, (float)ScheibeDaten.HaltepunktDrawWidth);
            // Size is half the cross length, as a percentage of the target diameter. size is the
            // hole diameter, used for the circle shapes.
            float Size = Convert.ToSingle((ScheibeDaten.ScheibenGesDurch / 100) * ScheibeDaten.HaltepunktDurchProz) * basisFaktor / 2;
            float size = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor) ;
            switch (ScheibeDaten.HaltepunktForm)
            {
                case 1:
                    _e.DrawLine(haltepunktPen, X - Size, Y, X + Size, Y);
                    _e.DrawLine(haltepunktPen, X, Y - Size, X, Y + Size);
                    break;
                case 2:
                    // The diagonal X reaches only half of Size each way, so it is half as wide as
                    // the upright cross of form 1.
                    _e.DrawLine(haltepunktPen, X - (Size / 2), Y + (Size / 2), X + (Size / 2), Y - (Size / 2));
                    _e.DrawLine(haltepunktPen, X - (Size / 2), Y - (Size / 2), X + (Size / 2), Y + (Size / 2));
                    break;
                case 3:
                    size = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                    X = X - (size / 2);
                    Y = Y - (size / 2);
                    _e.DrawEllipse(haltepunktPen, X, Y, size, size);
                    break;
                case 4:
                    _e.DrawLine(haltepunktPen, X - Size, Y, X + Size, Y);
                    _e.DrawLine(haltepunktPen, X, Y - Size, X, Y + Size);
                    size = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                    X = X - (size / 2);
                    Y = Y - (size / 2);
                    _e.DrawEllipse(haltepunktPen, X, Y, size, size);
                    break;
                case 5:
                    // Form 5 uses the hole diameter set above, centred on the mean.
                    X = X - (size / 2);
                    Y = Y - (size / 2);
                    if (FillRing)
                    {
                        using (Brush fuellung = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.HaltepunktFillColor))) _e.FillEllipse(fuellung, X, Y, size, size);
                    }
                    _e.DrawEllipse(haltepunktPen, X, Y, size, size);
                    break;
            }
            haltepunktPen.Dispose();
        }
        
        /// <summary>
        /// Returns a deep copy turned to the target's mounting edge and optionally mirrored. The
        /// passed shot is never changed. Only X and Y are altered, so distance from the centre
        /// stays the same.
        /// </summary>
        private Treffer UpdateScheibenAnschlag(Treffer schuss)
        {
            Treffer newSchuss = schuss.DeepClone<Treffer>();
            int Rotate = Convert.ToInt32(ScheibeDaten.ScheibenAnschlag);

            // Example for shot 100,50. Case 1 gives 50,-100, case 2 gives -50,100 and case 3 gives
            // 100,-50. Values other than 1 to 3 leave it as it is.
            switch (Rotate)
            {
                case 0:
                    //Standard
                    break;
                case 1:
                    //Linker Rand
                    newSchuss.X = schuss.Y;
                    newSchuss.Y = schuss.X * (-1);
                    break;
                case 2:
                    //Rechter Rand
                    newSchuss.X = schuss.Y * (-1);
                    newSchuss.Y = schuss.X;
                    break;
                case 3:
                    //Unterer Rand
                    newSchuss.X = schuss.X;
                    newSchuss.Y = schuss.Y * (-1);
                    break;

            }
            // Mirroring comes after the turn. Case 1 with mirroring turns 100,50 into -50,-100.
            if (ScheibeDaten.ScheibeSpiegeln) newSchuss.X = newSchuss.X * (-1);
            return newSchuss;
        }
    }
}
