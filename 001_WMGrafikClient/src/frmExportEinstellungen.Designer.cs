using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WMGrafikDB;
using SolnoLor;

namespace WMGrafikClient
{
    public partial class frmExportEinstellungen : Form, frmExportEinstellungenIView
    {
        private frmExportEinstellungenPresenter _presenter;

        public frmExportEinstellungen()
        {
            this.InitializeComponent();
            this._presenter = new frmExportEinstellungenPresenter(this);
        }   

        #region Eigenschaften

        public string ExportPfad
        {
            get { return lblExportPfad.Text; }
            set { lblExportPfad.Text = value; }
        }

        public int PixelBreite
        {
            get
            {
                int intBreite;
                if (StringUtils.IsNumeric(txtPixelBreite.Text))
                    intBreite = Convert.ToInt32(txtPixelBreite.Text);
                else intBreite = 500;
                return intBreite;
            }
            set { txtPixelBreite.Text = value.ToString(); }
        }

        public int ExportBildFormat
        {
            get { return (int) ((System.Collections.DictionaryEntry) cmbExportFormat.SelectedItem).Key; }
            set {cmbExportFormat.SelectedItem = ((List<DictionaryEntry>) cmbExportFormat.DataSource).Find(i => i.Key.ToString() == value.ToString()); }
        }

        public int PixelHoehe
        {
            get
            {
                int intHoehe;
                if (StringUtils.IsNumeric(txtPixelHoehe.Text))
                    intHoehe = Convert.ToInt32(txtPixelHoehe.Text);
                else intHoehe = 500;
                return intHoehe;
            }
            set { txtPixelHoehe.Text = value.ToString(); }
        }

        public int ErstellMethode
        {
            get
            {
                int intMethode = 0;
                //Bild mit gleicher Pixelbreite
                if (radioButton1.Checked) intMethode = 1;
                //Bild mit gleicher Pixelhöhe
                if (radioButton2.Checked) intMethode = 2;
                //Kanten werden abgeschnitten
                if (radioButton3.Checked) intMethode = 3;

                return intMethode;
            }
            set
            {
                int intMethode = value;
                //Bild mit gleicher Pixelbreite
                if (intMethode == 1) radioButton1.Checked = true;
                //Bild mit gleicher Pixelhöhe
                if (intMethode == 2) radioButton2.Checked = true;
                //Kanten werden abgeschnitten
                if (intMethode == 3) radioButton3.Checked = true;
            }
        }

        public List<System.Collections.DictionaryEntry> ExportBildFormatAuswahl
        {
            get { return (List<System.Collections.DictionaryEntry>) cmbExportFormat.DataSource; }
            set
            {
                cmbExportFormat.DataSource = value;
                cmbExportFormat.DisplayMember = "Value";
                cmbExportFormat.ValueMember = "Key";
            }
        }


        public bool ExportPfadNameWettkampf
        {
            get { return this.chkWettkampfDateiname.Checked; }
            set { this.chkWettkampfDateiname.Checked = value; }
        }

        public bool ExportMiniBild
        {
            get { return this.chkMiniBild.Checked; }
            set { this.chkMiniBild.Checked = value; }
        }

        public int ExportMiniBildZoom
        {
            get
            {
                int intWert;
                if (StringUtils.IsNumeric(this.txtMiniBildZoom.Text))
                    intWert = Convert.ToInt32(this.txtMiniBildZoom.Text);
                else intWert = 20;
                return intWert;
            }
            set { this.txtMiniBildZoom.Text = value.ToString(); }
        }

        #endregion

        #region Export Name Optionen

        public bool ExportNameStartnummer
        {
            get { return chkStartnummer.Checked; }
            set { chkStartnummer.Checked = value; }
        }

        public bool ExportNameSchuetze
        {
            get { return chkName.Checked; }
            set { chkName.Checked = value; }
        }

        public bool ExportNameVerein
        {
            get { return chkVerein.Checked; }
            set { chkVerein.Checked = value; }
        }

        public bool ExportNameWettkampf
        {
            get { return chkWettkampf.Checked; }
            set { chkWettkampf.Checked = value; }
        }

        public string ExportNameTrennzeichen
        {
            get { return txtExportTrennzeichen.Text; }
            set { txtExportTrennzeichen.Text = value; }
        }

        #endregion

        #region Ereignisse

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            _presenter.SaveEinstellungen();
            this.Dispose();
        }

        private void cmdExportPfadWaehlen_Click(object sender, EventArgs e)
        {
            _presenter.ExportPfadAuswahlen();
        }

        #endregion
    }
}
