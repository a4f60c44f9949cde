/*
 * Tests the UltraGridUtils extension methods against an UltraGrid bound to a small DataTable that
 * each test instance builds afresh. The tests cover column visibility and order, widths, captions
 * and formats, saving and loading layouts and fonts, editing the active row, Excel export, and the
 * German resource strings. Each check reads the grid's column objects, the bound table, or files
 * written under the test folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using SolnoLor;
using Xunit;

namespace WMGrafik.Tests
{
    /// <summary>
    /// UltraGridUtils on the UltraGrid stand-in, bound to a small table.
    /// </summary>
    public class UltraGridUtilsTests : ProgrammTest
    {
        private readonly DataTable _tabelle = new DataTable();
        /// <summary>
        /// Each instance gets a distinct grid Name.
        /// </summary>
        private readonly UltraGrid _grid = new UltraGrid { Name = "grid" + Guid.NewGuid().ToString("N") };

        public UltraGridUtilsTests()
        {
            // The four columns have different types, so text, number, date and checkbox formatting
            // can each be tested.
            _tabelle.Columns.Add("Name", typeof(string));
            _tabelle.Columns.Add("Ringe", typeof(int));
            _tabelle.Columns.Add("Datum", typeof(DateTime));
            _tabelle.Columns.Add("Aktiv", typeof(bool));
            _tabelle.Rows.Add("Huber Anna", 95, new DateTime(2026, 3, 14), true);
            _tabelle.Rows.Add("Maier Bernd", 88, new DateTime(2026, 3, 15), false);
            _grid.DataSource = _tabelle;
        }

        private UltraGridColumn Spalte(string key)
        {
            // Looks up the column by key in the first band, the only band that a flat table
            // produces.
            return _grid.DisplayLayout.Bands[0].Columns[key];
        }

        [Fact]
        public void SpaltenZeigen_HaengtSieHintenAnMitTitelBreiteUndFormat()
        {
            // Hiding every column and then showing some places the shown columns in call order:
            // Ringe gets position 1 and Name position 2.
            _grid._HideAllColumns();
            _grid._ShowColumn("Ringe", "Ringzahl", 80, "#,##0", true);
            _grid._ShowColumn("Name", "Schütze");
            // Showing a key that the table does not have does not throw.
            _grid._ShowColumn("Fehlt");

            Assert.True(Spalte("Datum").Hidden);
            // Hidden columns are also made non-editable.
            Assert.Equal(Activation.Disabled, Spalte("Datum").CellActivation);
            Assert.False(Spalte("Ringe").Hidden);
            Assert.Equal(1, Spalte("Ringe").Header.VisiblePosition);
            Assert.Equal(2, Spalte("Name").Header.VisiblePosition);
            Assert.Equal("Ringzahl", Spalte("Ringe").Header.Caption);
            Assert.Equal(80, Spalte("Ringe").Width);
            Assert.Equal("#,##0", Spalte("Ringe").Format);
            // With format "#,##0" and the last argument true, Ringe is right aligned.
            Assert.Equal(HAlign.Right, Spalte("Ringe").CellAppearance.TextHAlign);

            _grid._MakeColumnEditable("Ringe");
            Assert.Equal(Activation.AllowEdit, Spalte("Ringe").CellActivation);
            _grid._HideColumns(new[] { "Name" });
            Assert.True(Spalte("Name").Hidden);
        }

        [Fact]
        public void SpaltenBreiteNachDaten_PasstZumLaengstenWert()
        {
            // The column must fit the longest value measured in the grid font, plus the 5 pixels
            // of padding passed in; the failure message shows the width actually set.
            _grid._SetzeSpaltenBreiteNachDaten(5);
            Assert.True(Spalte("Name").Width >= System.Windows.Forms.TextRenderer.MeasureText("Maier Bernd", _grid.Font).Width + 5, Spalte("Name").Width.ToString());
        }

        [Fact]
        public void LayoutUndSchrift_WerdenGespeichertUndGeladen()
        {
            _grid._HideAllColumns();
            _grid._ShowColumn("Ringe", "Ringzahl", 80);
            _grid.Font = new Font("Arial", 12, FontStyle.Bold);
            // Saves the layout and the font as they are at this point; everything changed
            // afterwards should be undone by loading.
            _grid._SaveGridLayout();

            _grid._ShowColumn("Datum");
            Spalte("Ringe").Width = 10;
            Spalte("Ringe").Header.Caption = "anders";
            _grid.Font = new Font("Arial", 8);
            // Both loads return true when a saved layout and font exist.
            Assert.True(_grid._LoadGridLayout());
            Assert.True(_grid._LoadGridFont());

            Assert.True(Spalte("Datum").Hidden);
            Assert.Equal(80, Spalte("Ringe").Width);
            Assert.Equal("Ringzahl", Spalte("Ringe").Header.Caption);
            Assert.Equal(12, _grid.Font.Size);
            Assert.True(_grid.Font.Bold);

            _grid._DeleteGridLayout();
            // After the layout is deleted, loading reports false.
            Assert.False(_grid._LoadGridLayout());
        }

        [Fact]
        public void Formate_DatumUndKontrollkaestchen()
        {
            // With true the format includes hours and minutes; the static call without that flag
            // switches back to date only.
            _grid._SetzeColumnDateTimeFormat(new[] { "Datum" }, true);
            Assert.Equal("dd.MM.yyyy HH:mm", Spalte("Datum").Format);
            UltraGridUtils.SetzeColumnDateTimeFormat(_grid, new[] { "Datum" });
            Assert.Equal("dd.MM.yyyy", Spalte("Datum").Format);
            UltraGridUtils.SetzeColumnDecimalFormat(_grid, new[] { "Ringe" });
            Assert.Equal("###,##0", Spalte("Ringe").Format);
            // With 2 decimals the format renders 1234.5 as "1,234.50" in the invariant culture.
            _grid._SetzeColumnDecimalFormat("Ringe", 2);
            Assert.Equal("1,234.50", 1234.5.ToString(Spalte("Ringe").Format, System.Globalization.CultureInfo.InvariantCulture));
            _grid._SetzeColumnCheckBoxStyle("Aktiv");
            Assert.Equal(ColumnStyle.CheckBox, Spalte("Aktiv").Style);

            // The colours follow the Aktiv values: the row with true stays transparent and the row
            // with false turns light gray.
            _grid._SetzeRowsInaktiv();
            Assert.Equal(Color.Transparent, _grid.Rows[0].Appearance.BackColor);
            Assert.Equal(Color.LightGray, _grid.Rows[1].Appearance.BackColor);
        }

        [Fact]
        public void AktuelleZeile_AendernUndLoeschen()
        {
            // With no active row, nothing is deleted and the call returns false.
            Assert.False(_grid._LoescheAktuelleRow());
            _grid.ActiveRow = _grid.Rows[1];
            // The anonymous object's properties are written into the active row's columns of the
            // same name, straight through to the bound DataRow.
            _grid._UpdateAktuelleRowValues(new { Name = "Maier Berta", Ringe = 90 });
            Assert.Equal("Maier Berta", _tabelle.Rows[1]["Name"]);
            Assert.Equal(90, _tabelle.Rows[1]["Ringe"]);
            Assert.Same(_tabelle.Rows[1], _grid._GewaehltesObjekt<DataRow>());

            // Deleting removes the row from both the grid and the table.
            Assert.True(_grid._LoescheAktuelleRow());
            Assert.Single(_grid.Rows);
            Assert.Equal(1, _tabelle.Rows.Count);
        }

        [Fact]
        public void ExcelExport_SchreibtSichtbareSpaltenUndOeffnetDieDatei()
        {
            // Puts the recording xdg-open first on PATH, so the file that the export opens is
            // logged instead of launched.
            string protokoll = XdgOpenProtokoll();
            string datei = Path.Combine(Ordner, "serien.xls");
            _grid._HideAllColumns();
            _grid._ShowColumn("Ringe", "Ringzahl");
            _grid._ShowColumn("Name", "Schütze");

            _grid._ExportGridExcel(datei);

            // The export writes only the visible columns, in their visible order, with captions as
            // headers and tab-separated values.
            Assert.Equal(new[] { "Ringzahl\tSchütze", "95\tHuber Anna", "88\tMaier Bernd" }, File.ReadAllLines(datei));
            Assert.Equal(datei, Gelesen(protokoll));
        }

        [Fact]
        public void DeutscheTexte_LetzterAufrufGilt()
        {
            UltraGridUtils.SetUltraGridGermanStrings();
            Assert.Equal("Summe", Infragistics.Win.UltraWinGrid.Resources.Customizer.GetCustomizedString("SummaryDescription_Sum"));
            Assert.Equal("endet mit", Infragistics.Win.UltraWinGrid.Resources.Customizer.GetCustomizedString("FilterOperator_OperandDisplayText_EndsWith"));
        }
    }
}
