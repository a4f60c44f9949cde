using System;

namespace SolnoLor
{
    /// <summary>
    /// Parameter und Steuerung der Schussanzeige
    /// </summary>
    public class SchussOptik
    {
        /// <summary>
        /// Schussoptik für den aktiven Schuss
        /// </summary>
        public SchussAnzeigeVarianten SchussAktiv;
        /// <summary>
        /// Schussoptik für die bereits angezeigten, nicht aktiven Schüsse
        /// </summary>
        public SchussAnzeigeVarianten SchussInAktiv;

        private bool autoUpdate;
        private bool bestenSchussHervorheben;
        private string besterSchussColor;

        /// <summary>
        /// Standard-Contructor eines neuen Schuss-Optik-Objekts
        /// </summary>
        public SchussOptik()
        {
            // Both constructors run the automatic adjustment when the flag is set.
            bestenSchussHervorheben = false;
            autoUpdate = true;

            // At this point SchussAktiv still holds the struct's default values. The adjustment
            // therefore depends on which ANZEIGE_RINGE member has the value 0.
            if (autoUpdate)
                UpdateAnzeigeVisibleNotVisible();
        }

        /// <summary>
        /// Contructor mit Parameter des Autoupdate-Wertes
        /// </summary>
        /// <param name="AutoUpdate">automatisches Update der bereits angezeigten 
        /// Schüsse aktivieren oder nicht (mit default Werten)</param>
        public SchussOptik(bool AutoUpdate)
        {
            bestenSchussHervorheben = false;
            autoUpdate = AutoUpdate;

            if (autoUpdate)
                UpdateAnzeigeVisibleNotVisible();
        }

        /// <summary>
        /// Für die nicht aktiven Schüsse wird die Anzeige der Ringe und Farben automatisch angepasst
        /// ist das Autoupdate (im Contructor) aktiviert.
        /// </summary>
        public void UpdateAnzeigeVisibleNotVisible()
        {
            // SchussAktiv and SchussInAktiv are struct fields, not properties. Assigning their
            // members here changes this object's own copy.
            if (SchussAktiv.AnzeigeRinge == ANZEIGE_RINGE.VOLL)
            {
                SchussInAktiv.AnzeigeRinge = ANZEIGE_RINGE.RING;
                SchussInAktiv.AnzeigeFarben = ANZEIGE_FARBEN.UNI;
            }

            // The two checks cannot both apply, because neither changes SchussAktiv. Any other
            // ring style leaves the inactive settings untouched.
            if (SchussAktiv.AnzeigeRinge == ANZEIGE_RINGE.RING)
            {
                SchussInAktiv.AnzeigeRinge = ANZEIGE_RINGE.ZENTRUM;
                SchussInAktiv.AnzeigeFarben = ANZEIGE_FARBEN.UNI;
            }
        }

        /// <summary>
        /// Gibt an, ob, der/die beste(n) Schuss(Schüsse) einer Scheibe hervorgehoben werden sollen oder nicht
        /// </summary>
        public bool BestenSchussHervorheben
        {
            get
            {
                return bestenSchussHervorheben;
            }
            set
            {
                bestenSchussHervorheben = value;
            }
        }

        /// <summary>
        /// Farbe, mit der der/die beste(n) Schuss(Schüsse) einer Scheibe hervorgehoben werden sollen/soll.
        /// </summary>
        public string BesterSchussColor
        {
            get
            {
                return besterSchussColor;
            }
            set
            {
                besterSchussColor = value;
            }
        }
    }

    /// <summary>
    /// Hilfstruktur-Klasse für die Darstellung der Schüsse, wenn nicht aktiv
    /// (Haltepunkt, Ringe, Farben, Transparenz)
    /// </summary>
    public struct SchussAnzeigeVarianten
    {
        private ANZEIGE_HALTEPUNKT anzeigeHaltePunkt;
        private ANZEIGE_RINGE anzeigeRinge;
        private ANZEIGE_FARBEN anzeigeFarben;
        private int _transparenzSchuss;

        public ANZEIGE_HALTEPUNKT AnzeigeHaltePunkt
        {
            get
            {
                return anzeigeHaltePunkt;
            }
            set
            {
                anzeigeHaltePunkt = value;
            }
        }
        public ANZEIGE_RINGE AnzeigeRinge
        {
            get
            {
                return anzeigeRinge;
            }
            set
            {
                anzeigeRinge = value;
            }
        }
        public ANZEIGE_FARBEN AnzeigeFarben
        {
            get
            {
                return anzeigeFarben;
            }
            set
            {
                anzeigeFarben = value;
            }
        }
        /// <summary>
        /// Shares its backing field with TransparenzSchuss but stores the value unconverted. Mixing
        /// both setters mixes the 0–100 and 0–255 scales.
        /// </summary>
        public int TransparenzSchussProzent
        {
            get
            {
                return _transparenzSchuss;
            }
            set
            {
                _transparenzSchuss = value;
            }
        }

        /// <summary>
        /// Transparenzwert des Schusses (Haltepunkt, Ringlinie, Ringfarben,Zentrumsring)
        /// von 0 bis 255, 255 ist wenig transparent (aber dicht)
        /// definitionsgemäss ist dieser Wert aber zwischen 0 und 100 für den User und wird intern konvertiert
        /// </summary>
        public int TransparenzSchuss
        {
            get
            {
                // A stored 0 is read back as 255, fully opaque. This includes a value set as 0 %,
                // or reset to 0 by the range check below. The getter writes to the field, so on a
                // copy of the struct only that copy changes.
                if (_transparenzSchuss == 0)
                    _transparenzSchuss = 255;               // Zur Sicherheit (falls der Wert noch nicht angebunden (gesetzt) wurde)
                return _transparenzSchuss;
            }
            set
            {
                // Percent to the 0–255 scale. For example, 100 gives 255, and 50 gives 127.5,
                // which Convert.ToInt32 rounds to even, giving 128.
                _transparenzSchuss = Convert.ToInt32(value * 2.55);

                // Results outside 0–255 are reset to 0. Example: 101 % gives 258, which becomes 0,
                // and the getter then reports 255.
                if (_transparenzSchuss < 0 || _transparenzSchuss > 255)
                {
                    _transparenzSchuss = 0;
                }
            }
        }
    }

}
