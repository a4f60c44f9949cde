/*
 * Provides the editing dialog for target (Scheibe) definitions and acts as the passive view of
 * frmScheibenSetupPresenter, which is created with this form and reads and writes the
 * frmScheibenSetupIView properties below. Each property maps straight onto one control: text boxes
 * hold numbers and texts, combo boxes hold key/value choices, and colour and font settings live in
 * sample labels until the presenter's Speichern reads them back. Control events do little
 * themselves. They either hand a colour or font to the presenter for editing, call UpdateView or
 * UpdateAnzeigeOhneSpeichern, or just invalidate picScheibe, whose Paint handler passes the
 * drawing to the presenter's ZeichneScheibe. The constructor's order matters: InitializeComponent
 * creates the controls, then the presenter is created, and only then is the first target loaded
 * and the preview painted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SolnoLor;
using WMGrafikDB.Model;

namespace WMGrafikClient
{
    public partial class frmScheibenSetup : Form, frmScheibenSetupIView
    {
        /// <summary>
        /// Set once in the constructor and never replaced. It stays null until the presenter's
        /// constructor has returned, which is why the event handlers that call into it check for
        /// null first.
        /// </summary>
        private frmScheibenSetupPresenter _presenter;

        public frmScheibenSetup()
        {
            // Creates every control that the view properties read and write. It must come before
            // anything that uses those properties, including the presenter.
            InitializeComponent();
            // The field gets its value only after the presenter's constructor returns. Any list or
            // combo event raised before that, including one raised while the presenter itself is
            // being built, finds _presenter null and skips UpdateView.
            _presenter = new frmScheibenSetupPresenter(this);
            // Shows the first target, which the list selects when it is filled.
            _presenter.UpdateView();
            // Writes the slider's starting value into the percent label and queues the first paint
            // of the preview, which then goes through picScheibe_Paint to the presenter.
            UpdateZoom();
        }

        #region Eigenschaften

        /// <summary>
        /// The list of targets the user picks from. Its selected entry is what AktScheibe returns
        /// and what the presenter loads into the edit fields.
        /// </summary>
        public IList<Scheiben> ScheibenAuswahl
        {
            // Returns the list's DataSource as given to the setter. It is null before any list has
            // been set, and the cast fails if the DataSource was set to something other than an
            // IList<Scheiben>.
            get { return (IList<Scheiben>)lstScheibenAuswahl.DataSource; }
            set
            {
                // DisplayMember is set before DataSource so that the entries show their
                // ScheibenName from the moment they are bound, not the type name.
                lstScheibenAuswahl.DisplayMember = "ScheibenName";
                lstScheibenAuswahl.DataSource = value;
            }
        }

        /// <summary>
        /// The list entry with the same ID is selected, so a record freshly read from the database
        /// selects its own entry.
        /// </summary>
        public Scheiben AktScheibe
        {
            // Yields null when nothing is selected, because the "as" cast turns a missing item
            // into null instead of throwing.
            get { return lstScheibenAuswahl.SelectedItem as Scheiben; }
            // The entry is found by ID and its position is selected. For example, with IDs 4, 7, 9
            // and a value with ID 7, FirstOrDefault returns the second entry, so SelectedIndex
            // becomes 1. If no ID matches, FirstOrDefault returns null, and IndexOf(null) on a
            // list without null entries gives -1, which clears the selection. A changed index
            // raises lstScheibenAuswahl_SelectedIndexChanged, which reloads the view.
            set { lstScheibenAuswahl.SelectedIndex = ScheibenAuswahl.IndexOf(ScheibenAuswahl.FirstOrDefault(i => i.ID == value.ID)); }
        }

        /// <summary>
        /// Each of these properties binds one combo box to a list of DictionaryEntry pairs through
        /// the _Set/_GetDataSourceDictionaryEntryList helpers. The selection properties further
        /// down then pick entries by key.
        /// </summary>
        public List<DictionaryEntry> ScheibenAnschlagAuswahl
        {
            get { return cmbScheibenAnschlag._GetDataSourceDictionaryEntryList(); }
            set { cmbScheibenAnschlag._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeWinkelAuswahl
        {
            get { return cmbScheibenAnzeigeWinkel._GetDataSourceDictionaryEntryList(); }
            set { cmbScheibenAnzeigeWinkel._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeRingeOptikAuswahl
        {
            get { return cmbAnzeigeRinge._GetDataSourceDictionaryEntryList(); }
            set { cmbAnzeigeRinge._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeRingeFarbenOptikAuswahl
        {
            get { return cmbAnzeigeFarbe._GetDataSourceDictionaryEntryList(); }
            set { cmbAnzeigeFarbe._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeDarstellungScheibeAuswahl
        {
            get { return cmbAnzeigeScheibeDarstellung._GetDataSourceDictionaryEntryList(); }
            set { cmbAnzeigeScheibeDarstellung._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeHaltepunktLinienstaerkeAuswahl
        {
            get { return cmbHaltepunktDrawWidth._GetDataSourceDictionaryEntryList(); }
            set { cmbHaltepunktDrawWidth._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeScheibenLinienstaerkeAuswahl
        {
            get { return cmbScheibenLineWidth._GetDataSourceDictionaryEntryList(); }
            set { cmbScheibenLineWidth._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeScheiben3DLinienstaerkeAuswahl
        {
            get { return cmbScheibenLineWidth3D._GetDataSourceDictionaryEntryList(); }
            set { cmbScheibenLineWidth3D._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeEinschussLinienstaerkeAuswahl
        {
            get { return cmbEinschussLineWidth._GetDataSourceDictionaryEntryList(); }
            set { cmbEinschussLineWidth._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeEinschuss10LinienstaerkeAuswahl
        {
            get { return cmbEinschuss10LineWidth._GetDataSourceDictionaryEntryList(); }
            set { cmbEinschuss10LineWidth._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeEinschuss09LinienstaerkeAuswahl
        {
            get { return cmbEinschuss09LineWidth._GetDataSourceDictionaryEntryList(); }
            set { cmbEinschuss09LineWidth._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeEinschuss08LinienstaerkeAuswahl
        {
            get { return cmbEinschuss08LineWidth._GetDataSourceDictionaryEntryList(); }
            set { cmbEinschuss08LineWidth._SetDataSourceForDictionaryEntryList(value); }
        }

        public List<DictionaryEntry> AnzeigeTrefferzentrumLinienstaerkeAuswahl
        {
            get { return cmbTrefferzentrumDrawWidth._GetDataSourceDictionaryEntryList(); }
            set { cmbTrefferzentrumDrawWidth._SetDataSourceForDictionaryEntryList(value); }
        }

        /// <summary>
        /// Unboxes the selected entry of the colour-scheme combo. This requires a selection,
        /// because unboxing a null SelectedItem throws.
        /// </summary>
        public DictionaryEntry GewaehlteFarbe
        {
            get { return (DictionaryEntry)cmbAnzeigeFarbe.SelectedItem; }
        }

        /// <summary>
        /// The slider value is the preview zoom in percent, as shown in lblZoomProzent; clicking
        /// that label resets it to 100.
        /// </summary>
        public int GewaehlterZoom
        {
            get { return sliderZoom.Value; }
        }

        /// <summary>
        /// The key of the selected entry is unboxed to the enum. This works only if the entries
        /// were stored with keys of that enum type or its underlying integer type.
        /// </summary>
        public ANZEIGE_DARSTELLUNG GewaehlteAnsicht
        {
            get { return (ANZEIGE_DARSTELLUNG)cmbAnzeigeScheibeDarstellung._GetSelectedItemKey(); }
        }

        /// <summary>
        /// Same key-to-enum unboxing as GewaehlteAnsicht, here for the ring display style chosen in
        /// cmbAnzeigeRinge.
        /// </summary>
        public ANZEIGE_RINGE GewaehlteAnzeigeRingOptik
        {
            get { return (ANZEIGE_RINGE)cmbAnzeigeRinge._GetSelectedItemKey(); }
        }

        /// <summary>
        /// Text that the extension cannot turn into a date yields null, and GetValueOrDefault turns
        /// that into DateTime.MinValue. The setter writes the value with DateTime.ToString, in the
        /// current culture's format.
        /// </summary>
        public DateTime AenderungZeitpunkt
        {
            get { return txtAenderungZeitpunkt.Text.ToDateTimeOrNull().GetValueOrDefault(); }
            set { txtAenderungZeitpunkt.Text = value.ToString(); }
        }

        public string AenderungUser
        {
            get { return txtAenderungUser.Text; }
            set { txtAenderungUser.Text = value; }
        }

        /// <summary>
        /// The number properties parse their text box with NumericLong or NumericDouble, which
        /// return a nullable value, so the presenter gets null for text those helpers reject.
        /// </summary>
        public long? AenderungVersion
        {
            get { return txtAenderungVersion.Text.NumericLong(); }
            // The nullable value is boxed into Convert.ToString(object), so null becomes an empty
            // string and clears the box, while 3 becomes "3".
            set { txtAenderungVersion.Text = Convert.ToString(value); }
        }

        public string ScheibenName
        {
            get { return txtScheibenName.Text; }
            set { txtScheibenName.Text = value; }
        }

        public string ScheibenKZ
        {
            get { return txtScheibenKZ.Text; }
            set { txtScheibenKZ.Text = value; }
        }

        /// <summary>
        /// Example: setting 10 shows "10". Setting null leaves the box empty, and reading an empty
        /// box gives back whatever NumericLong returns for empty text.
        /// </summary>
        public long? ScheibenAnzRinge
        {
            get { return txtScheibenAnzRinge.Text.NumericLong(); }
            set { txtScheibenAnzRinge.Text = Convert.ToString(value); }
        }

        public long? ScheibenRingAussen
        {
            get { return txtScheibenRingAussen.Text.NumericLong(); }
            set { txtScheibenRingAussen.Text = Convert.ToString(value); }
        }

        public long? ScheibenZahlenBis
        {
            get { return txtScheibenZahlenBis.Text.NumericLong(); }
            set { txtScheibenZahlenBis.Text = Convert.ToString(value); }
        }

        /// <summary>
        /// Convert.ToString on a double uses the current culture, so 0.5 is shown as "0,5" under a
        /// German culture. The getter relies on NumericDouble to read that same form back.
        /// </summary>
        public double? ScheibenGesDurch
        {
            get { return txtScheibenGesDurch.Text.NumericDouble(); }
            set { txtScheibenGesDurch.Text = Convert.ToString(value); }
        }

        public double? SpiegelDurch
        {
            get { return txtSpiegelDurch.Text.NumericDouble(); }
            set { txtSpiegelDurch.Text = Convert.ToString(value); }
        }

        public double? ScheibenRingBreite
        {
            get { return txtScheibenRingBreite.Text.NumericDouble(); }
            set { txtScheibenRingBreite.Text = Convert.ToString(value); }
        }

        public double? ScheibenDurch10er
        {
            get { return txtScheibenDurch10er.Text.NumericDouble(); }
            set { txtScheibenDurch10er.Text = Convert.ToString(value); }
        }

        public double? ScheibenMoucheDurch
        {
            get { return txtScheibenMoucheDurch.Text.NumericDouble(); }
            set { txtScheibenMoucheDurch.Text = Convert.ToString(value); }
        }

        public double? ScheibenTeilerfaktor
        {
            get { return txtScheibenTeilerfaktor.Text.NumericDouble(); }
            set { txtScheibenTeilerfaktor.Text = Convert.ToString(value); }
        }

        public double? EinschussDurchmesser
        {
            get { return txtEinschussDurchmesser.Text.NumericDouble(); }
            set { txtEinschussDurchmesser.Text = Convert.ToString(value); }
        }

        public long? HaltepunktForm
        {
            get { return txtHaltepunktForm.Text.NumericLong(); }
            set { txtHaltepunktForm.Text = Convert.ToString(value); }
        }

        public double? HaltepunktDurchProz
        {
            get { return txtHaltepunktDurchProz.Text.NumericDouble(); }
            set { txtHaltepunktDurchProz.Text = Convert.ToString(value); }
        }

        public long? ScheibenZahlenCenter
        {
            get { return txtScheibenZahlenCenter.Text.NumericLong(); }
            set { txtScheibenZahlenCenter.Text = Convert.ToString(value); }
        }

        public long? ScheibenTeilerManuell
        {
            get { return txtScheibenTeilerManuell.Text.NumericLong(); }
            set { txtScheibenTeilerManuell.Text = Convert.ToString(value); }
        }

        public double? TrefferzentrumDurchProz
        {
            get { return txtTrefferzentrumDurchProz.Text.NumericDouble(); }
            set { txtTrefferzentrumDurchProz.Text = Convert.ToString(value); }
        }

        /// <summary>
        /// Read and written directly as the check box state, with no conversion.
        /// </summary>
        public bool ScheibeSpiegeln
        {
            get { return chkScheibeSpiegeln.Checked; }
            set { chkScheibeSpiegeln.Checked = value; }
        }

        /// <summary>
        /// The getter unboxes the whole selected pair and needs a selection, just like
        /// GewaehlteFarbe.
        /// </summary>
        public DictionaryEntry ScheibenAnschlag
        {
            get { return (DictionaryEntry)cmbScheibenAnschlag.SelectedItem; }
            // The setter selects only by the pair's Key, and the Value passed in is ignored. A key
            // missing from the bound list is handled by _SetSelectedItemKey.
            set { cmbScheibenAnschlag._SetSelectedItemKey(value.Key); }
        }

        /// <summary>
        /// Same key-based selection as ScheibenAnschlag; the presenter stores the chosen line width
        /// for normal shot holes.
        /// </summary>
        public DictionaryEntry EinschussLineWidth
        {
            get { return (DictionaryEntry)cmbEinschussLineWidth.SelectedItem; }
            set { cmbEinschussLineWidth._SetSelectedItemKey(value.Key); }
        }

        public DictionaryEntry Einschuss10LineWidth
        {
            get { return (DictionaryEntry)cmbEinschuss10LineWidth.SelectedItem; }
            set { cmbEinschuss10LineWidth._SetSelectedItemKey(value.Key); }
        }

        public DictionaryEntry Einschuss09LineWidth
        {
            get { return (DictionaryEntry)cmbEinschuss09LineWidth.SelectedItem; }
            set { cmbEinschuss09LineWidth._SetSelectedItemKey(value.Key); }
        }

        public DictionaryEntry Einschuss08LineWidth
        {
            get { return (DictionaryEntry)cmbEinschuss08LineWidth.SelectedItem; }
            set { cmbEinschuss08LineWidth._SetSelectedItemKey(value.Key); }
        }

        public DictionaryEntry ScheibenLineWidth
        {
            get { return (DictionaryEntry)cmbScheibenLineWidth.SelectedItem; }
            set { cmbScheibenLineWidth._SetSelectedItemKey(value.Key); }
        }

        public DictionaryEntry HaltepunktDrawWidth
        {
            get { return (DictionaryEntry)cmbHaltepunktDrawWidth.SelectedItem; }
            set { cmbHaltepunktDrawWidth._SetSelectedItemKey(value.Key); }
        }

        public DictionaryEntry ScheibenAnzeigeWinkel
        {
            get { return (DictionaryEntry)cmbScheibenAnzeigeWinkel.SelectedItem; }
            set { cmbScheibenAnzeigeWinkel._SetSelectedItemKey(value.Key); }
        }

        public DictionaryEntry TrefferzentrumDrawWidth
        {
            get { return (DictionaryEntry)cmbTrefferzentrumDrawWidth.SelectedItem; }
            set { cmbTrefferzentrumDrawWidth._SetSelectedItemKey(value.Key); }
        }

        public DictionaryEntry ScheibenLineWidth3D
        {
            get { return (DictionaryEntry)cmbScheibenLineWidth3D.SelectedItem; }
            set { cmbScheibenLineWidth3D._SetSelectedItemKey(value.Key); }
        }

        // Each colour is its label's BackColor, each font its label's Font and ForeColor.

        public string EinschussFillColor
        {
            // Color2String and ColorFromString convert between the label's colour and the stored
            // string. A colour picked with a click is therefore only saved when the presenter
            // later reads this property.
            get { return ColorFontUtils.Color2String(lblEinschussFillColor.BackColor); }
            set { lblEinschussFillColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string EinschussBorderColor
        {
            get { return ColorFontUtils.Color2String(lblEinschussBorderColor.BackColor); }
            set { lblEinschussBorderColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string Einschuss10FillColor
        {
            get { return ColorFontUtils.Color2String(lblEinschuss10FillColor.BackColor); }
            set { lblEinschuss10FillColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string Einschuss10BorderColor
        {
            get { return ColorFontUtils.Color2String(lblEinschuss10BorderColor.BackColor); }
            set { lblEinschuss10BorderColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string Einschuss09FillColor
        {
            get { return ColorFontUtils.Color2String(lblEinschuss09FillColor.BackColor); }
            set { lblEinschuss09FillColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string Einschuss09BorderColor
        {
            get { return ColorFontUtils.Color2String(lblEinschuss09BorderColor.BackColor); }
            set { lblEinschuss09BorderColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string Einschuss08FillColor
        {
            get { return ColorFontUtils.Color2String(lblEinschuss08FillColor.BackColor); }
            set { lblEinschuss08FillColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string Einschuss08BorderColor
        {
            get { return ColorFontUtils.Color2String(lblEinschuss08BorderColor.BackColor); }
            set { lblEinschuss08BorderColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string ScheibenBackColor
        {
            get { return ColorFontUtils.Color2String(lblScheibenBackColor.BackColor); }
            set { lblScheibenBackColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string ScheibenForeColor
        {
            get { return ColorFontUtils.Color2String(lblScheibenForeColor.BackColor); }
            // The fore colour is kept in the swatch label's BackColor, not its ForeColor, so the
            // label shows the colour as a filled field.
            set { lblScheibenForeColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string ScheibenBorderColor
        {
            get { return ColorFontUtils.Color2String(lblScheibenBorderColor.BackColor); }
            set { lblScheibenBorderColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string SpiegelForeColor
        {
            get { return ColorFontUtils.Color2String(lblSpiegelForeColor.BackColor); }
            set { lblSpiegelForeColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string SpiegelBorderColor
        {
            get { return ColorFontUtils.Color2String(lblSpiegelBorderColor.BackColor); }
            set { lblSpiegelBorderColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string HaltepunktFillColor
        {
            get { return ColorFontUtils.Color2String(lblHaltepunktFillColor.BackColor); }
            set { lblHaltepunktFillColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string HaltepunktBorderColor
        {
            get { return ColorFontUtils.Color2String(lblHaltepunktBorderColor.BackColor); }
            set { lblHaltepunktBorderColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string TrefferzentrumColor
        {
            get { return ColorFontUtils.Color2String(lblTrefferzentrumColor.BackColor); }
            set { lblTrefferzentrumColor.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string ScheibenBackColor3D
        {
            get { return ColorFontUtils.Color2String(lblScheibenBackColor3D.BackColor); }
            set { lblScheibenBackColor3D.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string ScheibenForeColor3D
        {
            get { return ColorFontUtils.Color2String(lblScheibenForeColor3D.BackColor); }
            set { lblScheibenForeColor3D.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string ScheibenBorderColor3D
        {
            get { return ColorFontUtils.Color2String(lblScheibenBorderColor3D.BackColor); }
            set { lblScheibenBorderColor3D.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        /// <summary>
        /// This value is held in lblSpiegelBackColor3D's BackColor, and lblSpiegelBackColor3D_Click
        /// edits that same label.
        /// </summary>
        public string SpiegelForeColor3D
        {
            get { return ColorFontUtils.Color2String(lblSpiegelBackColor3D.BackColor); }
            set { lblSpiegelBackColor3D.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        public string SpiegelBorderColor3D
        {
            get { return ColorFontUtils.Color2String(lblSpiegelBorderColor3D.BackColor); }
            set { lblSpiegelBorderColor3D.BackColor = ColorFontUtils.ColorFromString(value); }
        }

        /// <summary>
        /// Fonts2String and FontsFromString convert between the label's Font and the stored string.
        /// The label then shows sample text in the chosen font, and its ForeColor holds the
        /// matching font colour property below.
        /// </summary>
        public string ScheibenFont
        {
            get { return ColorFontUtils.Fonts2String(lblScheibenFont.Font); }
            set { lblScheibenFont.Font = ColorFontUtils.FontsFromString(value); }
        }

        public string ScheibenFontColor
        {
            get { return ColorFontUtils.Color2String(lblScheibenFont.ForeColor); }
            set { lblScheibenFont.ForeColor = ColorFontUtils.ColorFromString(value); }
        }

        public string SpiegelFont
        {
            get { return ColorFontUtils.Fonts2String(lblSpiegelFont.Font); }
            set { lblSpiegelFont.Font = ColorFontUtils.FontsFromString(value); }
        }

        public string SpiegelFontColor
        {
            get { return ColorFontUtils.Color2String(lblSpiegelFont.ForeColor); }
            set { lblSpiegelFont.ForeColor = ColorFontUtils.ColorFromString(value); }
        }

        public string ScheibenFont3D
        {
            get { return ColorFontUtils.Fonts2String(lblScheibenFont3D.Font); }
            set { lblScheibenFont3D.Font = ColorFontUtils.FontsFromString(value); }
        }

        public string ScheibenFontColor3D
        {
            get { return ColorFontUtils.Color2String(lblScheibenFont3D.ForeColor); }
            set { lblScheibenFont3D.ForeColor = ColorFontUtils.ColorFromString(value); }
        }

        public string SpiegelFont3D
        {
            get { return ColorFontUtils.Fonts2String(lblSpiegelFont3D.Font); }
            set { lblSpiegelFont3D.Font = ColorFontUtils.FontsFromString(value); }
        }

        public string SpiegelFontColor3D
        {
            get { return ColorFontUtils.Color2String(lblSpiegelFont3D.ForeColor); }
            set { lblSpiegelFont3D.ForeColor = ColorFontUtils.ColorFromString(value); }
        }

        #endregion

        /// <summary>
        /// Runs for every repaint of the preview, whether from Invalidate calls in this form or
        /// from the system. The presenter draws onto the supplied Graphics and gets the picture box
        /// so it can use its size.
        /// </summary>
        private void picScheibe_Paint(object sender, PaintEventArgs e)
        {
            // Skips drawing while the presenter does not exist yet, for example if a paint happens
            // before the constructor has finished.
            if (_presenter != null)
                _presenter.ZeichneScheibe(e.Graphics, picScheibe);
        }

        /// <summary>
        /// Example: with the slider at 150 the label reads "150 %". Invalidate only queues a
        /// repaint, and the new zoom takes effect when ZeichneScheibe runs and reads
        /// GewaehlterZoom.
        /// </summary>
        private void UpdateZoom()
        {
            lblZoomProzent.Text = sliderZoom.Value + " %";
            picScheibe.Invalidate();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenBackColor_Click(object sender, EventArgs e)
        {
            // The presenter gets the current swatch colour and returns a colour, which becomes the
            // new swatch. All colour click handlers below work the same way on their own label.
            // Nothing is saved until Speichern or Uebernehmen.
            lblScheibenBackColor.BackColor = _presenter.ChangeColor(lblScheibenBackColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenForeColor_Click(object sender, EventArgs e)
        {
            lblScheibenForeColor.BackColor = _presenter.ChangeColor(lblScheibenForeColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelForeColor_Click(object sender, EventArgs e)
        {
            lblSpiegelForeColor.BackColor = _presenter.ChangeColor(lblSpiegelForeColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelBorderColor_Click(object sender, EventArgs e)
        {
            lblSpiegelBorderColor.BackColor = _presenter.ChangeColor(lblSpiegelBorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschussFillColor_Click(object sender, EventArgs e)
        {
            lblEinschussFillColor.BackColor = _presenter.ChangeColor(lblEinschussFillColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschussBorderColor_Click(object sender, EventArgs e)
        {
            lblEinschussBorderColor.BackColor = _presenter.ChangeColor(lblEinschussBorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblHaltepunktFillColor_Click(object sender, EventArgs e)
        {
            lblHaltepunktFillColor.BackColor = _presenter.ChangeColor(lblHaltepunktFillColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblHaltepunktBorderColor_Click(object sender, EventArgs e)
        {
            lblHaltepunktBorderColor.BackColor = _presenter.ChangeColor(lblHaltepunktBorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenFont_Click(object sender, EventArgs e)
        {
            // The presenter returns a flag, a font and a colour. The flag decides whether the
            // label takes the other two.
            Tuple<bool, System.Drawing.Font, System.Drawing.Color> returnValue = _presenter.ChangeFontAndColor(lblScheibenFont.Font, lblScheibenFont.ForeColor);

            // Font and colour are set together and only when the first item is true. Otherwise the
            // label keeps its previous font and colour.
            if (returnValue.Item1)
            {
                lblScheibenFont.Font = returnValue.Item2;
                lblScheibenFont.ForeColor = returnValue.Item3;
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelFont_Click(object sender, EventArgs e)
        {
            // Works like lblScheibenFont_Click, but for the mirror-text sample label.
            Tuple<bool, System.Drawing.Font, System.Drawing.Color> returnValue = _presenter.ChangeFontAndColor(lblSpiegelFont.Font, lblSpiegelFont.ForeColor);

            if (returnValue.Item1)
            {
                lblSpiegelFont.Font = returnValue.Item2;
                lblSpiegelFont.ForeColor = returnValue.Item3;
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenBorderColor_Click(object sender, EventArgs e)
        {
            // Edits the border colour swatch that the ScheibenBorderColor property reads.
            lblScheibenBorderColor.BackColor = _presenter.ChangeColor(lblScheibenBorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblTrefferzentrumColor_Click(object sender, EventArgs e)
        {
            // Edits the hit-centre colour swatch read by TrefferzentrumColor.
            lblTrefferzentrumColor.BackColor = _presenter.ChangeColor(lblTrefferzentrumColor.BackColor);
        }

        //...........................................................................
        private void cmdUebernehmen_Click(object sender, EventArgs e)
        {
            // The presenter takes all current view values and stores them before the preview is
            // redrawn, so the repaint shows the saved state.
            _presenter.Speichern();
            picScheibe.Invalidate();
            // Switching to the first tab raises tabControl1_SelectedIndexChanged if another tab
            // was open. That handler then calls UpdateAnzeigeOhneSpeichern and repaints.
            tabControl1.SelectedTab = tabControl1.TabPages[0];
        }

        //...........................................................................
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without calling Speichern, so edits still held in the controls are
            // dropped.
            Dispose();
        }

        //...........................................................................
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Same order as Uebernehmen: save first, then repaint, then close; the button's
            // DialogResult OK ends ShowDialog, so the main window takes input again.
            _presenter.Speichern();
            picScheibe.Invalidate();
            // Dispose tears down the form and its controls, so it has to be the last step. Nothing
            // on this form may be used after it.
            Dispose();
        }

        //...........................................................................
        private void cmdNeu_Click(object sender, EventArgs e)
        {
            // The presenter decides how a new target is started; this handler only forwards the
            // click.
            _presenter.NeuAnlage();
        }

        //...........................................................................
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The question shows the list's current text, which is the ScheibenName of the
            // selected entry because of the DisplayMember set in ScheibenAuswahl. Only Yes leads
            // to Loeschen, and any other answer leaves everything unchanged.
            if (DialogResult.Yes == MessageBox.Show(this,"Wollen Sie die Scheibe/Haltepunkt \r\n\r\n" + lstScheibenAuswahl.Text + "\r\n\r\n löschen?", "",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.Loeschen();
            }
        }

        //...........................................................................
        private void lblZoomProzent_Click(object sender, EventArgs e)
        {
            // Resets the zoom to 100 percent.
            sliderZoom.Value = 100;
            // Setting the value above may already have raised sliderZoom_ValueChanged. Calling
            // UpdateZoom again only rewrites the label and queues another repaint, and it makes
            // sure both happen even if the slider was already at 100.
            UpdateZoom();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss10FillColor_Click(object sender, EventArgs e)
        {
            // Fill colour of the 10-ring shot hole swatch, read back through Einschuss10FillColor.
            lblEinschuss10FillColor.BackColor = _presenter.ChangeColor(lblEinschuss10FillColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss09FillColor_Click(object sender, EventArgs e)
        {
            // Fill colour of the 9-ring shot hole swatch, read back through Einschuss09FillColor.
            lblEinschuss09FillColor.BackColor = _presenter.ChangeColor(lblEinschuss09FillColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss08FillColor_Click(object sender, EventArgs e)
        {
            // Fill colour of the 8-ring shot hole swatch, read back through Einschuss08FillColor.
            lblEinschuss08FillColor.BackColor = _presenter.ChangeColor(lblEinschuss08FillColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss10BorderColor_Click(object sender, EventArgs e)
        {
            // Border colour swatch read by Einschuss10BorderColor.
            lblEinschuss10BorderColor.BackColor = _presenter.ChangeColor(lblEinschuss10BorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss09BorderColor_Click(object sender, EventArgs e)
        {
            // Border colour swatch read by Einschuss09BorderColor.
            lblEinschuss09BorderColor.BackColor = _presenter.ChangeColor(lblEinschuss09BorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss08BorderColor_Click(object sender, EventArgs e)
        {
            // Border colour swatch read by Einschuss08BorderColor.
            lblEinschuss08BorderColor.BackColor = _presenter.ChangeColor(lblEinschuss08BorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void sliderZoom_ValueChanged(object sender, EventArgs e)
        {
            // Every slider move updates the percent label and repaints at the new zoom.
            UpdateZoom();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmbAnzeigeRinge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only repaints. The ring style is not stored here; the drawing reads it through
            // GewaehlteAnzeigeRingOptik when it runs.
            picScheibe.Invalidate();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmbAnzeigeFarbe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only repaints, so the preview shows the colour scheme now returned by
            // GewaehlteFarbe.
            picScheibe.Invalidate();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmdAllColorScheibe_Click(object sender, EventArgs e)
        {
            // After a Yes, the presenter applies the current target colours to every target type.
            // No is the default path and changes nothing.
            if (DialogResult.Yes == MessageBox.Show("Wollen Sie für alle Scheibe-Typen die aktuelle Scheiben-Farbe speichern?", "",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllColorScheibe();
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmdAllHaltepunkt_Click(object sender, EventArgs e)
        {
            // Same confirm-then-apply pattern, here for the hold-point data.
            if (DialogResult.Yes == MessageBox.Show("Wollen Sie für alle Scheibe-Typen die aktuellen Haltepunkt-Daten speichern?", "",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllHaltepunkt();
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmdAllTrefferzentrum_Click(object sender, EventArgs e)
        {
            // Same confirm-then-apply pattern, for the hit-centre data.
            if (DialogResult.Yes == MessageBox.Show("Wollen Sie für alle Scheibe-Typen die aktuellen Trefferzentrums-Daten speichern?", "",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllTrefferzentrum();
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmdAllColorSpiegel_Click(object sender, EventArgs e)
        {
            // Same confirm-then-apply pattern, for the mirror colours.
            if (DialogResult.Yes == MessageBox.Show("Wollen Sie für alle Scheibe-Typen die aktuellen Spiegel-Farben speichern?", "",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllColorSpiegel();
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmdAllColorSchuss_Click(object sender, EventArgs e)
        {
            // Same confirm-then-apply pattern, for the shot colours.
            if (DialogResult.Yes == MessageBox.Show("Wollen Sie für alle Scheibe-Typen die aktuellen Schuss-Farben speichern?", "",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllColorSchuss();
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenBackColor3D_Click(object sender, EventArgs e)
        {
            // Background colour swatch for the 3D view, read by ScheibenBackColor3D.
            lblScheibenBackColor3D.BackColor = _presenter.ChangeColor(lblScheibenBackColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenForeColor3D_Click(object sender, EventArgs e)
        {
            // Fore colour swatch for the 3D view, read by ScheibenForeColor3D.
            lblScheibenForeColor3D.BackColor = _presenter.ChangeColor(lblScheibenForeColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenFont3D_Click(object sender, EventArgs e)
        {
            // Works like lblScheibenFont_Click, but for the 3D target font and its colour.
            Tuple<bool, System.Drawing.Font, System.Drawing.Color> returnValue = _presenter.ChangeFontAndColor(lblScheibenFont3D.Font, lblScheibenFont3D.ForeColor);

            if (returnValue.Item1)
            {
                lblScheibenFont3D.Font = returnValue.Item2;
                lblScheibenFont3D.ForeColor = returnValue.Item3;
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenBorderColor3D_Click(object sender, EventArgs e)
        {
            // Border colour swatch for the 3D view, read by ScheibenBorderColor3D.
            lblScheibenBorderColor3D.BackColor = _presenter.ChangeColor(lblScheibenBorderColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelBackColor3D_Click(object sender, EventArgs e)
        {
            // This label is the store behind the SpiegelForeColor3D property.
            lblSpiegelBackColor3D.BackColor = _presenter.ChangeColor(lblSpiegelBackColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelBorderColor3D_Click(object sender, EventArgs e)
        {
            // Mirror border colour swatch for the 3D view, read by SpiegelBorderColor3D.
            lblSpiegelBorderColor3D.BackColor = _presenter.ChangeColor(lblSpiegelBorderColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelFont3D_Click(object sender, EventArgs e)
        {
            // Works like lblScheibenFont_Click, but for the 3D mirror font and its colour.
            Tuple<bool, System.Drawing.Font, System.Drawing.Color> returnValue = _presenter.ChangeFontAndColor(lblSpiegelFont3D.Font, lblSpiegelFont3D.ForeColor);

            if (returnValue.Item1)
            {
                lblSpiegelFont3D.Font = returnValue.Item2;
                lblSpiegelFont3D.ForeColor = returnValue.Item3;
            }
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lstScheibenAuswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new selection makes the presenter reload the edit fields from the chosen target.
            // The null check covers selection events raised before the presenter exists, such as
            // when the list is first bound.
            if (_presenter != null)
                _presenter.UpdateView();

            // Repaints even when the presenter is still missing. picScheibe_Paint then draws
            // nothing, because it checks for the presenter too.
            picScheibe.Invalidate();   
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmbAnzeigeScheibeDarstellung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the display style reloads the view through the presenter before repainting,
            // not just repainting as the ring and colour combos do.
            if (_presenter != null)
                _presenter.UpdateView();

            picScheibe.Invalidate();   
            
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first tab triggers anything. Leaving it, or moving between other tabs,
            // changes nothing here.
            if (tabControl1.SelectedIndex == 0)
            {
                // Hands the current field values to the presenter's UpdateAnzeigeOhneSpeichern
                // before the preview on the first tab is redrawn.
                if (_presenter != null)
                    _presenter.UpdateAnzeigeOhneSpeichern();

                picScheibe.Invalidate();   
            }
        }

        //...........................................................................
        protected override void Dispose(bool disposing)
        {
            // Reached through Dispose() from the Cancel and OK buttons with disposing true. The
            // designer's component container is disposed only then and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the form's own handle and controls are released whether or not
            // disposing is true.
            base.Dispose(disposing);
        }

    }

}
