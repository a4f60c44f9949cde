/*
 * Presents a WinForms dialog that exports shot images ("Schussbild") from a competition database
 * and previews them. On construction it reads the last competition file path from the registry,
 * loads its series rows over OLE DB into the view, and restores the saved display options.
 * Previews and exports load the hits of the selected rows through the shared `_connect`
 * connection, which each query opens and closes again. Export settings come from the registry on
 * every call, and one registry value picks one of three ways of grouping rows into image files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WMGrafikBL;
using WMGrafikDB;
using WMGrafikDB.Model;
using SolnoLor;

namespace WMGrafikClient
{

    public class frmExportSchussbildPresenter
    {
        /// <summary>
        /// Every input and output of the presenter goes through this view; the presenter never
        /// touches form controls except `Picture` and dialogs.
        /// </summary>
        private frmExportSchussbildIView _view;
        /// <summary>
        /// Holds the series table of the currently loaded competition file; it is replaced on each
        /// successful load and its table is handed to the view.
        /// </summary>
        private DataSet dsGrafikScheibe;
        /// <summary>
        /// Created only in `LoadScheibenDaten` when the competition file exists. Each query method
        /// opens and closes it again, so every hit query needs an earlier successful load, or
        /// `Open` is called on null.
        /// </summary>
        private OleDbConnection _connect;

        /// <summary>
        /// The order matters: `InitView` fills the choice lists and loads data first, then
        /// `LoadDefaultAnzeige` sets the selected values, which overrides the zoom of 100 set in
        /// `InitView`.
        /// </summary>
        public frmExportSchussbildPresenter(frmExportSchussbildIView view)
        {
            _view = view;

            InitView();
            LoadDefaultAnzeige();
        }

        /// <summary>
        /// Fills the view's choice lists from `GrafikAnzeigeUtils`, restores the last competition
        /// path and resets the progress counter, then tries to load that competition's series.
        /// </summary>
        private void InitView()
        {
            _view.AnzeigeDarstellungScheibeAuswahl = GrafikAnzeigeUtils.AnzeigeDarstellungScheibeAuswahl();
            _view.AnzeigeRingeFarbenOptikAuswahl = GrafikAnzeigeUtils.AnzeigeRingeFarbenOptikAuswahl();
            _view.AnzeigeHaltepunktOptikAuswahl = GrafikAnzeigeUtils.AnzeigeHaltepunktOptikAuswahl();
            _view.AnzeigeRingeOptikAuswahl = GrafikAnzeigeUtils.AnzeigeRingeOptikAuswahl();
            _view.ZehnerAnzeigeTransparenz = GrafikAnzeigeUtils.ZehnerAnzeigeAuswahl();
            _view.ZehnerAnzeigeZoom = GrafikAnzeigeUtils.ZoomAnzeigeAuswahl();
            // An unset registry entry gives a path that `File.Exists` rejects in
            // `LoadScheibenDaten`, so the view then simply starts without data.
            _view.sWettkampf = RegistryUtils.Lesen(SolnoLor.Konstanten.WETTKAMPF_LAST_WETTKAMPF);
            _view.Zoom = 100;
            _view.BilderAnzahl = 0;

            LoadScheibenDaten();

        }

        private void LoadScheibenDaten()
        {
            // If the file is missing, nothing is loaded, and `_connect` and the view's table keep
            // whatever they held before; on the very first call `_connect` stays null.
            if (File.Exists(_view.sWettkampf))
            {
                dsGrafikScheibe = null;

                // The connection string is the constant prefix with the file path appended, so the
                // path must be the full database file name.
                _connect = new OleDbConnection(SolnoLor.Konstanten.CONNECTION_STRING + _view.sWettkampf);
                _connect.Open();

                string strSQL = SolnoLor.Konstanten.LADE_SQL_SchuetzenSerien;

                OleDbDataAdapter myAdapter = new OleDbDataAdapter(strSQL, _connect);
                dsGrafikScheibe = new DataSet();
                myAdapter.Fill(dsGrafikScheibe, SolnoLor.Konstanten.TABLE_SCHUETZENSERIEN);

                _connect.Close();

                // The view gets the same `DataTable` object the adapter filled, so selected rows
                // handed back later are rows of this table.
                _view.SchuetzenSerien = dsGrafikScheibe.Tables[SolnoLor.Konstanten.TABLE_SCHUETZENSERIEN];
            }
        }

        /// <summary>
        /// Loads every hit of one target by appending its id to a SQL constant, then turns each row
        /// into an active, visible `Treffer`.
        /// </summary>
        private List<Treffer> LoadTrefferListe(long scheibeID)
        {
            _connect.Open();
            string strSQL = SolnoLor.Konstanten.LADE_SQL_Treffer + scheibeID;

            OleDbDataAdapter myAdapter = new OleDbDataAdapter(strSQL, _connect);
            DataSet _dataset = new DataSet();
            myAdapter.Fill(_dataset, SolnoLor.Konstanten.TABLE_TREFFER);
            _connect.Close();

            List<Treffer> lTreffer = new List<Treffer>();

            foreach (DataRow drTreffer in _dataset.Tables[SolnoLor.Konstanten.TABLE_TREFFER].Rows)
            {
                double X = Convert.ToDouble(drTreffer[SolnoLor.Konstanten.FELD_TREFFER_X].ToString());
                double Y = Convert.ToDouble(drTreffer[SolnoLor.Konstanten.FELD_TREFFER_Y].ToString());
                double RingZehntel = Convert.ToDouble(drTreffer[SolnoLor.Konstanten.FELD_TREFFER_RING].ToString());
                // The cast truncates toward zero, so a tenth-ring value of 9.9 gives ring 9 and
                // 10.4 gives ring 10.
                int Ring = (int)RingZehntel;
                Treffer treffer = new Treffer {
                    X = X,
                    Y = Y,
                    RingZehntel = RingZehntel,
                    Ring = Ring,
                    Aktiv = true,
                    Visible = true
                };

                lTreffer.Add(treffer);
            }
            return lTreffer;
        }

        /// <summary>
        /// Uses two queries on one open connection. The first finds the distinct targets of a start
        /// number, optionally limited to one date and to the ids of the given rows. The second
        /// loads the hits of all those targets in the order set by `ORDERBY_KEINE_ID_TREFFER`.
        /// </summary>
        private List<Treffer> LoadTrefferListeStartnummer(string sStartnummer, DateTime? datum = null, List<DataRow> auswahlListe = null)
        {
            _connect.Open();
            string strPerformanceSQL = "SELECT DISTINCT S.RESERVE_1, S.VON_DATUM " + SolnoLor.Konstanten.FROM_PERFORMANCE + " WHERE (SS.STARTNUMMER=" + sStartnummer + ")";
            // The date is put between `#` delimiters in the text form that `DateTime.ToString`
            // gives under the current culture, so the query depends on that format being accepted
            // by the database.
            if (datum != null) strPerformanceSQL += "AND (S.VON_DATUM = #" + datum.Value.ToString() + "#)";
            // Only rows from this list can contribute targets. For ids 5 and 7 the loop builds "5,
            // 7, ", and the trim below turns it into "5, 7" for the `IN` clause.
            if (auswahlListe != null)
            {
                string scheibenlisteSQL = string.Empty;
                foreach (DataRow drTreffer in auswahlListe)
                {
                    scheibenlisteSQL += drTreffer[SolnoLor.Konstanten.FELD_CSV_SCHEIBENID].ToString() + ", ";
                }
                if (scheibenlisteSQL != string.Empty)
                {
                    // Removes the trailing ", " (two characters) added after the last id.
                    scheibenlisteSQL = scheibenlisteSQL.Substring(0, scheibenlisteSQL.Length - 2);
                    strPerformanceSQL += " AND (SS.GrafikScheibenID IN (" + scheibenlisteSQL + "))";
                }
            }

            OleDbDataAdapter myAdapter = new OleDbDataAdapter(strPerformanceSQL, _connect);
            DataSet _dataPerformance = new DataSet();
            myAdapter.Fill(_dataPerformance, SolnoLor.Konstanten.TABLE_PERFORMANCEDATEN);
            string sScheiben = string.Empty;
            // Gathers the target ids found by the first query into the same comma-separated form
            // as above.
            foreach (DataRow drTreffer in _dataPerformance.Tables[SolnoLor.Konstanten.TABLE_PERFORMANCEDATEN].Rows)
            {
                sScheiben += drTreffer[SolnoLor.Konstanten.FELD_CSV_SCHEIBENID].ToString() + ", ";
            }
            if (sScheiben != string.Empty)
                sScheiben = sScheiben.Substring(0, sScheiben.Length - 2);

            // The id list goes straight into the `IN` clause of the hit query that follows
            // `LADE_SQL_Scheibe_ID`.
            string strSQL = SolnoLor.Konstanten.LADE_SQL_Scheibe_ID + " WHERE (T.FK_GrafikScheibenID IN (" + sScheiben + ")) " + SolnoLor.Konstanten.ORDERBY_KEINE_ID_TREFFER;

            OleDbDataAdapter myAdapterID = new OleDbDataAdapter(strSQL, _connect);
            DataSet _dataID = new DataSet();
            myAdapterID.Fill(_dataID, SolnoLor.Konstanten.TABLE_TREFFER);
            // The connection stays open across both fills and is closed only here.
            _connect.Close();

            List<Treffer> lTreffer = new List<Treffer>();

            // Same row-to-`Treffer` conversion and ring truncation as in `LoadTrefferListe`.
            foreach (DataRow drTreffer in _dataID.Tables[SolnoLor.Konstanten.TABLE_TREFFER].Rows)
            {
                double X = Convert.ToDouble(drTreffer[SolnoLor.Konstanten.FELD_TREFFER_X].ToString());
                double Y = Convert.ToDouble(drTreffer[SolnoLor.Konstanten.FELD_TREFFER_Y].ToString());
                double RingZehntel = Convert.ToDouble(drTreffer[SolnoLor.Konstanten.FELD_TREFFER_RING].ToString());
                int Ring = (int)RingZehntel;
                Treffer treffer = new Treffer
                {
                    X = X,
                    Y = Y,
                    RingZehntel = RingZehntel,
                    Ring = Ring,
                    Aktiv = true,
                    Visible = true
                };

                lTreffer.Add(treffer);
            }
            return lTreffer;
        }

        /// <summary>
        /// Builds target and shot optics from the view and format and size from the registry, then
        /// runs the loop for whichever grouping mode the registry value matches. Each check reads
        /// the registry value again, and the closing question appears even if no mode matched.
        /// </summary>
        internal void ExportSchussbild()
        {
            ExportSchussBild _exportLogic = new ExportSchussBild();
            _exportLogic.sSQLiteScheibenSetupDatei = InitEinstellungen.sSQLiteScheibenSetupDatei;

            ExportOptionen exportOptionen = new ExportOptionen();

            ScheibeOptik scheibeOptik = new ScheibeOptik();

            // The view's selected indexes are cast straight to the enums, so the list order in
            // `InitView` must match the enum values.
            scheibeOptik.Anzeige23D = (ANZEIGE_DARSTELLUNG)_view.GewaehlteScheibenDarstellung;
            scheibeOptik.Zoom = _view.Zoom;

            SchussOptik schussOptik = new SchussOptik();
            schussOptik.SchussAktiv.AnzeigeFarben = (ANZEIGE_FARBEN)_view.GewaehlteRingFarbenDarstellung;
            schussOptik.SchussAktiv.AnzeigeRinge = (ANZEIGE_RINGE)_view.GewaehlteRingDarstellung;
            schussOptik.SchussAktiv.TransparenzSchuss = _view.TransparenzRinge;
            schussOptik.SchussAktiv.AnzeigeHaltePunkt = (ANZEIGE_HALTEPUNKT)_view.GewaehlteHaltePunktDarstellung;
            scheibeOptik.Zoom = _view.Zoom;
            schussOptik.BestenSchussHervorheben = _view.BestenSchussHervorheben;
            schussOptik.BesterSchussColor = _view.BesterSchussFillColor;

            // Missing or non-numeric registry values become 0 through `GetValueOrDefault`, which
            // gives format value 0 and a width and height of 0.
            exportOptionen.ExportFormat = (EXPORT_FORMAT)StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_EXPORT_FORMAT_B)).GetValueOrDefault();
            exportOptionen.BreitePixel = StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_EXPORT_BREITE)).GetValueOrDefault();
            exportOptionen.HoehePixel = StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_EXPORT_HOEHE)).GetValueOrDefault();

            // One image per selected row, i.e. per target.
            if (StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_SCHABLONE_ANGELEGT)).GetValueOrDefault() == (int)EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE)
            {
                // `BilderAnzahl` is the total count for the view's progress display, and
                // `BildNummer` is raised once per row.
                _view.BilderAnzahl = _view.GewaehlteEintraege.Count();
                foreach (DataRow drCsvOrdner in _view.GewaehlteEintraege)
                {
                    // `DoEvents` lets the form repaint and handle input between images while the
                    // export runs on the UI thread.
                    Application.DoEvents();
                    _view.BildNummer++;
                    // The target path is stored on the one `exportOptionen` object shared by all
                    // iterations, and the mini image below reads it back from there.
                    exportOptionen.sZielDatei = ErstelleZielDateiName(drCsvOrdner, exportOptionen);

                    string waffe = drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_WAFFENNUMMER].ToString();
                    long scheibenID = Convert.ToInt64(drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_SCHEIBENID].ToString());
                    IList<Treffer> treffer = null;
                    treffer = LoadTrefferListe(scheibenID);

                    _exportLogic.ExportSchussBildAlsPicture(treffer, waffe, exportOptionen, scheibeOptik, schussOptik);

                    // The mini image path swaps the template folder name for the mini folder name
                    // anywhere in the full path. The factor is a percentage, so a stored 50 gives
                    // 0.5, and a missing value gives 0.
                    if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_MINIMIERT_A)))
                    {
                        string sMiniBildPfadDatei = exportOptionen.sZielDatei.Replace(SolnoLor.Konstanten.ORDNER_SCHUESZSCHABLONEN, SolnoLor.Konstanten.ORDNER_SCHUESZMINI);
                        double MiniBildFaktor = (StringUtils.NumericDouble(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_MINIMIERT_F)).GetValueOrDefault() / 100);
                        ExportSchussBild.ExportMiniBild(exportOptionen.sZielDatei, sMiniBildPfadDatei, exportOptionen.ExportFormat, MiniBildFaktor);
                    }
                }
                _view.BilderAnzahl = 0;
            }

            // Groups rows by start number and date, but only consecutive ones, because the rows
            // are not sorted here. Rows A/d1, A/d1, B/d1, A/d1 give three images, and the last
            // A/d1 overwrites nothing only if its file name differs.
            if (StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_SCHABLONE_ANGELEGT)).GetValueOrDefault() == (int)EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE_START)
            {
                _connect.Open();
                string strPerformanceMinMaxSQL = SolnoLor.Konstanten.LADE_SQL_Performance_Min_Max;
                OleDbDataAdapter myAdapter = new OleDbDataAdapter(strPerformanceMinMaxSQL, _connect);
                DataSet _dataset = new DataSet();
                myAdapter.Fill(_dataset, SolnoLor.Konstanten.TABLE_PERFORMANCEMINMAX);
                _connect.Close();

                string startnummer = string.Empty;
                // Starting at `MinValue` makes the first row differ from the remembered key,
                // unless its date text equals `MinValue`'s, so the first group always gets an
                // image in practice.
                DateTime datum = DateTime.MinValue;
                _view.BilderAnzahl = _view.GewaehlteEintraege.Count();
                foreach (DataRow drCsvOrdner in _view.GewaehlteEintraege)
                {
                    Application.DoEvents();
                    _view.BildNummer++;
                    // Dates are compared as text: the remembered `DateTime`'s `ToString` against
                    // the row field's `ToString`, so both must format the same way for rows to be
                    // seen as equal.
                    if (startnummer != drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_STARTNUMMER].ToString() || datum.ToString() != drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_VON_DATUM].ToString())
                    {
                        // File name, weapon number and id come from the first row of each group;
                        // the image itself holds the hits of every selected target with that start
                        // number and date.
                        exportOptionen.sZielDatei = ErstelleZielDateiName(drCsvOrdner, exportOptionen);

                        string waffe = drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_WAFFENNUMMER].ToString();
                        long scheibenID = Convert.ToInt64(drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_SCHEIBENID].ToString());
                        IList<Treffer> treffer = null;
                        treffer = LoadTrefferListeStartnummer(drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_STARTNUMMER].ToString(), Convert.ToDateTime(drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_VON_DATUM].ToString()), _view.GewaehlteEintraege);

                        _exportLogic.ExportSchussBildAlsPicture(treffer, waffe, exportOptionen, scheibeOptik, schussOptik);

                        if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_MINIMIERT_A)))
                        {
                            string sMiniBildPfadDatei = exportOptionen.sZielDatei.Replace(SolnoLor.Konstanten.ORDNER_SCHUESZSCHABLONEN, SolnoLor.Konstanten.ORDNER_SCHUESZMINI);
                            double MiniBildFaktor = (StringUtils.NumericDouble(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_MINIMIERT_F)).GetValueOrDefault() / 100);
                            ExportSchussBild.ExportMiniBild(exportOptionen.sZielDatei, sMiniBildPfadDatei, exportOptionen.ExportFormat, MiniBildFaktor);
                        }
                    }
                    // The key is remembered after every row, also after rows that did not produce
                    // an image, which makes only runs of equal neighbours merge.
                    startnummer = drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_STARTNUMMER].ToString();
                    datum = Convert.ToDateTime(drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_VON_DATUM].ToString());
                }
                _view.BilderAnzahl = 0;
            }

            // Produces one image per start number, merging all its selected targets across all
            // dates, since no date is passed below.
            if (StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_SCHABLONE_ANGELEGT)).GetValueOrDefault() == (int)EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE_STARTNUMMER)
            {
                _connect.Open();
                string strPerformanceMinMaxSQL = SolnoLor.Konstanten.LADE_SQL_Performance_Min_Max;
                OleDbDataAdapter myAdapter = new OleDbDataAdapter(strPerformanceMinMaxSQL, _connect);
                DataSet _dataset = new DataSet();
                myAdapter.Fill(_dataset, SolnoLor.Konstanten.TABLE_PERFORMANCEMINMAX);
                _connect.Close();

                string startnummer = string.Empty;
                _view.BilderAnzahl = _view.GewaehlteEintraege.Count();
                // Sorting puts equal start numbers next to each other, so each start number gives
                // exactly one image. The order is by string, so "10" sorts before "9", and
                // `Field<string>` needs the column to hold strings.
                foreach (DataRow drCsvOrdner in _view.GewaehlteEintraege.OrderBy<DataRow, string>(row => row.Field<string>(SolnoLor.Konstanten.FELD_CSV_STARTNUMMER)))
                {
                    Application.DoEvents();
                    _view.BildNummer++;
                    if (startnummer != drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_STARTNUMMER].ToString())
                    {

                        exportOptionen.sZielDatei = ErstelleZielDateiName(drCsvOrdner, exportOptionen);

                        string waffe = drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_WAFFENNUMMER].ToString();
                        long scheibenID = Convert.ToInt64(drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_SCHEIBENID].ToString());
                        IList<Treffer> treffer = null;
                        // A null date leaves out the date condition, so the query collects targets
                        // of every date for this start number among the selected rows.
                        treffer = LoadTrefferListeStartnummer(drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_STARTNUMMER].ToString(), null, _view.GewaehlteEintraege);

                        _exportLogic.ExportSchussBildAlsPicture(treffer, waffe, exportOptionen, scheibeOptik, schussOptik);

                        if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_MINIMIERT_A)))
                        {
                            string sMiniBildPfadDatei = exportOptionen.sZielDatei.Replace(SolnoLor.Konstanten.ORDNER_SCHUESZSCHABLONEN, SolnoLor.Konstanten.ORDNER_SCHUESZMINI);
                            double MiniBildFaktor = (StringUtils.NumericDouble(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_MINIMIERT_F)).GetValueOrDefault() / 100);
                            ExportSchussBild.ExportMiniBild(exportOptionen.sZielDatei, sMiniBildPfadDatei, exportOptionen.ExportFormat, MiniBildFaktor);
                        }
                    }
                    startnummer = drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_STARTNUMMER].ToString();
                }
                _view.BilderAnzahl = 0;
            }
            // Answering Yes opens the same output folder that `ErstelleZielDateiName` wrote into.
            if (DialogResult.Yes == MessageBox.Show("Fertig!" + Environment.NewLine + "Zielordner öffnen?", "Export beendet", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                OpenExportPfad();
            }
        }

        /// <summary>
        /// Opens a colour picker preset to the current highlight colour and writes the new colour
        /// back as a string only when the user confirms with OK.
        /// </summary>
        internal void ChangeBesterSchussColor()
        {
            ColorDialog _dialog = new ColorDialog();
            _dialog.Color = ColorFontUtils.ColorFromString(_view.BesterSchussFillColor);
            if (DialogResult.OK == _dialog.ShowDialog())
            {
                _view.BesterSchussFillColor = ColorFontUtils.Color2String(_dialog.Color);
            }
        }
        /// <summary>
        /// Builds the full target path: base folder, optional competition subfolder, then the name
        /// parts each followed by the separator, with the last separator cut, disallowed symbols
        /// removed, the name limited in length, and the extension added. With start number 12,
        /// discipline LG, separator "_" and per-target mode with id 345, the name becomes
        /// "12_LG_345" plus the format's extension.
        /// </summary>
        private string ErstelleZielDateiName(DataRow row, ExportOptionen exportOptionen)
        {
            string sAusgabePath = RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_PFAD);
            // An unset output path falls back to the program folder.
            if (sAusgabePath == string.Empty)
                sAusgabePath = Application.StartupPath;

            if (!sAusgabePath.EndsWith(SolnoLor.Konstanten.ORDNER_BACKSLACH))
                sAusgabePath += SolnoLor.Konstanten.ORDNER_BACKSLACH;

            if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_ORDNER_A)))
            {
                // For a file "D:\Daten\Liga.mdb" this adds the subfolder "Liga", which is created
                // on first use.
                string wettkampfordner = Path.GetFileNameWithoutExtension(_view.sWettkampf);
                sAusgabePath += wettkampfordner;
                sAusgabePath += SolnoLor.Konstanten.ORDNER_BACKSLACH;

                if (!Directory.Exists(sAusgabePath))
                    Directory.CreateDirectory(sAusgabePath);
            }

            string sZielDatei = string.Empty;
            string sStartnummer = string.Empty;
            string sAnzahl = string.Empty;
            string sSchuetzen = string.Empty;
            string sWaffen = string.Empty;
            string lfdBild = string.Empty;
            string sSeparator = RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_SEPARATOR);

            // Each part is empty unless its registry flag is set, so with every flag off and a
            // non-empty separator the name is only the extension.
            if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_INCL_STNR)))
                sStartnummer = row[SolnoLor.Konstanten.FELD_CSV_STARTNUMMER].ToString() + sSeparator;

            if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_INCL_DISZ)))
                sAnzahl = row[SolnoLor.Konstanten.FELD_CSV_DISZIPLIN].ToString() + sSeparator;

            if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_INCL_NUMM)))
                sSchuetzen = row[SolnoLor.Konstanten.FELD_CSV_WAFFENNUMMER].ToString() + sSeparator;

            if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_INCL_BART)))
                sWaffen = row[SolnoLor.Konstanten.FELD_CSV_WAFFENART].ToString() + sSeparator;

            // The target id is added only in the per-target and per-start-and-date modes; in
            // per-start-number mode one image merges several targets, so no single id applies.
            if (StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_SCHABLONE_ANGELEGT)).GetValueOrDefault() == (int)EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE || StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_SCHABLONE_ANGELEGT)).GetValueOrDefault() == (int)EXPORT_SCHABLONE_ANGELEGTE.SCHUSSBILD_JE_WAFFE_START)
                lfdBild = row[SolnoLor.Konstanten.FELD_CSV_SCHEIBENID].ToString() + sSeparator;

            sZielDatei = sZielDatei + sStartnummer + sAnzahl + sSchuetzen + sWaffen + lfdBild;

            // This removes the last character, i.e. the trailing separator, e.g. with "_" the name
            // "12_LG_" becomes "12_LG". With an empty separator or an empty name nothing is removed.
            if (sSeparator != string.Empty && sZielDatei != string.Empty)
                sZielDatei = sZielDatei.Substring(0, sZielDatei.Length - 1);

            // Removes every occurrence of the disallowed symbol string, not only the first.
            sZielDatei = sZielDatei.Replace(SolnoLor.Konstanten.SYMBOL_UNERLAUBT_IN_DATEINAME, "");
            // The 240-character limit applies before the extension is added and may cut in the
            // middle of a part.
            if (sZielDatei.Length > 240)
                sZielDatei = sZielDatei.Substring(0, 240);

            sZielDatei += GrafikAnzeigeUtils.ExportBildFormatDateiEndung(exportOptionen.ExportFormat);

            // `MakeFileNameSave` is applied to the file name only, not to the folder part.
            return sAusgabePath + StringUtils.MakeFileNameSave(sZielDatei);
        }

        /// <summary>
        /// Builds the help file path from the registry's program path and opens it through the
        /// shell with the given verb; if it is missing, shows the path in an error box.
        /// </summary>
        internal void ShowHilfe()
        {
            string filename = RegistryUtils.Lesen(SolnoLor.Konstanten.WETTKAMPF_APP_EXE_PATH) + SolnoLor.Konstanten.ORDNER_BACKSLACH + SolnoLor.Konstanten.APP_HELP_FILE;
            if (File.Exists(filename))
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = filename,
                    UseShellExecute = true,
                    Verb = SolnoLor.Konstanten.COMMAND_OPEN_FILE,
                });
            }
            else
            {
                MessageBox.Show("Die Hilfedatei wurde nicht gefunden!"+ Environment.NewLine + filename, "Keine Hilfe verfügbar!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Draws a preview of the selected rows. The first row's weapon number picks the target
        /// setup from the SQLite database, and that one target is drawn at the picture's size. The
        /// hits of every selected row are then drawn onto it together. A non-null but empty
        /// selection makes `eintraege[0]` throw.
        /// </summary>
        internal void ZeichneScheibe()
        {
            long scheibenID = 0;
            string waffe = string.Empty;
            if (_view.SelektierteEintraege != null)
            {
                List<DataRow> eintraege = _view.SelektierteEintraege;
                waffe = eintraege[0][SolnoLor.Konstanten.FELD_CSV_WAFFENNUMMER].ToString();
                GrafikScheibe _scheibe = new GrafikScheibe();
                ZugriffDB zugriffWMGrafik = new ZugriffDB(InitEinstellungen.sSQLiteScheibenSetupDatei);
                // Takes the first setup whose code equals the weapon number; with no match it is
                // null, and the drawing below runs without setup data.
                Scheiben _scheibenDaten = zugriffWMGrafik.GebenErstenEintrag<Scheiben>(i => i.ScheibenKZ == waffe);

                ScheibeOptik scheibeOptik = new ScheibeOptik();
                scheibeOptik.Anzeige23D = (ANZEIGE_DARSTELLUNG)_view.GewaehlteScheibenDarstellung;
                scheibeOptik.Zoom = _view.Zoom;

                // The bitmap matches the picture box's current size, so a zero width or height
                // makes the `Bitmap` constructor throw an `ArgumentException`.
                Bitmap _bitmap = new Bitmap(_view.Picture.Width, _view.Picture.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                Graphics _graphics = Graphics.FromImage(_bitmap);
                _scheibe.ScheibeGraphics = _graphics;
                _scheibe.ScheibeDaten = _scheibenDaten;
                _scheibe.ScheibeOptik = scheibeOptik;
                _scheibe.ScheibeRectangle = _view.Picture.ClientRectangle;
                // The back colour is taken only when a setup was found; otherwise the picture
                // keeps its previous colour.
                if (_scheibe.ScheibeDaten != null)
                    _view.Picture.BackColor = ColorFontUtils.ColorFromString(_scheibenDaten.ScheibenBackColor);
                _scheibe.ZeichnenScheibe();

                SchussOptik schussOptik = new SchussOptik();
                schussOptik.SchussAktiv.AnzeigeHaltePunkt = (ANZEIGE_HALTEPUNKT)_view.GewaehlteHaltePunktDarstellung;
                schussOptik.SchussAktiv.AnzeigeRinge = (ANZEIGE_RINGE)_view.GewaehlteRingDarstellung;
                schussOptik.SchussAktiv.AnzeigeFarben = (ANZEIGE_FARBEN)_view.GewaehlteRingFarbenDarstellung;
                schussOptik.SchussAktiv.TransparenzSchuss = _view.TransparenzRinge;
                schussOptik.BestenSchussHervorheben = _view.BestenSchussHervorheben;
                schussOptik.BesterSchussColor = _view.BesterSchussFillColor;

                // Merges the hits of all rows into one list; two rows with 10 hits each give 20
                // shots drawn on one target.
                List<Treffer> treffer = new List<Treffer>();
                foreach (DataRow drCsvOrdner in eintraege)
                {
                    scheibenID = Convert.ToInt64(drCsvOrdner[SolnoLor.Konstanten.FELD_CSV_SCHEIBENID].ToString());
                    foreach (Treffer trefferEintrag in LoadTrefferListe(scheibenID))
                    {
                        treffer.Add(trefferEintrag);
                    }
                }

                _scheibe.ZeichnenSchuss(treffer, schussOptik);

                // The bitmap stays in use by the picture box; only the `Graphics` drawing on it is
                // disposed.
                _view.Picture.Image = _bitmap;
                _graphics.Dispose();
            }
        }

        /// <summary>
        /// Lets the user pick a competition file and reloads the series only on OK. The new path
        /// reaches the registry only through `SaveLastWettkampf`.
        /// </summary>
        internal void WaehleWMShotWettkampf()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = SolnoLor.Konstanten.WETTKAMPF_SUCHE_FILTER;
            if (DialogResult.OK == dlg.ShowDialog())
            {
                _view.sWettkampf = dlg.FileName;
                LoadScheibenDaten();
            }
        }

        internal void ShowSetupDialog()
        {
            // The setup form is modal, so the redraw after it already sees any target setup
            // changes saved there.
            frmScheibenSetup form = new frmScheibenSetup();
            form.ShowDialog();
            ZeichneScheibe();
        }

        /// <summary>
        /// Stores the current display choices as strings under the same keys `LoadDefaultAnzeige`
        /// reads back, so both methods must keep their keys in step.
        /// </summary>
        internal void SaveDefaultAnzeige()
        {
            RegistryUtils.Schreiben(SolnoLor.Konstanten.ANZEIGE_DARSTELLUNG_SCHEIBE, _view.GewaehlteScheibenDarstellung.ToString());
            RegistryUtils.Schreiben(SolnoLor.Konstanten.ANZEIGE_DARSTELLUNG_HALTEPUNKT, _view.GewaehlteHaltePunktDarstellung.ToString());
            RegistryUtils.Schreiben(SolnoLor.Konstanten.ANZEIGE_DARSTELLUNG_ZOOM, _view.Zoom.ToString());
            RegistryUtils.Schreiben(SolnoLor.Konstanten.ANZEIGE_DARSTELLUNG_RINGE, _view.GewaehlteRingDarstellung.ToString());
            RegistryUtils.Schreiben(SolnoLor.Konstanten.ANZEIGE_FARBEN_RINGE, _view.GewaehlteRingFarbenDarstellung.ToString());
            RegistryUtils.Schreiben(SolnoLor.Konstanten.ANZEIGE_FARBEN_TRANSPARENT, _view.TransparenzRinge.ToString());
            RegistryUtils.Schreiben(SolnoLor.Konstanten.SCHUSSBILD_BESTEN_SCHUSS_HERVORHEBEN, _view.BestenSchussHervorheben.ToString());
            RegistryUtils.Schreiben(SolnoLor.Konstanten.SCHUSSBILD_BESTER_SCHUSS_FARBE, _view.BesterSchussFillColor);
        }

        private void LoadDefaultAnzeige()
        {
            // Missing or invalid entries become 0 or false, so a first start uses the first choice
            // of each list; only the zoom starts at 100.
            _view.GewaehlteScheibenDarstellung = StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.ANZEIGE_DARSTELLUNG_SCHEIBE)).GetValueOrDefault();
            _view.GewaehlteHaltePunktDarstellung = StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.ANZEIGE_DARSTELLUNG_HALTEPUNKT)).GetValueOrDefault();
            _view.Zoom = StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.ANZEIGE_DARSTELLUNG_ZOOM)).GetValueOrDefault(100);
            _view.GewaehlteRingDarstellung = StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.ANZEIGE_DARSTELLUNG_RINGE)).GetValueOrDefault();
            _view.GewaehlteRingFarbenDarstellung = StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.ANZEIGE_FARBEN_RINGE)).GetValueOrDefault();
            _view.TransparenzRinge = StringUtils.NumericInteger(RegistryUtils.Lesen(SolnoLor.Konstanten.ANZEIGE_FARBEN_TRANSPARENT)).GetValueOrDefault();
            _view.BestenSchussHervorheben = StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.SCHUSSBILD_BESTEN_SCHUSS_HERVORHEBEN));
            // The colour string is stored as written, and a missing entry gives whatever
            // `RegistryUtils.Lesen` returns for it.
            _view.BesterSchussFillColor = RegistryUtils.Lesen(SolnoLor.Konstanten.SCHUSSBILD_BESTER_SCHUSS_FARBE);
        }

        /// <summary>
        /// Settings changed in this modal form take effect at the next export, because
        /// `ExportSchussbild` and `ErstelleZielDateiName` read the registry on every call.
        /// </summary>
        internal void ShowExportEinstellungen()
        {
            frmExportEinstellungen einstellungen = new frmExportEinstellungen();
            einstellungen.ShowDialog();
        }

        /// <summary>
        /// Repeats the folder logic of `ErstelleZielDateiName`, including creating the competition
        /// subfolder, so the shell opens the same folder the export writes to; both must change
        /// together.
        /// </summary>
        internal void OpenExportPfad()
        {
            string sAusgabePath = RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_PFAD);
            if (sAusgabePath == string.Empty)
                sAusgabePath = Application.StartupPath;

            if (!sAusgabePath.EndsWith(SolnoLor.Konstanten.ORDNER_BACKSLACH))
                sAusgabePath += SolnoLor.Konstanten.ORDNER_BACKSLACH;

            if (StringUtils.NumericBool(RegistryUtils.Lesen(SolnoLor.Konstanten.EXPORT_SONSTIGE_ORDNER_A)))
            {
                string wettkampfordner = Path.GetFileNameWithoutExtension(_view.sWettkampf);
                sAusgabePath += wettkampfordner;
                sAusgabePath += SolnoLor.Konstanten.ORDNER_BACKSLACH;

                if (!Directory.Exists(sAusgabePath))
                    Directory.CreateDirectory(sAusgabePath);
            }
            Process.Start(new ProcessStartInfo
            {
                FileName = sAusgabePath,
                UseShellExecute = true,
                Verb = SolnoLor.Konstanten.COMMAND_OPEN_FILE,
            });
        }

        /// <summary>
        /// The stored path is what `InitView` reads on the next start to reload the same
        /// competition.
        /// </summary>
        internal void SaveLastWettkampf()
        {
            RegistryUtils.Schreiben(SolnoLor.Konstanten.WETTKAMPF_LAST_WETTKAMPF, _view.sWettkampf);
        }

        internal void CopySchussbildClipBoard()
        {
            // Copies whatever image the preview holds, i.e. the last drawn target; before the
            // first drawing there is none and nothing is copied.
            if (_view.Picture.Image != null)
                Clipboard.SetImage(_view.Picture.Image);
        }
    }
}
