using Infragistics.Win.UltraWinEditors;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WMGrafikClient.Services;
using WMGrafikClient.ScheibenSetups;
using WMGrafikClient.Supporting;
using WMGrafikClient.Views;

namespace WMGrafikClient
{
    public partial class frmScheibenSetup : Form, frmScheibenSetupIView
    {

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenBorderColor_Click(object sender, EventArgs e)
        {
            // Each colour label uses its own BackColor as the stored colour: the current value is
            // passed in as the starting colour and the result written back, so the label is both
            // the picker and the holder of the value.
            lblScheibenBorderColor.BackColor = _presenter.ChangeColor(lblScheibenBorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblTrefferzentrumColor_Click(object sender, EventArgs e)
        {
            lblTrefferzentrumColor.BackColor = _presenter.ChangeColor(lblTrefferzentrumColor.BackColor);
        }

        //...........................................................................
        private void cmdUebernehmen_Click(object sender, EventArgs e)
        {
            // Saving comes before the repaint so the preview is drawn from the stored values; the
            // dialog then switches back to the preview tab and stays open.
            _presenter.Speichern();
            picScheibe.Invalidate();
            // Selecting tab 0 also raises tabControl1_SelectedIndexChanged when another tab was
            // active, which refreshes the display once more without saving.
            tabControl1.SelectedTab = tabControl1.TabPages[0];
        }

        //...........................................................................
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without calling the presenter, so unsaved changes on any tab are
            // dropped.
            Dispose();
        }

        //...........................................................................
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Same order as Uebernehmen: save first, then repaint, then close; Dispose here closes
            // the form without setting a DialogResult.
            _presenter.Speichern();
            picScheibe.Invalidate();
            Dispose();
        }

        //...........................................................................
        private void cmdNeu_Click(object sender, EventArgs e)
        {
            _presenter.NeuAnlage();
        }

        //...........................................................................
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The prompt shows the text of the selected list entry so the user sees which target
            // or aiming point will be removed; only an explicit Yes deletes it.
            if (DialogResult.Yes == MessageBox.Show(this,"Wollen Sie die Scheibe/Haltepunkt \r\n\r\n" + lstScheibenAuswahl.Text + "\r\n\r\n löschen?", "",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Deletion is left to the presenter, which works on the current selection in
                // lstScheibenAuswahl.
                _presenter.Loeschen();
            }
        }

        //...........................................................................
        private void lblZoomProzent_Click(object sender, EventArgs e)
        {
            // Clicking the percentage label resets zoom to 100 percent; UpdateZoom is also called
            // directly, so the preview updates even if the slider was already at 100 and no
            // ValueChanged event is raised.
            sliderZoom.Value = 100;
            UpdateZoom();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss10FillColor_Click(object sender, EventArgs e)
        {
            lblEinschuss10FillColor.BackColor = _presenter.ChangeColor(lblEinschuss10FillColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss09FillColor_Click(object sender, EventArgs e)
        {
            lblEinschuss09FillColor.BackColor = _presenter.ChangeColor(lblEinschuss09FillColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss08FillColor_Click(object sender, EventArgs e)
        {
            lblEinschuss08FillColor.BackColor = _presenter.ChangeColor(lblEinschuss08FillColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss10BorderColor_Click(object sender, EventArgs e)
        {
            lblEinschuss10BorderColor.BackColor = _presenter.ChangeColor(lblEinschuss10BorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss09BorderColor_Click(object sender, EventArgs e)
        {
            lblEinschuss09BorderColor.BackColor = _presenter.ChangeColor(lblEinschuss09BorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblEinschuss08BorderColor_Click(object sender, EventArgs e)
        {
            lblEinschuss08BorderColor.BackColor = _presenter.ChangeColor(lblEinschuss08BorderColor.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void sliderZoom_ValueChanged(object sender, EventArgs e)
        {
            // Every slider move rescales the preview at once.
            UpdateZoom();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmbAnzeigeRinge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ring and colour display options only change how the preview is drawn, so a repaint
            // is enough and no presenter update is needed.
            picScheibe.Invalidate();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmbAnzeigeFarbe_SelectedIndexChanged(object sender, EventArgs e)
        {
            picScheibe.Invalidate();
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void cmdAllColorScheibe_Click(object sender, EventArgs e)
        {
            // Applying to all target types overwrites each type's own setting, so it needs an
            // explicit Yes; No or closing the box changes nothing.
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
            // Copies the current aiming-point data to every target type once the user confirms.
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
            // Copies the current hit-centre data to every target type once the user confirms.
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
            // Copies the current mirror colours to every target type once the user confirms.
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
            // Copies the current shot colours to every target type once the user confirms.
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
            lblScheibenBackColor3D.BackColor = _presenter.ChangeColor(lblScheibenBackColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenForeColor3D_Click(object sender, EventArgs e)
        {
            lblScheibenForeColor3D.BackColor = _presenter.ChangeColor(lblScheibenForeColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblScheibenFont3D_Click(object sender, EventArgs e)
        {
            // The tuple's first item says whether the user confirmed the font dialog; Item2 and
            // Item3 hold the chosen font and colour and are only applied when it is true, so a
            // cancelled dialog leaves the label unchanged.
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
            lblScheibenBorderColor3D.BackColor = _presenter.ChangeColor(lblScheibenBorderColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelBackColor3D_Click(object sender, EventArgs e)
        {
            lblSpiegelBackColor3D.BackColor = _presenter.ChangeColor(lblSpiegelBackColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelBorderColor3D_Click(object sender, EventArgs e)
        {
            lblSpiegelBorderColor3D.BackColor = _presenter.ChangeColor(lblSpiegelBorderColor3D.BackColor);
        }

        //...........................................................................
        /// <summary>
        /// Ereignisbehandlung
        /// </summary>
        //...........................................................................
        private void lblSpiegelFont3D_Click(object sender, EventArgs e)
        {
            // Same pattern as the target font: font and fore colour are taken only when Item1 is
            // true.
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
            // The null check is needed because this handler can fire while the form is still being
            // built, before the presenter is assigned; only the repaint runs then.
            if (_presenter != null)
                _presenter.UpdateView();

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
            // so the controls match the selected style; the null check covers events raised during
            // form setup.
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
            // Only switching back to the first tab (the preview) refreshes the display, and it
            // does so without saving, so edits on other tabs become visible but are not stored
            // until Uebernehmen or OK.
            if (tabControl1.SelectedIndex == 0)
            {
                // Guards against the tab event firing before the presenter exists, the same as the
                // list and display handlers.
                if (_presenter != null)
                    _presenter.UpdateAnzeigeOhneSpeichern();

                picScheibe.Invalidate();   
            }
        }

        //...........................................................................
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on an explicit dispose, not from the
            // finalizer, then passes the call on to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
