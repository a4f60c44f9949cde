/*
 * Edits and stores target setup records (Scheiben) through a view interface, backed by a SQLite
 * database opened through ZugriffDB. The constructor fills the view's choice lists.
 * Daten2FormEinzel loads one record by ID into the shared working copy _aktScheibe and copies its
 * fields into the view, and Form2Daten copies the view's fields back. Speichern and NeuAnlage
 * always run Form2Daten before writing, so the view's current edits are what gets stored. The
 * SaveAll methods instead copy one group of view settings onto every stored record. ZeichneScheibe
 * previews the working copy with three fixed sample hits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using WMGrafikDB;
using SolnoLor;
using WMGrafikDB.Model;
using WMGrafikBL;
using System.Windows.Forms;

namespace WMGrafikClient
{
    /// <summary>
    /// Has no storage or drawing logic of its own: it moves values between view properties and
    /// Scheiben records, and leaves storage to ZugriffDB and drawing to GrafikScheibe.
    /// </summary>
    class frmScheibenSetupPresenter
    {
       /// <summary>
       /// All user input is read, and all shown values are written, through this interface's
       /// properties.
       /// </summary>
       private readonly frmScheibenSetupIView _view;
       /// <summary>
       /// Opened once, on the file named in InitEinstellungen; every query, save and delete in this
       /// class goes through it.
       /// </summary>
       private readonly ZugriffDB scheibenSetupSQLite;
       /// <summary>
       /// Working copy shared by loading, editing, saving, deleting and drawing; it stays the blank
       /// record from the constructor until UpdateView loads a stored one.
       /// </summary>
       private Scheiben _aktScheibe;

        public frmScheibenSetupPresenter(frmScheibenSetupIView view)
        {
            // A blank record is created first so that Form2Daten and ZeichneScheibe have an object
            // to work on before any record is chosen.
            _aktScheibe = new Scheiben( );
            
            scheibenSetupSQLite = new ZugriffDB(InitEinstellungen.sSQLiteScheibenSetupDatei);

            _view = view;
            // Fills the view's choice lists. Of these, only ScheibenAuswahl is refilled later, by
            // UpdateScheibenAuswahl.
            _view.AnzeigeWinkelAuswahl = GrafikAnzeigeUtils.AnzeigeWinkelAuswahl();
            _view.ScheibenAnschlagAuswahl = GrafikAnzeigeUtils.AnzeigeScheibenAnschlagAuswahl();
            _view.AnzeigeHaltepunktLinienstaerkeAuswahl = GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl();
            _view.AnzeigeScheibenLinienstaerkeAuswahl = GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl();
            _view.AnzeigeScheiben3DLinienstaerkeAuswahl = GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl();
            _view.AnzeigeEinschussLinienstaerkeAuswahl = GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl();
            _view.AnzeigeEinschuss10LinienstaerkeAuswahl = GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl();
            _view.AnzeigeEinschuss09LinienstaerkeAuswahl = GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl();
            _view.AnzeigeEinschuss08LinienstaerkeAuswahl = GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl();
            _view.AnzeigeTrefferzentrumLinienstaerkeAuswahl = GrafikAnzeigeUtils.AnzeigeLinienStaerkeAuswahl();
            _view.AnzeigeDarstellungScheibeAuswahl = GrafikAnzeigeUtils.AnzeigeDarstellungScheibeAuswahl();
            // Unlike the fixed lists from GrafikAnzeigeUtils, this list of records comes from the
            // database.
            _view.ScheibenAuswahl = AnzeigeAlleScheibenAuswahl();
            _view.AnzeigeRingeOptikAuswahl = GrafikAnzeigeUtils.AnzeigeRingeOptikAuswahl();
            _view.AnzeigeRingeFarbenOptikAuswahl = GrafikAnzeigeUtils.AnzeigeRingeFarbenOptikAuswahl();
        }

        #region Datenbank-Funktionen
        /// <summary>
        /// Queries every Scheiben record again on each call, so the list reflects records added or
        /// deleted since the form opened.
        /// </summary>
        private IList<Scheiben> AnzeigeAlleScheibenAuswahl()
        {
            return scheibenSetupSQLite.GebenAlleDaten<Scheiben>();
        }

        /// <summary>
        /// Loads the record with the given ID and pushes each of its fields into the view, grouped
        /// as target, hits, aim point, mirror/3D and hit centre.
        /// </summary>
        private void Daten2FormEinzel(long ID)
        {
            // Replaces the working copy, so any unsaved edits to the record shown before are
            // dropped.
            _aktScheibe = scheibenSetupSQLite.GebenErstenEintrag<Scheiben>(i => i.ID == ID);
            // The ScheibenAnschlag combo is set to the list entry whose Key, compared as text,
            // equals the record's value, so a stored 2 selects the entry with Key 2. If no entry
            // matches, First throws InvalidOperationException.
            _view.AktScheibe = _aktScheibe;

            //Comboboxen
            _view.ScheibenAnschlag = GrafikAnzeigeUtils.AnzeigeScheibenAnschlagAuswahl().First(i =>  i.Key.ToString() == _aktScheibe.ScheibenAnschlag.ToString());
            _view.ScheibeSpiegeln = _aktScheibe.ScheibeSpiegeln;
            _view.ScheibenAnzRinge = _aktScheibe.ScheibenAnzRinge;
            _view.ScheibenDurch10er = _aktScheibe.ScheibenDurch10er;
            _view.ScheibenGesDurch = _aktScheibe.ScheibenGesDurch;
            _view.ScheibenBackColor = _aktScheibe.ScheibenBackColor;
            _view.ScheibenBorderColor = _aktScheibe.ScheibenBorderColor;
            _view.ScheibenFont = _aktScheibe.ScheibenFont;
            _view.ScheibenFontColor = _aktScheibe.ScheibenFontColor;
            _view.ScheibenForeColor = _aktScheibe.ScheibenForeColor;
            _view.ScheibenKZ = _aktScheibe.ScheibenKZ;
            // Numeric combo values are passed as a DictionaryEntry with Key and Value both set to
            // the stored number, e.g. width 3 becomes {Key=3, Value=3}. Form2Daten reads only the
            // Key.
            _view.ScheibenLineWidth = new DictionaryEntry() { Key = _aktScheibe.ScheibenLineWidth, Value = _aktScheibe.ScheibenLineWidth};
            _view.ScheibenMoucheDurch = _aktScheibe.ScheibenMoucheDurch;
            _view.ScheibenName = _aktScheibe.ScheibenName;
            _view.ScheibenRingAussen = _aktScheibe.ScheibenRingAussen;
            _view.ScheibenRingBreite = _aktScheibe.ScheibenRingBreite;
            _view.ScheibenTeilerfaktor = _aktScheibe.ScheibenTeilerfaktor;
            _view.ScheibenTeilerManuell = _aktScheibe.ScheibenTeilerManuell;
            // The display angle uses the same Key/Value pairing as the line widths.
            _view.ScheibenAnzeigeWinkel = new DictionaryEntry() { Key = _aktScheibe.ScheibenAnzeigeWinkel, Value = _aktScheibe.ScheibenAnzeigeWinkel };
            _view.ScheibenZahlenBis = _aktScheibe.ScheibenZahlenBis;
            _view.ScheibenZahlenCenter = _aktScheibe.ScheibenZahlenCenter;
        
            //schusseinschuss
            _view.EinschussBorderColor = _aktScheibe.EinschussBorderColor;
            _view.EinschussDurchmesser = _aktScheibe.EinschussDurchmesser;
            _view.EinschussFillColor = _aktScheibe.EinschussFillColor;
            _view.EinschussLineWidth = new DictionaryEntry() { Key = _aktScheibe.EinschussLineWidth, Value = _aktScheibe.EinschussLineWidth };
            _view.Einschuss10BorderColor = _aktScheibe.Einschuss10BorderColor;
            _view.Einschuss10FillColor = _aktScheibe.Einschuss10FillColor;
            _view.Einschuss10LineWidth = new DictionaryEntry() { Key = _aktScheibe.Einschuss10LineWidth, Value = _aktScheibe.Einschuss10LineWidth };
            _view.Einschuss09BorderColor = _aktScheibe.Einschuss09BorderColor;
            _view.Einschuss09FillColor = _aktScheibe.Einschuss09FillColor;
            _view.Einschuss09LineWidth = new DictionaryEntry() { Key = _aktScheibe.Einschuss09LineWidth, Value = _aktScheibe.Einschuss09LineWidth };
            _view.Einschuss08BorderColor = _aktScheibe.Einschuss08BorderColor;
            _view.Einschuss08FillColor = _aktScheibe.Einschuss08FillColor;
            _view.Einschuss08LineWidth = new DictionaryEntry() { Key = _aktScheibe.Einschuss08LineWidth, Value = _aktScheibe.Einschuss08LineWidth };
           
            //schusshaltepunkt
            _view.HaltepunktBorderColor = _aktScheibe.HaltepunktBorderColor;
            _view.HaltepunktDrawWidth = new DictionaryEntry() { Key = _aktScheibe.HaltepunktDrawWidth, Value = _aktScheibe.HaltepunktDrawWidth };
            _view.HaltepunktDurchProz = _aktScheibe.HaltepunktDurchProz;
            _view.HaltepunktFillColor = _aktScheibe.HaltepunktFillColor;
            _view.HaltepunktForm = _aktScheibe.HaltepunktForm;
           
            //spiegelanzeige
            _view.SpiegelBorderColor = _aktScheibe.SpiegelBorderColor;
            _view.SpiegelFont = _aktScheibe.SpiegelFont;
            _view.SpiegelFontColor = _aktScheibe.SpiegelFontColor;
            _view.SpiegelForeColor = _aktScheibe.SpiegelForeColor;
            _view.SpiegelDurch = _aktScheibe.SpiegelDurch;

            _view.SpiegelBorderColor3D = _aktScheibe.SpiegelBorderColor3D;
            _view.SpiegelFont3D = _aktScheibe.SpiegelFont3D;
            _view.SpiegelFontColor3D = _aktScheibe.SpiegelFontColor3D;
            _view.SpiegelForeColor3D = _aktScheibe.SpiegelForeColor3D;

            _view.ScheibenBackColor3D = _aktScheibe.ScheibenBackColor3D;
            _view.ScheibenBorderColor3D = _aktScheibe.ScheibenBorderColor3D;
            _view.ScheibenFont3D = _aktScheibe.ScheibenFont3D;
            _view.ScheibenFontColor3D = _aktScheibe.ScheibenFontColor3D;
            _view.ScheibenForeColor3D = _aktScheibe.ScheibenForeColor3D;
            _view.ScheibenLineWidth3D = new DictionaryEntry() { Key = _aktScheibe.ScheibenLineWidth3D, Value = _aktScheibe.ScheibenLineWidth3D };

            //trefferzentrum
            _view.TrefferzentrumColor = _aktScheibe.TrefferzentrumColor;
            _view.TrefferzentrumDrawWidth = new DictionaryEntry() { Key = _aktScheibe.TrefferzentrumDrawWidth, Value = _aktScheibe.TrefferzentrumDrawWidth };
            _view.TrefferzentrumDurchProz = _aktScheibe.TrefferzentrumDurchProz;
         }

        /// <summary>
        /// Copies every view field back into _aktScheibe without saving it. Combo values are read
        /// from the DictionaryEntry Key, turned into text and converted with
        /// StringUtils.NumericLong. Speichern, NeuAnlage and UpdateAnzeigeOhneSpeichern all call
        /// this first.
        /// </summary>
        public void Form2Daten()
        {
            // Example: a selected entry with Key 2 gives "2", which is converted back to the long
            // 2.
            _aktScheibe.ScheibenAnschlag = StringUtils.NumericLong(_view.ScheibenAnschlag.Key.ToString());
            _aktScheibe.ScheibeSpiegeln = _view.ScheibeSpiegeln;
            _aktScheibe.ScheibenAnzRinge = _view.ScheibenAnzRinge;
            _aktScheibe.ScheibenDurch10er = _view.ScheibenDurch10er;
            _aktScheibe.ScheibenGesDurch = _view.ScheibenGesDurch;
            _aktScheibe.ScheibenBackColor = _view.ScheibenBackColor;
            _aktScheibe.ScheibenBorderColor = _view.ScheibenBorderColor;
            _aktScheibe.ScheibenFont = _view.ScheibenFont;
            _aktScheibe.ScheibenFontColor = _view.ScheibenFontColor;
            _aktScheibe.ScheibenForeColor = _view.ScheibenForeColor;
            _aktScheibe.ScheibenKZ = _view.ScheibenKZ;
            _aktScheibe.ScheibenLineWidth = StringUtils.NumericLong(_view.ScheibenLineWidth.Key.ToString());
            _aktScheibe.ScheibenMoucheDurch = _view.ScheibenMoucheDurch;
            _aktScheibe.ScheibenName = _view.ScheibenName;
            _aktScheibe.ScheibenRingAussen = _view.ScheibenRingAussen;
            _aktScheibe.ScheibenRingBreite = _view.ScheibenRingBreite;
            _aktScheibe.ScheibenTeilerfaktor = _view.ScheibenTeilerfaktor;
            _aktScheibe.ScheibenTeilerManuell = _view.ScheibenTeilerManuell;
            // The display angle goes back through the same text-to-long conversion as the line
            // widths.
            _aktScheibe.ScheibenAnzeigeWinkel = StringUtils.NumericLong(_view.ScheibenAnzeigeWinkel.Key.ToString());
            _aktScheibe.ScheibenZahlenBis = _view.ScheibenZahlenBis;
            _aktScheibe.ScheibenZahlenCenter = _view.ScheibenZahlenCenter;

            //schusseinschuss
            _aktScheibe.EinschussBorderColor = _view.EinschussBorderColor;
            _aktScheibe.EinschussDurchmesser = _view.EinschussDurchmesser;
            _aktScheibe.EinschussFillColor = _view.EinschussFillColor;
            _aktScheibe.EinschussLineWidth = StringUtils.NumericLong(_view.EinschussLineWidth.Key.ToString());

            _aktScheibe.Einschuss10BorderColor = _view.Einschuss10BorderColor;
            _aktScheibe.Einschuss10FillColor = _view.Einschuss10FillColor;
            _aktScheibe.Einschuss10LineWidth = StringUtils.NumericLong(_view.Einschuss10LineWidth.Key.ToString());

            _aktScheibe.Einschuss09BorderColor = _view.Einschuss09BorderColor;
            _aktScheibe.Einschuss09FillColor = _view.Einschuss09FillColor;
            _aktScheibe.Einschuss09LineWidth = StringUtils.NumericLong(_view.Einschuss09LineWidth.Key.ToString());

            _aktScheibe.Einschuss08BorderColor = _view.Einschuss08BorderColor;
            _aktScheibe.Einschuss08FillColor = _view.Einschuss08FillColor;
            _aktScheibe.Einschuss08LineWidth = StringUtils.NumericLong(_view.Einschuss08LineWidth.Key.ToString());

            //schusshaltepunkt
            _aktScheibe.HaltepunktBorderColor = _view.HaltepunktBorderColor;
            _aktScheibe.HaltepunktDrawWidth = StringUtils.NumericLong(_view.HaltepunktDrawWidth.Key.ToString());
            _aktScheibe.HaltepunktDurchProz = _view.HaltepunktDurchProz;
            _aktScheibe.HaltepunktFillColor = _view.HaltepunktFillColor;
            _aktScheibe.HaltepunktForm = _view.HaltepunktForm;
          
            //spiegelanzeige
            _aktScheibe.SpiegelBorderColor = _view.SpiegelBorderColor;
            _aktScheibe.SpiegelFont = _view.SpiegelFont;
            _aktScheibe.SpiegelFontColor = _view.SpiegelFontColor;
            _aktScheibe.SpiegelForeColor = _view.SpiegelForeColor;
            _aktScheibe.SpiegelDurch = _view.SpiegelDurch;

            _aktScheibe.SpiegelBorderColor3D = _view.SpiegelBorderColor3D;
            _aktScheibe.SpiegelFont3D = _view.SpiegelFont3D;
            _aktScheibe.SpiegelFontColor3D = _view.SpiegelFontColor3D;
            _aktScheibe.SpiegelForeColor3D = _view.SpiegelForeColor3D;

            _aktScheibe.ScheibenBackColor3D  = _view.ScheibenBackColor3D;
            _aktScheibe.ScheibenBorderColor3D = _view.ScheibenBorderColor3D;
            _aktScheibe.ScheibenFont3D = _view.ScheibenFont3D;
            _aktScheibe.ScheibenFontColor3D = _view.ScheibenFontColor3D;
            _aktScheibe.ScheibenForeColor3D = _view.ScheibenForeColor3D;
            _aktScheibe.ScheibenLineWidth3D = StringUtils.NumericLong(_view.ScheibenLineWidth3D.Key.ToString());

            //trefferzentrum
            _aktScheibe.TrefferzentrumColor = _view.TrefferzentrumColor;
            _aktScheibe.TrefferzentrumDrawWidth = StringUtils.NumericLong(_view.TrefferzentrumDrawWidth.Key.ToString());
            _aktScheibe.TrefferzentrumDurchProz = _view.TrefferzentrumDurchProz;
        }
        #endregion

        /// <summary>
        /// Opens a font dialog with colour and effects options, preset to the given font and
        /// colour. Returns (changed, font, colour). On OK, changed is true and the dialog's choices
        /// are returned. Otherwise the given values come back unchanged with false.
        /// </summary>
        public Tuple<bool, Font, Color> ChangeFontAndColor(Font schriftart, Color foreColor)
        {
            FontDialog fDialog = new FontDialog( );
            fDialog.ShowColor = true;
            fDialog.ShowEffects = true;

            Font f = schriftart;
            Color c = foreColor;
            bool geaendert = false;
            // Presetting the dialog means pressing OK without touching anything still returns the
            // current values, with changed set to true.
            fDialog.Color = c;
            fDialog.Font = f;

        if (DialogResult.OK == fDialog.ShowDialog( ))
        {
            f = fDialog.Font;
            c = fDialog.Color;
            geaendert = true;
        }
        // The dialog is disposed only after its Font and Color have been read.
        fDialog.Dispose();

        // Example: on cancel, calling with (Arial, Red) returns (false, Arial, Red).
        return new Tuple<bool, Font, Color>(geaendert, f, c);
        }

        /// <summary>
        /// Shows a colour picker preset to the current colour. The chosen colour is returned on OK;
        /// any other result returns the given colour unchanged.
        /// </summary>
        public Color ChangeColor(Color bisher)
        {
            ColorDialog cDialog = new ColorDialog( );
            cDialog.Color = bisher;

            if (DialogResult.OK == cDialog.ShowDialog( ))
            {
                return cDialog.Color;
            }
            else
            {
                return bisher;
            }
        }

        /// <summary>
        /// Applies the view's 2D and 3D target colours, fonts and line widths to every record read
        /// from the database and stores each. Line widths are read from Key, as in Form2Daten.
        /// </summary>
        public void SaveAllColorScheibe()
        {
            // The values are taken straight from the view rather than through Form2Daten. Only the
            // listed fields change on each stored record, and _aktScheibe is left as it was.
            IList<Scheiben    > tmp = scheibenSetupSQLite.GebenAlleDaten<Scheiben    >();

            foreach (Scheiben     i in tmp)
            {
                i.ScheibenBackColor = _view.ScheibenBackColor;
                i.ScheibenBorderColor = _view.ScheibenBorderColor;
                i.ScheibenForeColor = _view.ScheibenForeColor;
                i.ScheibenLineWidth = StringUtils.NumericLong(_view.ScheibenLineWidth.Key.ToString());
                i.ScheibenFont = _view.ScheibenFont;
                i.ScheibenFontColor = _view.ScheibenFontColor;

                i.ScheibenBackColor3D = _view.ScheibenBackColor3D;
                i.ScheibenBorderColor3D = _view.ScheibenBorderColor3D;
                i.ScheibenForeColor3D = _view.ScheibenForeColor3D;
                i.ScheibenLineWidth3D = StringUtils.NumericLong(_view.ScheibenLineWidth3D.Key.ToString());
                i.ScheibenFont3D = _view.ScheibenFont3D;
                i.ScheibenFontColor3D = _view.ScheibenFontColor3D;
                // Records are written one at a time inside the loop.
                scheibenSetupSQLite.Speichern<Scheiben>(i);
            }
        }

        /// <summary>
        /// Copies the view's 2D and 3D mirror border, font, font colour and fore colour onto every
        /// stored record and saves each one; SpiegelDurch is not copied.
        /// </summary>
        public void SaveAllColorSpiegel()
        {
            IList<Scheiben> tmp = scheibenSetupSQLite.GebenAlleDaten<Scheiben>();

            foreach (Scheiben i in tmp)
            {
                i.SpiegelBorderColor = _view.SpiegelBorderColor;
                i.SpiegelFont = _view.SpiegelFont;
                i.SpiegelFontColor = _view.SpiegelFontColor;
                i.SpiegelForeColor = _view.SpiegelForeColor;
                i.SpiegelBorderColor3D = _view.SpiegelBorderColor3D;
                i.SpiegelFont3D = _view.SpiegelFont3D;
                i.SpiegelFontColor3D = _view.SpiegelFontColor3D;
                i.SpiegelForeColor3D = _view.SpiegelForeColor3D;
                scheibenSetupSQLite.Speichern<Scheiben>(i);
            }
        }

        /// <summary>
        /// Copies the border colour, fill colour and line width of all four hit styles (plain, 10,
        /// 09, 08) from the view onto every stored record and saves each one.
        /// </summary>
        public void SaveAllColorSchuss()
        {
            IList<Scheiben> tmp = scheibenSetupSQLite.GebenAlleDaten<Scheiben>();

            foreach (Scheiben i in tmp)
            {
                i.Einschuss08BorderColor = _view.Einschuss08BorderColor;
                i.Einschuss08FillColor = _view.Einschuss08FillColor;
                i.Einschuss08LineWidth = StringUtils.NumericLong(_view.Einschuss08LineWidth.Key.ToString());
                i.Einschuss08LineWidth = StringUtils.NumericLong(_view.Einschuss08LineWidth.Key.ToString());
                i.Einschuss09BorderColor = _view.Einschuss09BorderColor;
                i.Einschuss09FillColor = _view.Einschuss09FillColor;
                i.Einschuss09LineWidth = StringUtils.NumericLong(_view.Einschuss09LineWidth.Key.ToString());
                i.Einschuss09LineWidth = StringUtils.NumericLong(_view.Einschuss09LineWidth.Key.ToString());
                i.Einschuss10BorderColor = _view.Einschuss10BorderColor;
                i.Einschuss10FillColor = _view.Einschuss10FillColor;
                i.Einschuss10LineWidth = StringUtils.NumericLong(_view.Einschuss10LineWidth.Key.ToString());
                i.Einschuss10LineWidth = StringUtils.NumericLong(_view.Einschuss10LineWidth.Key.ToString());
                i.EinschussBorderColor = _view.EinschussBorderColor;
                i.EinschussFillColor = _view.EinschussFillColor;
                i.EinschussLineWidth = StringUtils.NumericLong(_view.EinschussLineWidth.Key.ToString());
                i.EinschussLineWidth = StringUtils.NumericLong(_view.EinschussLineWidth.Key.ToString());
                scheibenSetupSQLite.Speichern<Scheiben>(i);
            }
        }

        /// <summary>
        /// Copies all aim-point settings (border, draw width, size percentage, fill and form) from
        /// the view onto every stored record and saves each one.
        /// </summary>
        public void SaveAllHaltepunkt()
        {
            IList<Scheiben    > tmp = scheibenSetupSQLite.GebenAlleDaten<Scheiben    >();

            foreach (Scheiben     i in tmp)
            {
                i.HaltepunktBorderColor = _view.HaltepunktBorderColor;
                i.HaltepunktDrawWidth = StringUtils.NumericLong(_view.HaltepunktDrawWidth.Key.ToString());
                i.HaltepunktDurchProz = _view.HaltepunktDurchProz;
                i.HaltepunktFillColor = _view.HaltepunktFillColor;
                i.HaltepunktForm = _view.HaltepunktForm;
                scheibenSetupSQLite.Speichern<Scheiben>(i);
            }
        }

        /// <summary>
        /// Copies the hit-centre colour, draw width and size percentage from the view onto every
        /// stored record and saves each one.
        /// </summary>
        public void SaveAllTrefferzentrum()
        {
            IList<Scheiben    > tmp = scheibenSetupSQLite.GebenAlleDaten<Scheiben    >();

            foreach (Scheiben     i in tmp)
            {
                i.TrefferzentrumColor = _view.TrefferzentrumColor;
                i.TrefferzentrumDrawWidth = StringUtils.NumericLong(_view.TrefferzentrumDrawWidth.Key.ToString());
                i.TrefferzentrumDurchProz = _view.TrefferzentrumDurchProz;
                scheibenSetupSQLite.Speichern<Scheiben>(i);
            }
        }

        /// <summary>
        /// Saves a copy of the record as it is currently edited. Form2Daten runs first so the copy
        /// carries unsaved view changes; the working copy itself is not written.
        /// </summary>
        public void NeuAnlage()
        {
            Form2Daten( );
            // Copying a deep clone means that renaming and zeroing the copy leaves _aktScheibe
            // untouched.
            Scheiben neuScheibe = _aktScheibe.DeepClone( );
            // Example: a record named "Luftgewehr" is saved as "NEU_Luftgewehr".
            neuScheibe.ScheibenName = "NEU_" + neuScheibe.ScheibenName;
            // ID and AenderungVersion are zeroed so the copy carries neither value from the source
            // record.
            neuScheibe.ID = 0;
            neuScheibe.AenderungVersion = 0;

            scheibenSetupSQLite.Speichern<Scheiben    >(neuScheibe);
            // After the refresh the view selects the first record in the list, not the new copy.
            UpdateScheibenAuswahl( );
        }

        /// <summary>
        /// Writes the view's current values into _aktScheibe and saves it under its existing ID.
        /// </summary>
        public void Speichern()
        {
            Form2Daten( );
            scheibenSetupSQLite.Speichern<Scheiben    >(_aktScheibe);
        }

        /// <summary>
        /// Deletes whichever record is the working copy, which is the record last loaded by
        /// UpdateView.
        /// </summary>
        public void Loeschen()
        {
            scheibenSetupSQLite.Loeschen<Scheiben    >(_aktScheibe);
            // The list is reloaded and the selection moves to its first entry.
            UpdateScheibenAuswahl( );
        }

        /// <summary>
        /// Returns every stored record, read fresh from the database each time.
        /// </summary>
        public IList<Scheiben    > GetScheibenTabelleAlle()
        {
            return scheibenSetupSQLite.GebenAlleDaten<Scheiben    >();
        }


        #region Hilfsfunktionen
        /// <summary>
        /// Reloads the record list and selects its first entry. With no records left, the [0] index
        /// has no element to return.
        /// </summary>
        internal void UpdateScheibenAuswahl()
        {
            _view.ScheibenAuswahl = AnzeigeAlleScheibenAuswahl();
            _view.AktScheibe = _view.ScheibenAuswahl[0];
        }

        /// <summary>
        /// Loads the record selected in the view, if there is one; with no selection, nothing
        /// changes.
        /// </summary>
        internal void UpdateView()
        {
            if (_view.AktScheibe != null)
            Daten2FormEinzel(_view.AktScheibe.ID);
        }

        /// <summary>
        /// Moves the view's edits into _aktScheibe without storing them. ZeichneScheibe draws
        /// _aktScheibe, so this is how unsaved edits reach the preview.
        /// </summary>
        public void UpdateAnzeigeOhneSpeichern()
        {
            Form2Daten();
        }
        #endregion


        /// <summary>
        /// Draws the working copy into the given Graphics: first the target, then three fixed
        /// sample hits. The 2D/3D view and the zoom come from the view.
        /// </summary>
        public void ZeichneScheibe(Graphics g, PictureBox picScheibe)
        {
            GrafikScheibe gs = new GrafikScheibe();
            // The selected zoom is cast to float for ScheibeOptik.
            ScheibeOptik so = new ScheibeOptik ( )
            {
                Anzeige23D = _view.GewaehlteAnsicht,
                Zoom = (float)_view.GewaehlterZoom
            };


            gs.ScheibeGraphics = g;
            gs.ScheibeDaten = _aktScheibe;
            gs.ScheibeOptik = so;
            // The ID comes from the view's selection, not from _aktScheibe. Convert.ToInt32 throws
            // OverflowException for a long outside the int range.
            gs.ScheibeID = Convert.ToInt32(_view.AktScheibe.ID);
            gs.ScheibeRectangle = picScheibe.ClientRectangle;

            // The picture box's back colour is parsed from the view's colour string, and only when
            // there is record data to draw.
            if (gs.ScheibeDaten != null)
                picScheibe.BackColor = ColorFontUtils.ColorFromString(_view.ScheibenBackColor);

            // The target is drawn before the hits, so the hits are painted over it.
            gs.ZeichnenScheibe( );

            var schussOpt = new SchussOptik ( );
            // Aim points are never shown in this preview. Ring display and colour scheme follow
            // the view's choices.
            schussOpt.SchussAktiv.AnzeigeHaltePunkt = ANZEIGE_HALTEPUNKT.OHNE_HALTEPUNKT;
            schussOpt.SchussAktiv.AnzeigeRinge = _view.GewaehlteAnzeigeRingOptik;

            // The unboxing cast works only if the Key holds an ANZEIGE_FARBEN value or its
            // underlying integer type; otherwise it throws InvalidCastException.
            schussOpt.SchussAktiv.AnzeigeFarben = (ANZEIGE_FARBEN)_view.GewaehlteFarbe.Key;

            gs.ZeichnenSchuss(SchussFuerTreffer(), schussOpt);
        }

        /// <summary>
        /// Returns a new list of three fixed sample hits on each call, with rings 10, 9 and 7, all
        /// active and visible. They give the preview something to draw whatever record is shown.
        /// </summary>
        private IList<Treffer> SchussFuerTreffer()
        {
            var t1 = new Treffer ( ) { X = 15, Y = -80, Ring = 10, Aktiv = true, Visible = true };
            var t2 = new Treffer ( ) { X = -500, Y = 667, Ring = 7, Aktiv = true, Visible = true };
            var t3 = new Treffer ( ) { X = 250, Y = 400, Ring = 9, Aktiv = true, Visible = true };

            var result = new List<Treffer> ( ) { t1, t2, t3 };

            return result;
        }
    }
}
