/*
 * Configures Infragistics UltraGrid controls through extension and static helpers: column
 * visibility, widths, alignment and formats, whole-grid base styles, summaries, filters, row
 * editing, and an Excel export that opens its result. Most column helpers work only on band 0 and
 * first check that the column key exists, so an unknown name is ignored. Layouts and fonts are
 * kept as per-grid files in the user's local app-data folder. Each file is named from grid.Name
 * plus an optional "_" + suffix, so save, load and delete must use the same grid name and suffix
 * to reach the same file. The plain static methods near the end build the same names without a
 * suffix, so their files are the ones the extension methods reach with the default empty suffix.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SolnoLor
{
	public static class UltraGridUtils
	{
		/// <summary>
		/// Sizes every band-0 column to fit the contents of all rows in that band. Then, only when
		/// zusatzbreite is positive, it widens each column by that amount, so a column autosized to
		/// 80 with zusatzbreite 10 ends at 90. A zero or negative value leaves the autosized widths
		/// alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeSpaltenBreiteNachDaten(this UltraGrid grid, int zusatzbreite = 0)
		{
			foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
			{
				col.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);
			}
			if (zusatzbreite > 0)
				foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
				{
					col.Width = col.Width + zusatzbreite;
				}
		}

		/// <summary>
		/// Sets the horizontal alignment of one band-0 column's cells, and of its header too when
		/// mitHeader is true. A column key that does not exist is skipped without effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeColumnAusrichtung(this UltraGrid grid, string columnname, HAlign ausrichtung, bool mitHeader = false)
		{
			ColumnsCollection cols2 = grid.DisplayLayout.Bands[0].Columns;
			if (cols2.Exists(columnname))
			{
				if (mitHeader) cols2[columnname].Header.Appearance.TextHAlign = ausrichtung;
				cols2[columnname].CellAppearance.TextHAlign = ausrichtung;
			}
		}

		/// <summary>
		/// Returns the grid's width scaled by Faktor. Convert.ToInt32 rounds halves to the even
		/// integer, so a width of 301 with Faktor 0.5 gives 150, while 303 gives 152.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int _GetBreite(this UltraGrid grid, double Faktor = 1.0)
		{
			return Convert.ToInt32(grid.Width * Faktor);
		}

		/// <summary>
		/// Shades each top-level row by a bool cell: true gets a transparent background and false
		/// gets light grey. The cell value is unboxed straight to bool, so a null or DBNull value
		/// in that column throws instead of counting as inactive. Only grid.Rows is walked, so rows
		/// of child bands keep their colour.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeRowsInaktiv(this UltraGrid grid, string columname = "Aktiv")
		{
			foreach (UltraGridRow row in grid.Rows)
			{
				bool value = (bool)row.Cells[columname].Value;
				if (value)
				{
					row.Appearance.BackColor = System.Drawing.Color.Transparent;
				}
				else
				{
					row.Appearance.BackColor = System.Drawing.Color.LightGray;
				}

			}
		}
		/// <summary>
		/// Writes the grid to the given file with the Infragistics exporter, then passes the path
		/// to Process.Start so that the program associated with the file type opens it. An
		/// exception from the export ends the method before anything is opened.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ExportGridExcel(this UltraGrid grid, string sDateiname)
		{
			UltraGridExcelExporter gridexp = new UltraGridExcelExporter();
			gridexp.Export(grid, sDateiname);
			Process.Start(sDateiname);
		}

		/// <summary>
		/// Exports to a freshly named file in the temp folder and opens it, for callers that have
		/// no target name of their own.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ExportGridExcel(this UltraGrid grid)
		{
			string sTempFile = System.IO.Path.GetTempFileName();
			// GetTempFileName creates an empty ".tmp" file and returns its path. It is deleted and
			// the last three characters are swapped for "xls", so "...\tmpA1B2.tmp" becomes
			// "...\tmpA1B2.xls". The export goes to that new name.
			File.Delete(sTempFile);
			sTempFile = sTempFile.Substring(0, sTempFile.Length - 3) + "xls";

			grid._ExportGridExcel(sTempFile);
		}

		/// <summary>
		/// Clears the column filters of every band before saving, so the XML never holds filter
		/// conditions; the live grid also loses its current filtering. The layout is saved with the
		/// suffix, but the font is then saved by _SaveGridFont without it. As a result, all
		/// suffixed layouts of one grid share the single unsuffixed font file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SaveGridLayout(this UltraGrid grid, string zusatzKennzeichenGrid = "")
		{
			// The underscore is added only for a non-empty suffix, which keeps the default name at
			// GridLayout_<grid name>.xml. A suffix "Detail" gives GridLayout_<grid
			// name>_Detail.xml.
			if (zusatzKennzeichenGrid != "") zusatzKennzeichenGrid = "_" + zusatzKennzeichenGrid;

			foreach (UltraGridBand band in grid.DisplayLayout.Bands)
			{
				band.ColumnFilters.ClearAllFilters();
			}

			string sahGridLayout = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridLayout_" + grid.Name + zusatzKennzeichenGrid + ".xml");
			grid.DisplayLayout.SaveAsXml(sahGridLayout);

			grid._SaveGridFont();
		}

		/// <summary>
		/// Loads the file that _SaveGridLayout wrote with the same suffix. When no file exists it
		/// returns false and leaves the grid untouched, so callers can fall back to their own
		/// default setup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool _LoadGridLayout(this UltraGrid grid, string zusatzKennzeichenGrid = "")
		{
			if (zusatzKennzeichenGrid != "") zusatzKennzeichenGrid = "_" + zusatzKennzeichenGrid;

			string sahGridLayout = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridLayout_" + grid.Name + zusatzKennzeichenGrid + ".xml");
			if (File.Exists(sahGridLayout))
			{
				grid.DisplayLayout.LoadFromXml(sahGridLayout);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Removes the saved layout, so the next _LoadGridLayout returns false. File.Delete raises
		/// no error when the file is absent, so this can be called without a saved layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _DeleteGridLayout(this UltraGrid grid, string zusatzKennzeichenGrid = "")
		{
			if (zusatzKennzeichenGrid != "") zusatzKennzeichenGrid = "_" + zusatzKennzeichenGrid;

			string sahGridLayout = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridLayout_" + grid.Name + zusatzKennzeichenGrid + ".xml");
			File.Delete(sahGridLayout);
		}

		/// <summary>
		/// Restores a font saved by _SaveGridFont. The file holds the Font type converter's string
		/// form, not XML markup, and reading it back through the same converter rebuilds the font;
		/// the .xml extension is only part of the name. Returns true only when a file existed and
		/// produced a font.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool _LoadGridFont(this UltraGrid grid, string zusatzKennzeichenGrid = "")
		{
			if (zusatzKennzeichenGrid != "") zusatzKennzeichenGrid = "_" + zusatzKennzeichenGrid;

			string sahGridFont = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridFont_" + grid.Name + zusatzKennzeichenGrid + ".xml");
			if (File.Exists(sahGridFont))
			{
				TypeConverter convFont = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
				System.IO.StreamReader trFont = new System.IO.StreamReader(sahGridFont);
				string memystr = trFont.ReadToEnd();
				trFont.Close();
				System.Drawing.Font font = (System.Drawing.Font)convFont.ConvertFromString(memystr);
				if (font != null)
				{
					grid.Font = font;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Writes the grid's font as the Font type converter's string. The StreamWriter overwrites
		/// any earlier file with that name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SaveGridFont(this UltraGrid grid, string zusatzKennzeichenGrid = "")
		{
			if (zusatzKennzeichenGrid != "") zusatzKennzeichenGrid = "_" + zusatzKennzeichenGrid;

			string sahGridFont = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridFont_" + grid.Name + zusatzKennzeichenGrid + ".xml");

			TypeConverter convFont = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
			string memystr = convFont.ConvertToString(grid.Font);
			System.IO.StreamWriter strFont = new System.IO.StreamWriter(sahGridFont);
			strFont.Write(memystr);
			strFont.Close();
		}

		/// <summary>
		/// Copies the public properties of t into the active row, matching each property to the
		/// cell whose column key equals the property name. Properties without such a column are
		/// skipped. Before copying, Nullable is set to Nothing on every band-0 column, which
		/// changes the whole grid and not just this row. A failing read or assignment is written to
		/// the console and the scan goes on, so one bad value does not stop the rest. Row.Update
		/// then commits the row to its data source.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool _UpdateAktuelleRowValues<T>(this UltraGrid grid, T t)
		{

			if (grid.ActiveRow != null)
			{
				foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
				{
					column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
				}
				UltraGridRow gridrow2 = grid.ActiveRow;
				// t.GetType() gives the runtime type, so an object of a derived class passed as a
				// base T still contributes its extra properties.
				foreach (System.Reflection.PropertyInfo propertyInfo in t.GetType().GetProperties())
				{
					string propertyName = propertyInfo.Name;
					foreach (UltraGridCell cell in gridrow2.Cells)
					{
						try
						{
							string name = cell.Column.Key;
							if (name == propertyName)
							{
								object p0 = propertyInfo.GetValue(t, null);
								gridrow2.Cells[propertyName].Value = p0;
								// Stops scanning the cells once the matching column has been
								// written.
								break;
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine($"Fehler bei Spalte {propertyName} {ex.Message}");
						}
					}
				}
				gridrow2.Update();
				return true;
			}
			// Returns false when there is no active row.
			return false;
		}

		/// <summary>
		/// Deletes the active row, passing false for Infragistics' displayPrompt parameter so no
		/// confirmation is shown. Returns false when no row is active.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool _LoescheAktuelleRow(this UltraGrid grid)
		{
			if (grid.ActiveRow != null)
			{
				grid.ActiveRow.Delete(false);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Unhides a band-0 column and moves it behind the others. The loop counts visible columns,
		/// including this one, starting from -1; with three columns visible beforehand, nextPos
		/// ends at 3 and the column gets VisiblePosition 4. Caption, width, format and right
		/// alignment are applied only when they differ from their defaults (empty, -1, empty,
		/// false). CellActivation is not touched, so a column disabled by _HideAllColumns stays
		/// disabled until _MakeColumnEditable is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ShowColumn(this UltraGrid grid, string columnName, string caption = "", int width = -1, string format = "", bool right = false)
		{
			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			if (cols.Exists(columnName))
			{
				cols[columnName].Hidden = false;
				int nextPos = -1;
				foreach (UltraGridColumn col in cols)
				{
					if (!col.Hidden)
					{
						nextPos++;
					}
				}
				cols[columnName].Header.VisiblePosition = nextPos + 1;

				if (caption != string.Empty)
					cols[columnName].Header.Caption = caption;
				if (width != -1)
				{
					cols[columnName].Width = width;
				}
				if (format != "")
				{
					cols[columnName].Format = format;
				}
				if (right)
				{
					cols[columnName].CellAppearance.TextHAlign = HAlign.Right;
				}
			}

		}
		/// <summary>
		/// Unhides a column at an explicit VisiblePosition, where width 0 keeps the current width.
		/// Unlike the other overload, it sets no format or alignment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ShowColumn(this UltraGrid grid, string columnName, int pos, string caption = "", int width = 0)
		{
			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			if (cols.Exists(columnName))
			{
				cols[columnName].Hidden = false;

				cols[columnName].Header.VisiblePosition = pos;
				if (caption != string.Empty)
					cols[columnName].Header.Caption = caption;
				if (width != 0)
				{
					cols[columnName].Width = width;
				}
			}
		}

		/// <summary>
		/// Hides and disables every band-0 column. Later _ShowColumn calls, each appending behind
		/// the visible ones, then decide which columns show and in what order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _HideAllColumns(this UltraGrid grid)
		{
			foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
			{
				col.Hidden = true;
				col.CellActivation = Activation.Disabled;
			}
		}

		/// <summary>
		/// Hides and disables each listed column that exists and skips unknown names.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _HideColumns(this UltraGrid grid, string[] columnNamen)
		{
			foreach (var item in columnNamen)
			{
				if (grid.DisplayLayout.Bands[0].Columns.Exists(item))
				{
					grid.DisplayLayout.Bands[0].Columns[item].Hidden = true;
					grid.DisplayLayout.Bands[0].Columns[item].CellActivation = Activation.Disabled;
				}
			}
		}

		/// <summary>
		/// Sets an existing column to AllowEdit, which also releases a column from the Disabled
		/// state left by _HideAllColumns or _HideColumns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _MakeColumnEditable(this UltraGrid grid, string columnName)
		{
			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			if (cols.Exists(columnName))
			{
				grid.DisplayLayout.Bands[0].Columns[columnName].CellActivation = Activation.AllowEdit;
			}
		}

		/// <summary>
		/// Gives a column link styling (blue, underlined, hand cursor) or restores black text, no
		/// underline and the default cursor. Only appearance changes here; no click behaviour is
		/// attached.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeFarbeLinkLabel(this UltraGrid grid, string columnName, bool aktivieren = true)
		{
			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			if (cols.Exists(columnName))
			{
				if (aktivieren)
				{
					cols[columnName].CellAppearance.ForeColor = System.Drawing.Color.Blue;
					cols[columnName].CellAppearance.FontData.Underline = DefaultableBoolean.True;
					cols[columnName].CellAppearance.Cursor = Cursors.Hand;
				}
				else
				{
					cols[columnName].CellAppearance.ForeColor = System.Drawing.Color.Black;
					cols[columnName].CellAppearance.FontData.Underline = DefaultableBoolean.False;
					cols[columnName].CellAppearance.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Applies the standard style. This means a bold black active row with no highlight colour,
		/// vertical bands, both scrollbars, and a filter row that defaults to StartsWith. A click
		/// selects the whole row, and cells commit on change or when they lose focus. mitAlternate
		/// colours every other row pale turquoise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetBasisGridLayout(this UltraGrid grid, bool mitAlternate = false)
		{
			grid.UseAppStyling = false;
			grid.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.Empty;
			grid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.Color.Black;
			grid.DisplayLayout.Override.ActiveRowAppearance.FontData.Bold = DefaultableBoolean.True;

			grid.DisplayLayout.Bands.Layout.ViewStyleBand = ViewStyleBand.Vertical;

			grid.DisplayLayout.UseFixedHeaders = false;
			grid.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
			// This False is overwritten further down, where filtering is switched on with a filter
			// row, and that later assignment is the one that stays.
			grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
			grid.DisplayLayout.GroupByBox.Hidden = true;

			grid.DisplayLayout.Scrollbars = Scrollbars.Both;
			grid.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;

			grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
			grid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			grid.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.StartsWith;

			grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

			grid.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.Color.Empty;

			grid.DisplayLayout.Override.SelectTypeCell = SelectType.None;

			grid.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;

			if (mitAlternate)
			{
				grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.PaleTurquoise;
			}
		}
		/// <summary>
		/// Applies a plainer style: white background, a blue active row with white text, no
		/// caption, no row selectors and no row selection. The last column stretches to the grid
		/// width, and a click puts cells into edit mode. Unlike _SetBasisGridLayout, the active row
		/// is not bold and filtering stays off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetBasisGridLayoutEinfach(this UltraGrid grid, bool mitAlternate = false)
		{
			grid.UseAppStyling = false;
			grid.DisplayLayout.Appearance.BackColor = System.Drawing.Color.White;
			grid.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.DodgerBlue;
			grid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.Color.White;

			grid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			grid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
			grid.DisplayLayout.UseFixedHeaders = false;
			grid.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
			grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
			grid.DisplayLayout.GroupByBox.Hidden = true;

			grid.DisplayLayout.Scrollbars = Scrollbars.Both;
			grid.DisplayLayout.Bands.Layout.ViewStyleBand = ViewStyleBand.Vertical;
			grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

			grid.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.False;
			grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;

			grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;

			grid.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.Color.Empty;

			grid.DisplayLayout.Override.SelectTypeCell = SelectType.None;

			grid.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;

			if (mitAlternate)
			{
				grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.PaleTurquoise;
			}
		}

		/// <summary>
		/// Applies the single-column overload to each name in turn, and unknown names are skipped
		/// there.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeColumnCheckBoxStyle(this UltraGrid grid, string[] columnnames, bool cellClickallowEdit = true)
		{
			foreach (var item in columnnames)
			{
				_SetzeColumnCheckBoxStyle(grid, item, cellClickallowEdit);
			}
		}

		/// <summary>
		/// Shows the column as check boxes. With cellClickallowEdit true the cells are also made
		/// editable; otherwise the column's current activation is kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeColumnCheckBoxStyle(this UltraGrid grid, string columnname, bool cellClickallowEdit = true)
		{
			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			if (cols.Exists(columnname))
			{
				cols[columnname].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				if (cellClickallowEdit) cols[columnname].CellActivation = Activation.AllowEdit;
			}
		}

		/// <summary>
		/// Loops over the names with the single-column overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeColumnDateTimeFormat(this UltraGrid grid, string[] columnnames, bool mitUhrzeit = false)
		{
			foreach (var item in columnnames)
			{
				_SetzeColumnDateTimeFormat(grid, item, mitUhrzeit);
			}
		}

		/// <summary>
		/// Sets the day.month.year format, with hours and minutes on a 24-hour clock (no seconds)
		/// when mitUhrzeit is true. The column's Nullable is set to Nothing as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeColumnDateTimeFormat(this UltraGrid grid, string columnname, bool mitUhrzeit = false)
		{
			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			if (cols.Exists(columnname))
			{
				cols[columnname].Format = mitUhrzeit ? @"dd.MM.yyyy HH:mm" : @"dd.MM.yyyy";
				cols[columnname].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			}
		}

		/// <summary>
		/// Loops with the single-column overload, which leaves right alignment at its default of
		/// true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeColumnDecimalFormat(this UltraGrid grid, string[] columnnames, int dezimalstellen = 2)
		{
			foreach (var item in columnnames)
			{
				_SetzeColumnDecimalFormat(grid, item, dezimalstellen);
			}
		}

		/// <summary>
		/// With dezimalstellen 2, 1234.5 shows as 1,234.50 under an English culture. A negative
		/// dezimalstellen makes new string throw ArgumentOutOfRangeException. When right is true,
		/// both header and cells are right-aligned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SetzeColumnDecimalFormat(this UltraGrid grid, string columnname, int dezimalstellen = 2, bool right = true)
		{
			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			if (cols.Exists(columnname))
			{
				// One 0 after the decimal point for each decimal place. The grouping part renders
				// thousands separators from the current culture.
				cols[columnname].Format = "###,###,###,##0." + new string('0', dezimalstellen);
				if (right)
				{
					cols[columnname].Header.Appearance.TextHAlign = HAlign.Right;
					cols[columnname].CellAppearance.TextHAlign = HAlign.Right;
				}
			}
		}

		/// <summary>
		/// Uses the same naming as _LoadGridLayout but reads from the folder vorlagenPfad. A file
		/// written by _SaveGridLayout can therefore be placed there and loaded under the same grid
		/// name and suffix.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool _LoadGridLayoutZentral(this UltraGrid grid, string vorlagenPfad, string zusatzKennzeichenGrid = "")
		{
			if (zusatzKennzeichenGrid != "") zusatzKennzeichenGrid = "_" + zusatzKennzeichenGrid;

			string sahGridLayout = Path.Combine(vorlagenPfad, "GridLayout_" + grid.Name + zusatzKennzeichenGrid + ".xml");
			if (File.Exists(sahGridLayout))
			{
				grid.DisplayLayout.LoadFromXml(sahGridLayout);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the column key of the clicked cell, or an empty string when the click carried no
		/// cell.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string _ClickCellSpaltenKey(this UltraGrid grid, ClickCellEventArgs e)
		{
			if (e.Cell != null)
			{
				UltraGridCell activecell = e.Cell;
				return activecell.Column.Key;
			}
			else
				return string.Empty;
		}

		/// <summary>
		/// Removes the filter conditions of every band; the filtering settings themselves stay as
		/// they are.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ClearAllFilter(this UltraGrid grid)
		{
			foreach (UltraGridBand band in grid.DisplayLayout.Bands)
			{
				band.ColumnFilters.ClearAllFilters();
			}
		}


		/// <summary>
		/// Switches between the Outlook group-by view with a visible group-by box and the plain
		/// vertical view with the box hidden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ShowGridGroupBy(this UltraGrid grid, bool anzeige = false)
		{
			if (anzeige)
			{
				grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
				grid.DisplayLayout.GroupByBox.Hidden = false;
			}
			else
			{
				grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
				grid.DisplayLayout.GroupByBox.Hidden = true;
			}
		}

		/// <summary>
		/// Sets display formats for the band-0 summaries. Counts get whole numbers and averages
		/// always get two decimals; minimum, maximum and sum get two decimals unless the source
		/// column holds integers, in which case they get none. With spalte given, only that
		/// column's summaries get a format, but the right alignment below still goes to every
		/// summary. Other summary types keep their format. For example, a Sum of 1234567 shows as
		/// 1,234,567 on an int column and as 1,234,567.00 on a decimal column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _SummaryFormat(this UltraGrid grid, UltraGridColumn spalte = null)
		{

			for (int i = 0; i < grid.DisplayLayout.Bands[0].Summaries.Count; i++)
			{
				if (spalte != null)
				{
					if (grid.DisplayLayout.Bands[0].Summaries[i].SourceColumn == spalte)
					{
						if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Count)
						{
							grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,##0";
						}
						if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Average)
						{
							grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0.00";
						}
						if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Minimum)
						{
							grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0.00";
							if (SpaltenTypGanzZahl(spalte))
							{
								grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0";
							}
						}
						if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Maximum)
						{
							grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0.00";
							if (SpaltenTypGanzZahl(spalte))
							{
								grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0";
							}
						}
						if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Sum)
						{
							grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0.00";
							if (SpaltenTypGanzZahl(spalte))
							{
								grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0";
							}
						}
					}
				}
				else
				{
					if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Count)
					{
						grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,##0";
					}
					if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Average)
					{
						grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0.00";
					}
					if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Minimum)
					{
						grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0.00";
						// Here spalte is null, so each summary's own source column decides.
						if (SpaltenTypGanzZahl(grid.DisplayLayout.Bands[0].Summaries[i].SourceColumn))
						{
							grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0";
						}
					}
					if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Maximum)
					{
						grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0.00";
						if (SpaltenTypGanzZahl(grid.DisplayLayout.Bands[0].Summaries[i].SourceColumn))
						{
							grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0";
						}
					}
					if (grid.DisplayLayout.Bands[0].Summaries[i].SummaryType == SummaryType.Sum)
					{
						grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0.00";
						if (SpaltenTypGanzZahl(grid.DisplayLayout.Bands[0].Summaries[i].SourceColumn))
						{
							grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat = @"###,###,##0";
						}
					}
				}
				grid.DisplayLayout.Bands[0].Summaries[i].Appearance.TextHAlign = HAlign.Right;
			}
		}

		/// <summary>
		/// Returns true for short, int and long columns and their nullable forms. Every other type,
		/// and a null column, gives false, so byte or decimal columns keep the two-decimal formats.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool SpaltenTypGanzZahl(UltraGridColumn spalte)
		{
			bool erg = false;
			if (spalte != null)
			{
				if (spalte.DataType == typeof(long)
					|| spalte.DataType == typeof(long?)
					|| spalte.DataType == typeof(int)
					|| spalte.DataType == typeof(int?)
					|| spalte.DataType == typeof(short)
					|| spalte.DataType == typeof(short?)
					|| spalte.DataType == typeof(int)
					|| spalte.DataType == typeof(int?))
				{
					erg = true;
				}
			}
			return erg;
		}

		/// <summary>
		/// Switching on enables per-column summaries by data type and formats any summaries already
		/// present. Switching off also clears all band-0 summaries, so they are gone when summaries
		/// are turned on again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ShowSummaryCols(this UltraGrid grid, bool anzeige = false)
		{
			if (anzeige)
			{
				grid.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.BasedOnDataType;
				grid._SummaryFormat();
			}
			else
			{
				grid.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
				grid.DisplayLayout.Bands[0].Summaries.Clear();
			}
		}

		/// <summary>
		/// Switching on shows the filter row. Switching off disables row filtering but leaves
		/// FilterUIType unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ShowGridFilter(this UltraGrid grid, bool anzeige = false)
		{
			if (anzeige)
			{
				grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
				grid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			}
			else
			{
				grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
			}
		}

		/// <summary>
		/// Turns fixed headers on or off for the whole layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void _ShowGridFixColumns(this UltraGrid grid, bool anzeige = false)
		{
			grid.DisplayLayout.UseFixedHeaders = anzeige;
		}

		/// <summary>
		/// Returns the data object behind the active row, cast to T. It returns default(T) when no
		/// row is active or the row has no list object. An object of another type makes the cast
		/// throw InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T _GewaehltesObjekt<T>(this UltraGrid grid)
		{
			if ((grid.ActiveRow != null) && (grid.ActiveRow.ListObject != null))
			{
				return (T)grid.ActiveRow.ListObject;
			}
			return default(T);
		}



		/// <summary>
		/// Writes the same file that _SaveGridLayout writes with no suffix, but it neither clears
		/// filters nor saves the font.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SaveGridLayout(UltraGrid grid)
		{
			string sahGridLayout = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridLayout_" + grid.Name + ".xml");
			grid.DisplayLayout.SaveAsXml(sahGridLayout);
		}

		/// <summary>
		/// Deletes the unsuffixed layout file, and a missing file raises no error.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DeleteGridLayout(UltraGrid grid)
		{
			string sahGridLayout = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridLayout_" + grid.Name + ".xml");
			File.Delete(sahGridLayout);
		}

		/// <summary>
		/// Loads the unsuffixed layout file when it exists and returns false otherwise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool LoadGridLayout(UltraGrid grid)
		{
			string sahGridLayout = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridLayout_" + grid.Name + ".xml");
			if (File.Exists(sahGridLayout))
			{
				grid.DisplayLayout.LoadFromXml(sahGridLayout);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Follows the same steps as _LoadGridFont, reading the unsuffixed font file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool LoadGridFont(UltraGrid grid)
		{
			string sahGridFont = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridFont_" + grid.Name + ".xml");
			if (File.Exists(sahGridFont))
			{
				TypeConverter convFont = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
				System.IO.StreamReader trFont = new System.IO.StreamReader(sahGridFont);
				string memystr = trFont.ReadToEnd();
				trFont.Close();
				System.Drawing.Font font = (System.Drawing.Font)convFont.ConvertFromString(memystr);
				if (font != null)
				{
					grid.Font = font;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Follows the same steps as _SaveGridFont, writing the unsuffixed font file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SaveGridFont(UltraGrid grid)
		{
			string sahGridFont = Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "GridFont_" + grid.Name + ".xml");

			TypeConverter convFont = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
			string memystr = convFont.ConvertToString(grid.Font);
			System.IO.StreamWriter strFont = new System.IO.StreamWriter(sahGridFont);
			strFont.Write(memystr);
			strFont.Close();
		}

		/// <summary>
		/// Builds an .xls name by replacing the last three characters of a temp file name, then
		/// exports to it and opens it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExportGridExcel(UltraGrid grid)
		{
			string sTempFile = System.IO.Path.GetTempFileName();
			sTempFile = sTempFile.Substring(0, sTempFile.Length - 3) + "xls";

			ExportGridExcel(grid, sTempFile);
		}

		/// <summary>
		/// Exports and opens the file in the same way as the extension overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExportGridExcel(UltraGrid grid, string sDateiname)
		{
			UltraGridExcelExporter gridexp = new UltraGridExcelExporter();
			gridexp.Export(grid, sDateiname);
			Process.Start(sDateiname);
		}

		/// <summary>
		/// Replaces the texts of summary captions and of filter-row help and operators with German
		/// ones, through the grid library's static resource customizer. The change therefore
		/// applies to the whole process, so this should be called before grids display those texts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetUltraGridGermanStrings()
		{
			Infragistics.Shared.ResourceCustomizer resCustomizer = Infragistics.Win.UltraWinGrid.Resources.Customizer;

			resCustomizer.SetCustomizedString("SummaryDescription_Average", "Mittelwert");
			resCustomizer.SetCustomizedString("SummaryDescription_Sum", "Summe");
			resCustomizer.SetCustomizedString("SummaryDescription_Maximum", "Maximal");
			resCustomizer.SetCustomizedString("SummaryDescription_Minimum", "Minimum");
			resCustomizer.SetCustomizedString("SummaryDescription_Count", "Anzahl");
			resCustomizer.SetCustomizedString("SummaryDescription_Custom", "Benutzerdefiniert");
			resCustomizer.SetCustomizedString("SummaryDescription_StandardDeviation", "Standardabweichung");
			resCustomizer.SetCustomizedString("SummaryDescription_Variance", "Varianz");

			resCustomizer.SetCustomizedString("FilterRow_ApplyHelpText", "Zum Filtern Enter drücken");

			resCustomizer.SetCustomizedString("FilterRow_ClearFilterHelpText", "Filter löschen");

			resCustomizer.SetCustomizedString("FilterRow_RowFilterButtonHelpText", "Filtermenü anzeigen");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_BeginsWith", "enthält am Anfang");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_EndsWith", "enthält am Ende");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_Contains", "enthält");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_DoesNotContain", "enthält nicht");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_DoesNotEndWith", "endet nicht mit");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_DoesNotStartWith", "beginnt nicht mit");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_EndsWith", "endet mit");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_Equals", "ist gleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_Custom", "ist benutzerdefiniert");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_EndsWith", "endet mit");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_Equals", "ist gleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_GreaterThan", "ist größer als");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_GreaterThanOrEqualTo", "ist größer als oder gleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_LessThanOrEqualTo", "ist kleiner als oder gleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_LessThan", "ist kleiner als");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_ExactMatch", "entspricht");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_NotEquals", "ist ungleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_StartsWith", "beginnt mit");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_Contains", "enthält");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_DoesNotContain", "enthält nicht");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_DoesNotEndWith", "endet nicht mit");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_DoesNotStartWith", "beginnt nicht mit");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_Equals", "ist gleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_Custom", "ist benutzerdefiniert");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_GreaterThan", "ist größer als");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_GreaterThanOrEqualTo", "ist größer als oder gleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_LessThanOrEqualTo", "ist kleiner als oder gleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_LessThan", "ist kleiner als");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_ExactMatch", "entspricht");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_NotEquals", "ist ungleich");

			resCustomizer.SetCustomizedString("FilterOperator_OperandDisplayText_StartsWith", "beginnt mit");
		}

		/// <summary>
		/// Works like _SetzeFarbeLinkLabel at column level, for callers that already hold the
		/// column object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void GridSetzeFarbeLinkLabel(UltraGridColumn column, bool aktivieren = true)
		{
			if (aktivieren)
			{
				column.CellAppearance.ForeColor = System.Drawing.Color.Blue;
				column.CellAppearance.FontData.Underline = DefaultableBoolean.True;
				column.CellAppearance.Cursor = Cursors.Hand;
			}
			else
			{
				column.CellAppearance.ForeColor = System.Drawing.Color.Black;
				column.CellAppearance.FontData.Underline = DefaultableBoolean.False;
				column.CellAppearance.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Applies a subset of _SetBasisGridLayout. It leaves out the vertical band style, fixed
		/// headers, summaries, the group-by box and alternate row colours.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetBasisGridLayout(UltraGrid grid)
		{
			grid.UseAppStyling = false;
			grid.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.Empty;
			grid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.Color.Black;
			grid.DisplayLayout.Override.ActiveRowAppearance.FontData.Bold = DefaultableBoolean.True;
			grid.DisplayLayout.Scrollbars = Scrollbars.Both;
			grid.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
			grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
			grid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			grid.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.StartsWith;
			grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			grid.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.Color.Empty;
			grid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
			grid.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
		}

		/// <summary>
		/// Applies the check-box style like _SetzeColumnCheckBoxStyle, but it indexes each name
		/// directly without an Exists check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetzeColumnCheckBoxStyle(UltraGrid grid, string[] columnnames, bool cellClickallowEdit = true)
		{
			foreach (var item in columnnames)
			{
				grid.DisplayLayout.Bands[0].Columns[item].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				if (cellClickallowEdit) grid.DisplayLayout.Bands[0].Columns[item].CellActivation = Activation.AllowEdit;
			}
		}

		/// <summary>
		/// Unlike the extension version, the time part includes seconds (dd.MM.yyyy HH:mm:ss), and
		/// Nullable is left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetzeColumnDateTimeFormat(UltraGrid grid, string[] columnnames, bool mitUhrzeit = false)
		{
			foreach (var item in columnnames)
			{
				if (grid.DisplayLayout.Bands[0].Columns.Exists(item))
				{
					if (mitUhrzeit)
					{
						grid.DisplayLayout.Bands[0].Columns[item].Format = @"dd.MM.yyyy HH:mm:ss";
					}
					else
					{
						grid.DisplayLayout.Bands[0].Columns[item].Format = @"dd.MM.yyyy";
					}
				}
			}
		}

		/// <summary>
		/// Gives each listed column a whole-number format with group separators and no decimal
		/// places, so 1234.6 shows as 1,235 under an English culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetzeColumnDecimalFormat(UltraGrid grid, string[] columnnames)
		{
			foreach (var item in columnnames)
			{
				grid.DisplayLayout.Bands[0].Columns[item].Format = @"###,##0";
			}
		}
	}
}
