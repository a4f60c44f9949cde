// Stand-in for the Infragistics UltraGrid (no registry serves it here): a plain grid model with
// only the members that SolnoLor's UltraGridUtils calls. It draws nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string text) { _strings[name] = text; }

        public string GetCustomizedString(string name)
        {
            string text;
            return _strings.TryGetValue(name, out text) ? text : null;
        }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Underline { get; set; }
    }

    public class Appearance
    {
        public Appearance() { FontData = new FontData(); }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Cursor Cursor { get; set; }
        public HAlign TextHAlign { get; set; }
        public FontData FontData { get; private set; }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    using Infragistics.Win;

    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowRowSummaries { Default, False, True, BasedOnDataType }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect }
    public enum ColumnStyle { Default, Edit, CheckBox, DropDown }
    public enum FilterOperatorDefaultValue { Equals, StartsWith, Contains }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic }
    public enum SelectType { Default, None, Single, Extended }
    public enum SummaryType { Average, Count, Custom, Maximum, Minimum, Sum }
    public enum UpdateMode { OnCellChangeOrLostFocus, OnRowChange, OnUpdate }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public static class Resources
    {
        public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
    }

    /// <summary>
    /// This grid draws nothing, unlike the Infragistics grid, which renders headers and rows.
    /// Settings such as UpdateMode, UseAppStyling and the layout appearances are only stored here
    /// and have no effect.
    /// </summary>
    public class UltraGrid : Control
    {
        private object _dataSource;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
            Rows = new List<UltraGridRow>();
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public List<UltraGridRow> Rows { get; private set; }
        public UltraGridRow ActiveRow { get; set; }
        public bool UseAppStyling { get; set; }
        public UpdateMode UpdateMode { get; set; }

        /// <summary>
        /// A DataTable gives band 0 one column per table column and the grid one row per data row.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
            // Only a DataTable yields columns and rows here. Any other source, such as a DataSet
            // or a list, leaves one empty band, whereas the Infragistics grid binds those too.
            set
            {
                _dataSource = value;
                UltraGridBand band = new UltraGridBand(this);
                Rows.Clear();
                ActiveRow = null;
                DataTable table = value as DataTable;
                if (table != null)
                {
                    foreach (DataColumn dc in table.Columns)
                        band.Columns.Add(new UltraGridColumn(band, dc.ColumnName, dc.DataType));
                    foreach (DataRow dr in table.Rows)
                        Rows.Add(new UltraGridRow(this, band, dr));
                }
                DisplayLayout.Bands.Clear();
                DisplayLayout.Bands.Add(band);
            }
        }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            Bands = new BandsCollection(this);
            Override = new UltraGridOverride();
            GroupByBox = new GroupByBox();
            ScrollBarLook = new ScrollBarLook();
            Appearance = new Appearance();
        }

        public BandsCollection Bands { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public ScrollBarLook ScrollBarLook { get; private set; }
        public Appearance Appearance { get; private set; }
        public Scrollbars Scrollbars { get; set; }
        public bool UseFixedHeaders { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>
        /// Writes the column layout of band 0: hidden, width, visible position, caption and format.
        /// </summary>
        public void SaveAsXml(string fileName)
        {
            new XElement("Layout", Bands[0].Columns.Select(c => new XElement("Column",
                new XAttribute("Key", c.Key),
                new XAttribute("Hidden", c.Hidden),
                new XAttribute("Width", c.Width),
                new XAttribute("VisiblePosition", c.Header.VisiblePosition),
                new XAttribute("Caption", c.Header.Caption ?? ""),
                new XAttribute("Format", c.Format ?? "")))).Save(fileName);
        }

        public void LoadFromXml(string fileName)
        {
            foreach (XElement e in XElement.Load(fileName).Elements("Column"))
            {
                string key = (string)e.Attribute("Key");
                if (!Bands[0].Columns.Exists(key)) continue;
                UltraGridColumn c = Bands[0].Columns[key];
                c.Hidden = (bool)e.Attribute("Hidden");
                c.Width = (int)e.Attribute("Width");
                c.Header.VisiblePosition = (int)e.Attribute("VisiblePosition");
                c.Header.Caption = (string)e.Attribute("Caption");
                c.Format = (string)e.Attribute("Format");
            }
        }
    }

    public class BandsCollection : List<UltraGridBand>
    {
        public BandsCollection(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public class UltraGridOverride
    {
        public UltraGridOverride()
        {
            ActiveRowAppearance = new Appearance();
            ActiveCellAppearance = new Appearance();
            RowAlternateAppearance = new Appearance();
        }

        public Appearance ActiveRowAppearance { get; private set; }
        public Appearance ActiveCellAppearance { get; private set; }
        public Appearance RowAlternateAppearance { get; private set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
    }

    public class GroupByBox
    {
        public bool Hidden { get; set; }
    }

    public class ScrollBarLook
    {
        public DefaultableBoolean ShowMinMaxButtons { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(UltraGrid grid)
        {
            Grid = grid;
            Columns = new ColumnsCollection();
            ColumnFilters = new ColumnFiltersCollection();
            Summaries = new List<SummarySettings>();
        }

        public UltraGrid Grid { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public List<SummarySettings> Summaries { get; private set; }
    }

    /// <summary>
    /// Filter conditions by column key.
    /// </summary>
    public class ColumnFiltersCollection : Dictionary<string, object>
    {
        public void ClearAllFilters() { Clear(); }
    }

    public class SummarySettings
    {
        public SummarySettings() { Appearance = new Appearance(); }
        public SummaryType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
        public UltraGridColumn SourceColumn { get; set; }
        public Appearance Appearance { get; private set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public bool Exists(string key) { return this.Any(c => c.Key == key); }

        public UltraGridColumn this[string key] { get { return this.First(c => c.Key == key); } }
    }

    public class ColumnHeader
    {
        public ColumnHeader() { Appearance = new Appearance(); }
        public Appearance Appearance { get; private set; }
        public int VisiblePosition { get; set; }
        public string Caption { get; set; }
    }

    public class UltraGridColumn
    {
        private readonly UltraGridBand _band;

        public UltraGridColumn(UltraGridBand band, string key, Type dataType)
        {
            _band = band;
            Key = key;
            DataType = dataType;
            Width = 100;
            Header = new ColumnHeader { Caption = key, VisiblePosition = band.Columns.Count };
            CellAppearance = new Appearance();
        }

        public string Key { get; private set; }
        public Type DataType { get; private set; }
        public int Width { get; set; }
        public bool Hidden { get; set; }
        public Activation CellActivation { get; set; }
        public string Format { get; set; }
        public ColumnStyle Style { get; set; }
        public Nullable Nullable { get; set; }
        public ColumnHeader Header { get; private set; }
        public Appearance CellAppearance { get; private set; }

        /// <summary>
        /// Fits the width to the caption and, unless the type is None, the widest cell text, in the
        /// grid's font.
        /// </summary>
        public void PerformAutoResize(PerformAutoSizeType type, bool allRows)
        {
            UltraGrid grid = _band.Grid;
            IEnumerable<UltraGridRow> zeilen = type == PerformAutoSizeType.None ? new UltraGridRow[0] : grid.Rows.AsEnumerable();
            IEnumerable<string> texte = zeilen.Select(r => Convert.ToString(r.Cells[Key].Value)).Concat(new[] { Header.Caption });
            Width = texte.Max(t => TextRenderer.MeasureText(t, grid.Font).Width) + 6;
        }
    }

    public class UltraGridRow
    {
        private readonly UltraGrid _grid;
        private readonly DataRow _dataRow;

        public UltraGridRow(UltraGrid grid, UltraGridBand band, DataRow dataRow)
        {
            _grid = grid;
            _dataRow = dataRow;
            Appearance = new Appearance();
            Cells = new CellsCollection();
            foreach (UltraGridColumn col in band.Columns)
                Cells.Add(new UltraGridCell { Column = col, Value = dataRow[col.Key] });
        }

        public CellsCollection Cells { get; private set; }
        public Appearance Appearance { get; private set; }
        public object ListObject { get { return _dataRow; } }

        /// <summary>
        /// Writes the cell values back into the bound data row.
        /// </summary>
        public void Update()
        {
            foreach (UltraGridCell cell in Cells)
                _dataRow[cell.Column.Key] = cell.Value ?? DBNull.Value;
        }

        /// <summary>
        /// displayPrompt is ignored and the row is removed at once, whereas Infragistics asks the
        /// user for confirmation first when it is true.
        /// </summary>
        public void Delete(bool displayPrompt)
        {
            _grid.Rows.Remove(this);
            if (_grid.ActiveRow == this) _grid.ActiveRow = null;
            _dataRow.Delete();
        }
    }

    public class CellsCollection : List<UltraGridCell>
    {
        public UltraGridCell this[string key] { get { return this.First(c => c.Column.Key == key); } }
    }

    public class UltraGridCell
    {
        public UltraGridColumn Column { get; set; }
        public object Value { get; set; }
    }

    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>
    /// Writes the visible columns, in their visible order, and all rows as tab-separated text.
    /// </summary>
    public class UltraGridExcelExporter
    {
        /// <summary>
        /// This writes plain tab-separated text. The Infragistics exporter builds an Excel workbook
        /// instead.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            List<UltraGridColumn> spalten = grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToList();
            List<string> zeilen = new List<string> { string.Join("\t", spalten.Select(c => c.Header.Caption)) };
            foreach (UltraGridRow row in grid.Rows)
                zeilen.Add(string.Join("\t", spalten.Select(c => Convert.ToString(row.Cells[c.Key].Value))));
            File.WriteAllLines(fileName, zeilen);
        }
    }
}
