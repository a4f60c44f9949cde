/*
 * Presenter that moves export settings between the registry and a form's view. The constructor
 * fills the view straight away from stored values, using fallbacks when a value is missing.
 * SaveEinstellungen writes every view property back under the same keys. ExportPfadAuswahlen lets
 * the user pick the export folder through a dialog and stores the choice only in the view until a
 * save.
 */
using System.Collections.Generic;
using WMGrafikBL;
using System.Windows.Forms;
using SolnoLor;

namespace WMGrafikClient
{
  public class frmExportEinstellungenPresenter
  {
    private frmExportEinstellungenIView _view;

    /// <summary>
    /// The view must be ready to accept values when it is passed in, because InitView runs inside
    /// the constructor.
    /// </summary>
    public frmExportEinstellungenPresenter(frmExportEinstellungenIView view)
    {
      _view = view;
      InitView();
    }

    private void InitView()
    {
      _view.ExportPfad = RegistryUtils.Lesen(@"ExportPfad");
      _view.ExportBildFormatAuswahl = GrafikAnzeigeUtils.ExportBildFormatAuswahl();
      // GetValueOrDefault() without an argument gives 0 when the stored text is not a number.
      // GetValueOrDefault(800) on the next lines gives 800, so an empty registry yields an 800x800
      // export.
      _view.ExportBildFormat = StringUtils.NumericInteger(RegistryUtils.Lesen(@"ExportBildFormat")).GetValueOrDefault();
      _view.PixelBreite = StringUtils.NumericInteger(RegistryUtils.Lesen(@"ExportPixelBreite")).GetValueOrDefault(800);
      _view.PixelHoehe = StringUtils.NumericInteger(RegistryUtils.Lesen(@"ExportPixelHoehe")).GetValueOrDefault(800);
      _view.ErstellMethode = StringUtils.NumericInteger(RegistryUtils.Lesen(@"ExportErstellMethode")).GetValueOrDefault();

      _view.ExportMiniBildZoom = StringUtils.NumericInteger(RegistryUtils.Lesen(@"ExportMiniBildZoom")).GetValueOrDefault(10);
      _view.ExportMiniBild = StringUtils.NumericBool(RegistryUtils.Lesen(@"ExportMiniBild"));

      // These three flags are written as "true" when absent, so they start switched on. Verein and
      // Wettkampf get no seed and are read as stored.
      if (RegistryUtils.Lesen(@"ExportNameStartnummer") == "") RegistryUtils.Schreiben(@"ExportNameStartnummer", "true");
      if (RegistryUtils.Lesen(@"ExportNameSchuetze") == "") RegistryUtils.Schreiben(@"ExportNameSchuetze", "true");
      if (RegistryUtils.Lesen(@"ExportPfadNameWettkampf") == "") RegistryUtils.Schreiben(@"ExportPfadNameWettkampf", "true");
      _view.ExportNameStartnummer = StringUtils.NumericBool(RegistryUtils.Lesen(@"ExportNameStartnummer"));
      _view.ExportNameSchuetze = StringUtils.NumericBool(RegistryUtils.Lesen(@"ExportNameSchuetze"));
      _view.ExportNameVerein = StringUtils.NumericBool(RegistryUtils.Lesen(@"ExportNameVerein"));
      _view.ExportNameWettkampf = StringUtils.NumericBool(RegistryUtils.Lesen(@"ExportNameWettkampf"));

      // Seeds "-" as the file-name separator when none is stored, so the view never receives an
      // empty separator on first use.
      if (RegistryUtils.Lesen(@"ExportNameTrennzeichen") == "") RegistryUtils.Schreiben(@"ExportNameTrennzeichen", "-");
      _view.ExportNameTrennzeichen = RegistryUtils.Lesen(@"ExportNameTrennzeichen");
      _view.ExportPfadNameWettkampf = StringUtils.NumericBool(RegistryUtils.Lesen(@"ExportPfadNameWettkampf"));


    }

    /// <summary>
    /// Each value is written as its ToString() text, so numbers are stored as digits and bools as
    /// "True"/"False". InitView later parses these back with NumericInteger and NumericBool.
    /// </summary>
    internal void SaveEinstellungen()
    {
      RegistryUtils.Schreiben(@"ExportPfad", _view.ExportPfad);
      RegistryUtils.Schreiben(@"ExportBildFormat", _view.ExportBildFormat.ToString());
      RegistryUtils.Schreiben(@"ExportPixelBreite", _view.PixelBreite.ToString());
      RegistryUtils.Schreiben(@"ExportPixelHoehe", _view.PixelHoehe.ToString());
      RegistryUtils.Schreiben(@"ExportErstellMethode", _view.ErstellMethode.ToString());
      RegistryUtils.Schreiben(@"ExportMiniBildZoom", _view.ExportMiniBildZoom.ToString());
      RegistryUtils.Schreiben(@"ExportMiniBild", _view.ExportMiniBild.ToString());
     
      RegistryUtils.Schreiben(@"ExportNameStartnummer", _view.ExportNameStartnummer.ToString());
      RegistryUtils.Schreiben(@"ExportNameSchuetze", _view.ExportNameSchuetze.ToString());
      RegistryUtils.Schreiben(@"ExportNameVerein", _view.ExportNameVerein.ToString());
      RegistryUtils.Schreiben(@"ExportNameWettkampf", _view.ExportNameWettkampf.ToString());
      RegistryUtils.Schreiben(@"ExportNameTrennzeichen", _view.ExportNameTrennzeichen.ToString());
      RegistryUtils.Schreiben(@"ExportPfadNameWettkampf", _view.ExportPfadNameWettkampf.ToString());

    }

    internal void ExportPfadAuswahlen()
    {
      FolderBrowserDialog fbd = new FolderBrowserDialog();
      // Starts the dialog at the current path. Only an OK result replaces it, so cancelling keeps
      // the old path, and nothing is saved until SaveEinstellungen.
      fbd.SelectedPath = _view.ExportPfad;
      if (DialogResult.OK == fbd.ShowDialog())
      {
        _view.ExportPfad = fbd.SelectedPath;
      }
      fbd.Dispose();
    }
  }
}
