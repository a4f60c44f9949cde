/*
 * Acts as the view of a presenter that holds the logic: the constructor builds the controls, then
 * the presenter, then draws once. The properties turn control state into plain values the
 * presenter reads and writes. Display combo boxes are bound to DictionaryEntry lists and picked by
 * integer key. Grid rows go back out as their DataRows, and the progress bar is driven by a count
 * and a current number. Every button, and every display change, is forwarded to a presenter call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SolnoLor;

namespace WMGrafikClient
{
    /// <summary>
    /// Main window: lists the series of the chosen competition, previews the selected ones and
    /// exports the checked ones.
    /// </summary>
    public partial class frmExportSchussbild : Form, frmExportSchussbildIView
    {
        /// <summary>
        /// Stays null until the constructor assigns it, so change events raised before then are
        /// ignored by Anzeige_Changed.
        /// </summary>
        private frmExportSchussbildPresenter _presenter;
        /// <summary>
        /// Backing field for sWettkampf, kept in step with lblWettkampf's text.
        /// </summary>
        private string _wettkampf = string.Empty;

        public frmExportSchussbild()
        {
            // The view properties read and write these controls, so they must exist before the
            // presenter is created.
            InitializeComponent();
            this.Text = InitEinstellungen.ProgrammName;
            _presenter = new frmExportSchussbildPresenter(this);
            // Any change raised while the presenter was being built was skipped, so the first
            // drawing is started here by hand.
            _presenter.ZeichneScheibe();
        }

        #region Eigenschaften

        public DataTable SchuetzenSerien
        {
            get { return (DataTable)dgvSerien.DataSource; }
            set
            {
                // Bound columns are added next to the designer's colExport column; the loop then
                // makes every column read-only except colExport, so only the export box can be
                // edited.
                dgvSerien.DataSource = value;
                foreach (DataGridViewColumn col in dgvSerien.Columns)
                    col.ReadOnly = col != colExport;
            }
        }

        public List<DictionaryEntry> AnzeigeDarstellungScheibeAuswahl
        {
            get { return cmbDarstellung._GetDataSourceDictionaryEntryList(); }
            set { cmbDarstellung._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeHaltepunktOptikAuswahl
        {
            get { return cmbHaltepunkt._GetDataSourceDictionaryEntryList(); }
            set { cmbHaltepunkt._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeRingeOptikAuswahl
        {
            get { return cmbRinge._GetDataSourceDictionaryEntryList(); }
            set { cmbRinge._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeRingeFarbenOptikAuswahl
        {
            get { return cmbFarben._GetDataSourceDictionaryEntryList(); }
            set { cmbFarben._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> ZehnerAnzeigeZoom
        {
            get { return cmbZoom._GetDataSourceDictionaryEntryList(); }
            set { cmbZoom._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> ZehnerAnzeigeTransparenz
        {
            get { return cmbTransparenz._GetDataSourceDictionaryEntryList(); }
            set { cmbTransparenz._SetDataSourceForDictionaryEntryList(value); }
        }

        /// <summary>
        /// The key getters need a selected entry whose key converts to int. The setters fall back
        /// to the first list entry for an unknown key: setting 7 on keys 0, 1 and 2 selects key 0.
        /// </summary>
        public int GewaehlteScheibenDarstellung
        {
            get { return cmbDarstellung._GetSelectedItemKey(); }
            set { cmbDarstellung._SetSelectedItemKey(value); }
        }

        public int GewaehlteHaltePunktDarstellung
        {
            get { return cmbHaltepunkt._GetSelectedItemKey(); }
            set { cmbHaltepunkt._SetSelectedItemKey(value); }
        }

        public int Zoom
        {
            get { return cmbZoom._GetSelectedItemKey(); }
            set { cmbZoom._SetSelectedItemKey(value); }
        }

        public int GewaehlteRingFarbenDarstellung
        {
            get { return cmbFarben._GetSelectedItemKey(); }
            set { cmbFarben._SetSelectedItemKey(value); }
        }

        public int GewaehlteRingDarstellung
        {
            get { return cmbRinge._GetSelectedItemKey(); }
            set { cmbRinge._SetSelectedItemKey(value); }
        }

        public int TransparenzRinge
        {
            get { return cmbTransparenz._GetSelectedItemKey(); }
            set { cmbTransparenz._SetSelectedItemKey(value); }
        }

        public bool BestenSchussHervorheben
        {
            get { return chkBesterSchuss.Checked; }
            set { chkBesterSchuss.Checked = value; }
        }

        /// <summary>
        /// The colour button's BackColor holds the colour.
        /// </summary>
        public string BesterSchussFillColor
        {
            // The colour goes in and out as a string through ColorFontUtils, so the presenter
            // never handles a Color.
            get { return ColorFontUtils.Color2String(cmdBesterSchussFarbe.BackColor); }
            set { cmdBesterSchussFarbe.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        /// <summary>
        /// Rows whose export box is checked, in grid order.
        /// </summary>
        public List<DataRow> GewaehlteEintraege
        {
            get
            {
                // An export cell that was never clicked holds null, and Convert.ToBoolean turns
                // null into false, so that row is left out.
                return Zeilen(r => Convert.ToBoolean(r.Cells[colExport.Index].Value));
            }
        }

        /// <summary>
        /// Selected rows in grid order; null when none is selected.
        /// </summary>
        public List<DataRow> SelektierteEintraege
        {
            get
            {
                // Callers get null, never an empty list, when no row is selected.
                List<DataRow> rows = Zeilen(r => r.Selected);
                return rows.Count == 0 ? null : rows;
            }
        }

        private List<DataRow> Zeilen(Func<DataGridViewRow, bool> auswahl)
        {
            // AllowUserToAddRows is off, so every grid row is bound and its DataBoundItem is a
            // DataRowView.
            return dgvSerien.Rows.Cast<DataGridViewRow>().Where(auswahl).Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
        }

        public PictureBox Picture
        {
            get { return picSchussbild; }
        }

        /// <summary>
        /// A new count starts the progress bar again.
        /// </summary>
        public int BilderAnzahl
        {
            get { return progressBar.Maximum; }
            set
            {
                // Value is set to 0 before Maximum is changed. After a run that ended at 12, a
                // count of 5 gives Value 0 and Maximum 5, an empty bar.
                progressBar.Value = 0;
                progressBar.Maximum = value;
            }
        }

        public int BildNummer
        {
            get { return progressBar.Value; }
            // ProgressBar throws ArgumentOutOfRangeException for a value outside 0 to
            // BilderAnzahl, so the count must be set first.
            set { progressBar.Value = value; }
        }

        public string sWettkampf
        {
            get { return _wettkampf; }
            set
            {
                _wettkampf = value;
                lblWettkampf.Text = value;
            }
        }

        #endregion

        #region Ereignisse

        private void cmdWettkampf_Click(object sender, EventArgs e)
        {
            _presenter.WaehleWMShotWettkampf();
        }

        private void cmdExport_Click(object sender, EventArgs e)
        {
            _presenter.ExportSchussbild();
        }

        private void cmdExportEinstellungen_Click(object sender, EventArgs e)
        {
            _presenter.ShowExportEinstellungen();
        }

        private void cmdScheibenSetup_Click(object sender, EventArgs e)
        {
            _presenter.ShowSetupDialog();
        }

        private void cmdZielordner_Click(object sender, EventArgs e)
        {
            _presenter.OpenExportPfad();
        }

        private void cmdZwischenablage_Click(object sender, EventArgs e)
        {
            _presenter.CopySchussbildClipBoard();
        }

        private void cmdStandard_Click(object sender, EventArgs e)
        {
            _presenter.SaveDefaultAnzeige();
        }

        private void cmdHilfe_Click(object sender, EventArgs e)
        {
            _presenter.ShowHilfe();
        }

        private void cmdBesterSchussFarbe_Click(object sender, EventArgs e)
        {
            // A change of the button's colour raises no Anzeige_Changed, so the preview is redrawn
            // here.
            _presenter.ChangeBesterSchussColor();
            _presenter.ZeichneScheibe();
        }

        /// <summary>
        /// A changed selection or display choice redraws the preview; events raised while the
        /// presenter is still being built are skipped.
        /// </summary>
        private void Anzeige_Changed(object sender, EventArgs e)
        {
            if (_presenter != null)
                _presenter.ZeichneScheibe();
        }

        private void dgvSerien_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Takes a clicked export box at once, not only when the cell is left.
            if (dgvSerien.IsCurrentCellDirty)
                dgvSerien.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void frmExportSchussbild_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close attempt, before the form is gone.
            _presenter.SaveLastWettkampf();
        }

        #endregion
    }
}
