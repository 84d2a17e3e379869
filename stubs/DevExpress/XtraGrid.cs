// Stand-in for DevExpress XtraGrid views and columns: the view keeps the bound list, its columns (made from the
// DataSource's fields as soon as it is set), the rows after the find filter, grouping and sorting (row handle = position
// among those rows), the focused row, the style events, the footer summaries and the Excel export (through ClosedXML).
// Own code, written from the callers; nothing of DevExpress.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridColumnSummaryItem
    {
        readonly GridColumn column;
        SummaryItemType summaryType = SummaryItemType.None;
        string displayFormat = "";
        internal GridColumnSummaryItem(GridColumn column) { this.column = column; }
        public SummaryItemType SummaryType { get => summaryType; set { summaryType = value; column.Changed(); } }
        public string DisplayFormat { get => displayFormat; set { displayFormat = value; column.Changed(); } }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        readonly GridColumn column;
        bool readOnly;
        internal OptionsColumn(GridColumn column) { this.column = column; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; column.Changed(); } }
    }

    public class GridColumn
    {
        internal ColumnView View;
        string caption;
        internal int width = 75;
        FixedStyle fixedStyle;
        int groupIndex = -1;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            SummaryItem = new GridColumnSummaryItem(this);
        }

        public string FieldName { get; set; }
        public string Caption { get => caption ?? FieldName; set { caption = value; Changed(); } }
        public int VisibleIndex { get => View?.VisibleOrder.IndexOf(this) ?? -1; set => View?.MoveColumn(this, value); }
        public bool Visible { get => VisibleIndex >= 0; set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; } }
        public int Width { get => width; set { width = value; Changed(); } }
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; Changed(); } }
        public int GroupIndex { get => groupIndex; set { groupIndex = value; View?.RefreshData(); } }
        public OptionsColumn OptionsColumn { get; }
        public GridColumnSummaryItem SummaryItem { get; }

        internal void Changed() => View?.LayoutChanged();
    }

    /// <summary>Columns by position or by field name; a field name not seen yet gets its column at once.</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        internal readonly List<GridColumn> List = new List<GridColumn>();
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count => List.Count;
        public GridColumn this[int index] => List[index];
        /// <summary>
        /// Unlike DevExpress, whose string indexer gives null for a field name that has no column,
        /// this one adds the column and puts it last in the visible order.
        /// </summary>
        public GridColumn this[string fieldName] => Find(fieldName) ?? Add(fieldName);

        public void Clear()
        {
            foreach (var c in List) c.View = null;
            List.Clear();
            view.VisibleOrder.Clear();
            view.LayoutChanged();
        }

        internal GridColumn Find(string fieldName) => List.Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        internal GridColumn Add(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, View = view };
            List.Add(c);
            view.VisibleOrder.Add(c);
            view.LayoutChanged();
            return c;
        }

        public IEnumerator<GridColumn> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }

    /// <summary>Options whose change redraws the grid.</summary>
    public class ViewBaseOptions
    {
        internal BaseView View;
        protected void Set<T>(ref T field, T value) { field = value; View?.LayoutChanged(); }
    }

    public class ColumnViewOptionsBehavior : ViewBaseOptions
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
    }

    public class ColumnViewOptionsFind : ViewBaseOptions
    {
        bool alwaysVisible;
        public bool AlwaysVisible { get => alwaysVisible; set => Set(ref alwaysVisible, value); }
        /// <summary>
        /// Stored but never read here; in DevExpress FindMode decides whether the find panel
        /// filters as the user types or only when Find is clicked.
        /// </summary>
        public FindMode FindMode { get; set; }
        public string FindFilterColumns { get; set; } = "*";
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        internal GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public void Focus() => grid?.FocusGrid();
        public void BeginInit() { }
        public void EndInit() { }
        internal void LayoutChanged() => grid?.ScheduleSync();
    }

    public class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection props;
        internal readonly List<int> Rows = new List<int>();
        internal readonly List<GridColumn> VisibleOrder = new List<GridColumn>();
        internal string FindText = "";
        GridColumn sortColumn;
        internal bool SortDescending;
        int focused = GridControl.InvalidRowHandle;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new ColumnViewOptionsBehavior { View = this };
            OptionsFind = new ColumnViewOptionsFind { View = this };
        }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; }
        public ColumnViewOptionsFind OptionsFind { get; }
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();

        /// <summary>
        /// Grouping here only sorts and makes no group rows, so RowCount equals DataRowCount and
        /// every handle is a data row; in DevExpress RowCount also counts the visible group rows,
        /// whose handles are negative.
        /// </summary>
        public int RowCount => Rows.Count;
        public int DataRowCount => Rows.Count;
        /// <summary>
        /// Only the focused row counts as selected; DevExpress with multiple selection on returns
        /// every selected row.
        /// </summary>
        public int SelectedRowsCount => IsValid(focused) ? 1 : 0;
        public int[] GetSelectedRows() => IsValid(focused) ? new[] { focused } : new int[0];

        public int FocusedRowHandle
        {
            get => focused;
            set { focused = value; grid?.ShowFocused(); }
        }

        public bool IsValidRowHandle(int rowHandle) => IsValid(rowHandle);
        public object GetRow(int rowHandle) => IsValid(rowHandle) ? list[Rows[rowHandle]] : null;
        public object GetFocusedRow() => GetRow(focused);
        public DataRow GetFocusedDataRow() => (GetFocusedRow() as DataRowView)?.Row;
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var p = Prop(fieldName);
            return p != null && IsValid(rowHandle) ? p.GetValue(list[Rows[rowHandle]]) : null;
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(GetRowCellValue(rowHandle, column));

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var p = Prop(fieldName);
            if (p == null || p.IsReadOnly || !IsValid(rowHandle)) return;
            var item = list[Rows[rowHandle]];
            var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value == null || value is DBNull) value = item is DataRowView ? DBNull.Value : null;
            else if (!type.IsInstanceOfType(value)) value = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            p.SetValue(item, value);
            if (item is DataRowView row) row.EndEdit();
            grid?.Repaint();
        }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValid(rowHandle)) return;
            if (list[Rows[rowHandle]] is DataRowView row) row.Delete();
            else list.RemoveAt(Rows[rowHandle]);
            RefreshData();
        }

        public void RefreshData()
        {
            RefreshRows();
            LayoutChanged();
        }

        public void PostEditor() => grid?.EndEdit();

        internal void Bind(object source)
        {
            list = source is IListSource ls ? ls.GetList() : source as IList;
            props = list is ITypedList typed ? typed.GetItemProperties(null) : list != null ? TypeDescriptor.GetProperties(ItemType(list)) : null;
            int at = 0;
            foreach (PropertyDescriptor p in props ?? PropertyDescriptorCollection.Empty)
            {
                var c = Columns.Find(p.Name) ?? Columns.Add(p.Name);
                Columns.List.Remove(c);
                Columns.List.Insert(at++, c);
            }
            RefreshRows();
            focused = Rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            LayoutChanged();
        }

        static Type ItemType(IList list) =>
            list.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? (list.Count > 0 ? list[0].GetType() : typeof(object));

        internal PropertyDescriptor Prop(string fieldName) => fieldName == null ? null : props?.Find(fieldName, true);

        bool IsValid(int rowHandle) => list != null && rowHandle >= 0 && rowHandle < Rows.Count && Rows[rowHandle] < list.Count;

        /// <summary>Bound columns as shown: visible order, left-fixed first and right-fixed last.</summary>
        internal List<GridColumn> DisplayColumns() =>
            VisibleOrder.Where(c => Prop(c.FieldName) != null).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1).ToList();

        internal static string DisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime d) return d.ToString("d", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal void RefreshRows()
        {
            Rows.Clear();
            if (list == null) return;
            var text = FindText.Trim();
            var findIn = OptionsFind.FindFilterColumns == "*" || string.IsNullOrEmpty(OptionsFind.FindFilterColumns)
                ? DisplayColumns().Select(c => Prop(c.FieldName)).ToList()
                : OptionsFind.FindFilterColumns.Split(';').Select(f => Prop(f.Trim())).Where(p => p != null).ToList();
            for (int i = 0; i < list.Count; i++)
                if (text.Length == 0 || findIn.Any(p => DisplayText(p.GetValue(list[i])).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    Rows.Add(i);
            var keys = Columns.Where(c => c.GroupIndex >= 0 && Prop(c.FieldName) != null).OrderBy(c => c.GroupIndex)
                .Select(c => (c, false)).ToList();
            if (sortColumn != null && Prop(sortColumn.FieldName) != null) keys.Add((sortColumn, SortDescending));
            IOrderedEnumerable<int> sorted = null;
            var comparer = Comparer<object>.Create(CompareValues);
            foreach (var (column, descending) in keys)
            {
                var p = Prop(column.FieldName);
                Func<int, object> key = i => p.GetValue(list[i]);
                sorted = sorted == null ? (descending ? Rows.OrderByDescending(key, comparer) : Rows.OrderBy(key, comparer))
                    : (descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            if (sorted != null) { var order = sorted.ToList(); Rows.Clear(); Rows.AddRange(order); }
            if (focused >= Rows.Count) focused = Rows.Count > 0 ? Rows.Count - 1 : GridControl.InvalidRowHandle;
        }

        static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return (a == null ? 0 : 1) - (b == null ? 0 : 1);
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        internal GridColumn SortColumn => sortColumn;

        internal void SortBy(GridColumn column)
        {
            SortDescending = sortColumn == column && !SortDescending;
            sortColumn = column;
            RefreshData();
        }

        internal void MoveColumn(GridColumn column, int visibleIndex)
        {
            VisibleOrder.Remove(column);
            if (visibleIndex >= 0) VisibleOrder.Insert(Math.Min(visibleIndex, VisibleOrder.Count), column);
            LayoutChanged();
        }

        internal void SetFocused(int rowHandle) => focused = rowHandle;

        internal string SummaryText(GridColumn column)
        {
            var type = column.SummaryItem.SummaryType;
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            object value = Rows.Count;
            if (type != SummaryItemType.Count)
            {
                var numbers = Enumerable.Range(0, Rows.Count).Select(h => GetRowCellValue(h, column))
                    .Where(v => v != null && !(v is DBNull)).Select(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture)).ToList();
                value = type == SummaryItemType.Sum ? numbers.Sum() : numbers.Count == 0 ? (object)""
                    : type == SummaryItemType.Min ? numbers.Min() : type == SummaryItemType.Max ? numbers.Max() : (object)numbers.Average();
            }
            var format = string.IsNullOrEmpty(column.SummaryItem.DisplayFormat) ? "{0}" : column.SummaryItem.DisplayFormat;
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridOptionsView : ViewBaseOptions
    {
        bool showFooter, columnAutoWidth = true;
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        internal bool BestFitPending;

        public GridView() { OptionsView = new GridOptionsView { View = this }; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; }
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
#pragma warning disable CS0067 // subscribed by the Designer; grouping here is a plain sort, with no custom groups to raise them for
        public event CustomColumnSortEventHandler CustomColumnGroup;
        public event EventHandler EndGrouping;
#pragma warning restore CS0067

        public void BestFitColumns()
        {
            BestFitPending = true;
            LayoutChanged();
        }

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        /// <summary>Appearance of one cell after the RowStyle and RowCellStyle handlers; a failing handler leaves it as it was.</summary>
        internal AppearanceObject CellAppearance(int rowHandle, GridColumn column, out bool highPriority)
        {
            var row = new RowStyleEventArgs(rowHandle, new AppearanceObject());
            try { RowStyle?.Invoke(this, row); } catch (Exception) { }
            highPriority = row.HighPriority;
            var cell = new AppearanceObject();
            if (row.Appearance.Options.UseBackColor) cell.BackColor = row.Appearance.BackColor;
            if (row.Appearance.Options.UseForeColor) cell.ForeColor = row.Appearance.ForeColor;
            if (row.Appearance.Options.UseFont) cell.Font = row.Appearance.Font;
            try { RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, cell)); } catch (Exception) { }
            return cell;
        }

        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, new XlsxExportOptions());

        /// <summary>Writes the shown rows and columns (captions as the first row) to an Excel workbook.</summary>
        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            var columns = DisplayColumns();
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add(string.IsNullOrEmpty(options.SheetName) ? "Sheet" : options.SheetName);
                for (int j = 0; j < columns.Count; j++)
                {
                    sheet.Cell(1, j + 1).Value = columns[j].Caption;
                    for (int h = 0; h < RowCount; h++) sheet.Cell(h + 2, j + 1).Value = CellValue(GetRowCellValue(h, columns[j]));
                }
                sheet.Row(1).Style.Font.Bold = true;
                sheet.Columns().AdjustToContents();
                book.SaveAs(filePath);
            }
        }

        /// <summary>Same workbook as ExportToXlsx (Office Open XML content under the given name).</summary>
        public void ExportToXls(string filePath) => ExportToXlsx(filePath);

        static XLCellValue CellValue(object value)
        {
            switch (value)
            {
                case null: case DBNull _: return Blank.Value;
                case bool b: return b;
                case DateTime d: return d;
                case string s: return s;
                case Enum e: return e.ToString();
                case IConvertible n when n.GetTypeCode() >= TypeCode.SByte && n.GetTypeCode() <= TypeCode.Decimal:
                    return Convert.ToDouble(n, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }
    }
}
