// Stand-in for DevExpress: XtraGrid (GridControl + GridView over a bound list, shown in a WinForms DataGridView).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterOptions { Default }

    public class GridControlNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public bool AutoSize { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class ViewRepositoryCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    // The grid: its MainView's rows and visible columns shown in a DataGridView.
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        /// <summary>
        /// The inner DataGridView is read-only, so cell text can never be typed into. Only check
        /// and button columns react, through clicks. In DevExpress, a view whose
        /// OptionsBehavior.Editable is true lets users edit cells in place with their editors.
        /// </summary>
        internal readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24, MultiSelect = false, Visible = false
        };
        object dataSource;
        BaseView mainView;
        public GridControl() { Controls.Add(grid); }
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                foreach (var v in Views) v.Reload();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler DataSourceChanged;
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; value.Reload(); } }
        }
        public BaseView FocusedView => mainView;
        IEnumerable<BaseView> Views => mainView == null ? ViewCollection : ViewCollection.Concat(new[] { mainView }).Distinct();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public object MenuManager { get; set; }
        ToolTipController toolTips;
        public ToolTipController ToolTipController
        {
            get => toolTips;
            set { if (toolTips == null && value != null) grid.MouseMove += (s, e) => toolTips?.ShowActiveObjectInfo(grid, e.Location); toolTips = value; grid.ShowCellToolTips = value == null; }
        }
        public void BeginUpdate() => grid.SuspendLayout();
        public void EndUpdate() { grid.ResumeLayout(); RefreshDataSource(); }
        public void RefreshDataSource() { foreach (var v in Views) v.Reload(); }
        public void ForceInitialize() => mainView?.Reload();
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where this call opens a print preview
        /// window for the grid.
        /// </summary>
        public void ShowPrintPreview() { }
        /// <summary>
        /// Writes only the visible columns' captions and raw field values, plus the sheet name from
        /// the options, through this stub's own writer. Other export options take no effect.
        /// </summary>
        public void ExportToXlsx(string path, XtraPrinting.XlsxExportOptionsEx options) => XtraPrinting.XlsxWriter.Write(path, options?.SheetName, (mainView as GridView)?.ExportTable());
        public void BeginInit() { }
        public void EndInit() { mainView?.Reload(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowShowHide { get; set; } = true;
    }

    public class GridColumn
    {
        internal ColumnView View;
        bool visible;
        int visibleIndex = -1;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visibleIndex >= 0) ?? 0; if (!value) visibleIndex = -1; View?.LayoutColumns(); }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; View?.LayoutColumns(); }
        }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        /// <summary>
        /// Only stored in this stub: no code reads it, so rows are never grouped. In DevExpress, a
        /// column with a group index of zero or more groups the view's rows by that column.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public Type UnboundDataType { get; set; } = typeof(void);
        public string UnboundExpression { get; set; }
    }

    public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddVisible(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName }; Add(c); c.Visible = true; return c; }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.LayoutColumns(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.LayoutColumns(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : System.Collections.ObjectModel.Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); if (item.Column != null) item.Column.SortOrder = item.SortOrder; view.Reload(); }
        protected override void ClearItems() { foreach (var s in this) if (s.Column != null) s.Column.SortOrder = ColumnSortOrder.None; base.ClearItems(); view.Reload(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, object info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public object Info { get; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public GridFindPanelLocation FindPanelLocation { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public bool StoreDataSettings { get; set; } = true;
    }

    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) { container?.Add(this); }
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyDown;
        internal void RaiseDoubleClick(DXMouseEventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseUp(DXMouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseDown(DXMouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        public virtual object GetRow(int rowHandle) => null;
        public virtual int RowCount => 0;
        public virtual void SaveLayoutToXml(string path) { }
        public virtual void RestoreLayoutFromXml(string path) { }
        internal virtual void Reload() { }
        public void BeginInit() { }
        public void EndInit() { Reload(); }
    }

    // Rows are the data source's rows in view order (sorted, then filtered); a row handle is an index into them.
    public class ColumnView : BaseView
    {
        internal IList source = new object[0];
        internal List<object> rows = new List<object>();
        int focused = GridControl.InvalidRowHandle;
        string findText = "", filterString = "";
        Data.Filtering.CriteriaOperator filterCriteria;
        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public object DataSource => GridControl?.DataSource;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DataSourceChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler ColumnPositionChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        internal void RaiseColumnWidthChanged(GridColumn c) => ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c));
        public event RowObjectEventHandler RowUpdated;
        /// <summary>
        /// The string is stored but never parsed into criteria, so setting it alone filters nothing
        /// in this stub. An empty string also clears the criteria. DevExpress parses the string and
        /// applies it as the view's filter.
        /// </summary>
        public string ActiveFilterString { get => filterString; set { filterString = value ?? ""; if (filterString == "") filterCriteria = null; Reload(); } }
        public Data.Filtering.CriteriaOperator ActiveFilterCriteria { get => filterCriteria; set { filterCriteria = value; filterString = value?.ToString() ?? ""; Reload(); } }
        public string FindFilterText { get => findText; set { findText = value ?? ""; Reload(); } }
        public IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        public GridColumn FocusedColumn
        {
            get
            {
                var cell = GridControl?.grid.CurrentCell;
                return cell != null ? cell.OwningColumn?.Tag as GridColumn ?? VisibleColumns.FirstOrDefault() : VisibleColumns.FirstOrDefault() ?? Columns.FirstOrDefault();
            }
            // The setter ignores its value here, unlike DevExpress, where it moves focus to the
            // given column.
            set { }
        }
        public override int RowCount => rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public override object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex >= 0 && dataSourceIndex < source.Count ? rows.IndexOf(source[dataSourceIndex]) : GridControl.InvalidRowHandle;
        public int GetVisibleRowHandle(int rowVisibleIndex) => IsValidRowHandle(rowVisibleIndex) ? rowVisibleIndex : GridControl.InvalidRowHandle;
        public object GetRowCellValue(int rowHandle, string fieldName) => EditorsLists.Value(GetRow(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            EditorsLists.SetValue(row, fieldName, value);
            RefreshRow(rowHandle);
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
        }
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < rows.Count; i++) if (Equals(EditorsLists.Value(rows[i], fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }
        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                if (rows.Count == 0) value = GridControl.InvalidRowHandle;
                else if (value != GridControl.InvalidRowHandle) value = Math.Max(0, Math.Min(rows.Count - 1, value));
                if (value == focused) return;
                int prev = focused;
                focused = value;
                ShowFocus();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
            }
        }
        public int TopRowIndex
        {
            get { var g = GridControl?.grid; return g != null && g.RowCount > 0 ? g.FirstDisplayedScrollingRowIndex : 0; }
            set { var g = GridControl?.grid; if (g != null && value >= 0 && value < g.RowCount) try { g.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } }
        }
        public void RefreshData() => Reload();
        public void RefreshRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) GridControl?.grid.InvalidateRow(rowHandle); }
        public void RefreshRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);
        /// <summary>
        /// This stub does nothing here and only reloads in EndUpdate. DevExpress holds back
        /// repaints and updates until the matching EndUpdate call.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Reload();
        public void BeginSort() { }
        public void EndSort() => Reload();
        internal bool rowEdited;
        /// <summary>
        /// Both editor calls do nothing here, and PostEditor always reports success. DevExpress
        /// closes or saves the active in-place editor, and PostEditor can return false when the
        /// value fails validation.
        /// </summary>
        public void CloseEditor() { }
        public bool PostEditor() => true;
        public bool UpdateCurrentRow()
        {
            if (rowEdited && IsValidRowHandle(FocusedRowHandle)) RowUpdated?.Invoke(this, new RowObjectEventArgs(FocusedRowHandle, GetFocusedRow()));
            rowEdited = false;
            return true;
        }
        public void PopulateColumns()
        {
            Columns.Clear();
            if (source.Count > 0) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(source[0])) Columns.AddVisible(p.Name);
        }

        internal override void Reload()
        {
            var oldRow = GetFocusedRow();
            int oldCount = rows.Count;
            var grid = GridControl;
            source = grid == null ? new object[0] : EditorsLists.Rows(grid.DataSource);
            IEnumerable<object> q = source.Cast<object>();
            // Only a BinaryOperator filters rows in this stub; any other CriteriaOperator is kept
            // but ignored. DevExpress applies any criteria set as the view's filter.
            if (filterCriteria is Data.Filtering.BinaryOperator op)
                q = q.Where(r => op.Fits(EditorsLists.Value(r, op.PropertyName)));
            if (findText.Length > 0)
                q = q.Where(r => VisibleColumns.Any(c => Convert.ToString(EditorsLists.Value(r, c.FieldName))?.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0));
            IOrderedEnumerable<object> sorted = null;
            var sortColumns = SortInfo.Select(s => s.Column).Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None)).Where(c => c != null).Distinct();
            foreach (var c in sortColumns)
            {
                Func<object, object> key = r => EditorsLists.Value(r, c.FieldName);
                bool desc = c.SortOrder == ColumnSortOrder.Descending;
                sorted = sorted == null ? (desc ? q.OrderByDescending(key, Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b))) : q.OrderBy(key, Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b))))
                                        : (desc ? sorted.ThenByDescending(key, Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b))) : sorted.ThenBy(key, Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b))));
            }
            rows = (sorted ?? q).ToList();
            if (grid != null && grid.MainView == this)
            {
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
                LayoutColumns();
                grid.grid.RowCount = 0;
                if (grid.grid.ColumnCount > 0) grid.grid.RowCount = rows.Count;
                grid.grid.Invalidate();
            }
            focused = GridControl.InvalidRowHandle;
            int idx = oldRow == null ? -1 : rows.IndexOf(oldRow);
            FocusedRowHandle = idx >= 0 ? idx : 0;
            if (oldCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void LayoutColumns()
        {
            var g = GridControl?.grid;
            if (g == null || GridControl.MainView != this) return;
            var visible = VisibleColumns.ToList();
            if (g.Columns.Count == visible.Count && g.Columns.Cast<DataGridViewColumn>().Select(c => c.Tag).SequenceEqual(visible)) return;
            g.Columns.Clear();
            foreach (var c in visible)
            {
                DataGridViewColumn column = c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn()
                    : c.ColumnEdit is RepositoryItemButtonEdit ? new DataGridViewButtonColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.HeaderText = c.GetCaption(); column.Name = c.Name ?? c.FieldName; column.Width = Math.Max(c.Width, 20); column.Tag = c; column.SortMode = DataGridViewColumnSortMode.Programmatic;
                g.Columns.Add(column);
            }
            if (g.ColumnCount > 0 && g.RowCount != rows.Count) g.RowCount = rows.Count;
            g.Visible = g.ColumnCount > 0;
            ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
        }

        void ShowFocus()
        {
            var g = GridControl?.grid;
            if (g == null || GridControl.MainView != this || g.ColumnCount == 0 || !IsValidRowHandle(focused) || focused >= g.RowCount) return;
            if (g.CurrentCell?.RowIndex == focused) return;
            try { g.CurrentCell = g.Rows[focused].Cells[Math.Max(0, g.CurrentCell?.ColumnIndex ?? 0)]; } catch (InvalidOperationException) { }
        }

        internal DataTableLike ExportTable()
        {
            var cols = VisibleColumns.ToList();
            return new DataTableLike { Headers = cols.Select(c => c.GetCaption()).ToList(), Rows = rows.Select(r => cols.Select(c => EditorsLists.Value(r, c.FieldName)).ToList()).ToList() };
        }
    }

    public class DataTableLike
    {
        public List<string> Headers;
        public List<List<object>> Rows;
    }

    static class EditorsLists
    {
        public static IList Rows(object ds) => XtraEditors.ListsAccess.Rows(ds);
        public static object Value(object row, string member) => XtraEditors.ListsAccess.Value(row, member);
        public static void SetValue(object row, string member, object value) => XtraEditors.ListsAccess.SetValue(row, member, value);
    }
}

namespace DevExpress.XtraEditors
{
    public static class ListsAccess
    {
        public static IList Rows(object ds) => Lists.Rows(ds);
        public static object Value(object row, string member) => string.IsNullOrEmpty(member) ? null : Lists.Value(row, member);
        public static void SetValue(object row, string member, object value) => Lists.SetValue(row, member, value);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridFindPanelLocation { Default, Bottom, BottomLeft, BottomPanel, GroupPanel, Header, Menu, NextToButtons, Panel, Right, TabPage, Top, TopDocked, TopRight, WhereAppropriate }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// These display options are only stored here and change nothing on screen. In DevExpress they
    /// show or hide the auto filter row, the footer, the group panel and the row indicator.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool ShowFooterItem { get; set; }
        public DefaultBoolean ShowSummaryItemMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool ShowPrintExportProgress { get; set; } = true;
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(DXMouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class GridView : ColumnView
    {
        readonly HashSet<object> selected = new HashSet<object>();
        bool hooked;
        public GridView() { }
        public GridView(IContainer container) : base() { container?.Add(this); }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool LoadingPanelVisible { get; private set; }
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellClickEventHandler RowCellClick;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        /// <summary>
        /// These only flip LoadingPanelVisible in this stub. DevExpress draws a loading indicator
        /// over the view.
        /// </summary>
        public void ShowLoadingPanel() => LoadingPanelVisible = true;
        public void HideLoadingPanel() => LoadingPanelVisible = false;
        public void ClearGrouping() { foreach (var c in Columns) c.GroupIndex = -1; }
        /// <summary>
        /// This stub has no group rows: expanding does nothing, and the group queries below give an
        /// invalid handle, null or zero. CustomDrawGroupRow is never raised. In DevExpress these
        /// work on the group rows made by grouped columns.
        /// </summary>
        public void ExpandAllGroups() { }
        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;
        public object GetGroupRowValue(int rowHandle) => null;
        public int GetChildRowCount(int rowHandle) => 0;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
            return Enumerable.Range(0, rows.Count).Where(i => selected.Contains(rows[i])).ToArray();
        }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) selected.Add(rows[rowHandle]); GridControl?.grid.Invalidate(); }
        public void ClearSelection() { selected.Clear(); GridControl?.grid.Invalidate(); }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { View = this, HitPoint = point, HitTest = GridHitTest.None, RowHandle = GridControl.InvalidRowHandle };
            var g = GridControl?.grid;
            if (g == null) return info;
            var h = g.HitTest(point.X, point.Y);
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = h.RowIndex; info.Column = g.Columns[h.ColumnIndex].Tag as GridColumn; info.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = h.RowIndex; info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.Column = h.ColumnIndex >= 0 ? g.Columns[h.ColumnIndex].Tag as GridColumn : null; info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.None:
                    info.HitTest = GridHitTest.EmptyRow; break;
            }
            return info;
        }

        // Layout: the columns' visible state, order, width and sort, as plain XML.
        public override void SaveLayoutToXml(string path)
        {
            // The file holds only each column's name, field, visible index, width and sort order
            // in this stub's own XML shape. DevExpress writes a much fuller layout in its own
            // format, so files from one cannot be expected to load in the other.
            new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width), new XAttribute("SortOrder", c.SortOrder)))).Save(path);
        }
        public override void RestoreLayoutFromXml(string path)
        {
            foreach (var e in XElement.Load(path).Elements("Column"))
            {
                var c = Columns.FirstOrDefault(x => x.Name == (string)e.Attribute("Name")) ?? Columns[(string)e.Attribute("FieldName")];
                if (c == null) continue;
                c.Width = (int)e.Attribute("Width");
                c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("SortOrder"));
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
            }
            Reload();
        }

        internal override void Reload()
        {
            var keep = new HashSet<object>(selected);
            base.Reload();
            selected.Clear();
            foreach (var r in rows) if (keep.Contains(r)) selected.Add(r);
            Hook();
        }

        T InPlaceEditor<T>(GridControl gc) where T : BaseEdit, new()
        {
            var editor = gc.Controls.OfType<T>().FirstOrDefault();
            if (editor == null) { editor = new T { Visible = false }; gc.Controls.Add(editor); }
            return editor;
        }

        void Hook()
        {
            var gc = GridControl;
            if (hooked || gc == null || gc.MainView != this) return;
            hooked = true;
            var g = gc.grid;
            g.CellValueNeeded += (s, e) =>
            {
                var col = g.Columns[e.ColumnIndex].Tag as GridColumn;
                if (col == null || !IsValidRowHandle(e.RowIndex)) return;
                var value = GetRowCellValue(e.RowIndex, col);
                if (col.ColumnEdit is RepositoryItemCheckEdit check) e.Value = Equals(value, check.ValueChecked) || value is bool b && b;
                else if (col.ColumnEdit is RepositoryItemButtonEdit button && button.Buttons.Count > 0 && value == null) e.Value = button.Buttons[0].Caption;
                else e.Value = value is bool || value is Image ? value : col.DisplayFormat.GetDisplayText(value);
            };
            g.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || !IsValidRowHandle(e.RowIndex)) return;
                var col = g.Columns[e.ColumnIndex].Tag as GridColumn;
                var rowAppearance = new AppearanceObject();
                RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, rowAppearance));
                var cellAppearance = new AppearanceObject { BackColor = rowAppearance.BackColor, ForeColor = rowAppearance.ForeColor, Font = rowAppearance.Font };
                RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col), cellAppearance));
                if (!cellAppearance.BackColor.IsEmpty) e.CellStyle.BackColor = cellAppearance.BackColor;
                if (!cellAppearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = cellAppearance.ForeColor;
                if (cellAppearance.Font != Control.DefaultFont) e.CellStyle.Font = cellAppearance.Font;
                if (OptionsSelection.MultiSelect && selected.Contains(rows[e.RowIndex])) e.CellStyle.BackColor = SystemColors.Highlight;
            };
            g.CurrentCellChanged += (s, e) => { if (g.CurrentCell != null && g.CurrentCell.RowIndex != FocusedRowHandle) FocusedRowHandle = g.CurrentCell.RowIndex; };
            g.MouseDoubleClick += (s, e) => RaiseDoubleClick(DXMouseEventArgs.GetMouseArgs(e));
            g.MouseUp += (s, e) => RaiseMouseUp(DXMouseEventArgs.GetMouseArgs(e));
            g.MouseDown += (s, e) => RaiseMouseDown(DXMouseEventArgs.GetMouseArgs(e));
            g.KeyDown += (s, e) => RaiseKeyDown(e);
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (OptionsSelection.MultiSelect && IsValidRowHandle(e.RowIndex)) { if (!selected.Remove(rows[e.RowIndex])) selected.Add(rows[e.RowIndex]); g.InvalidateRow(e.RowIndex); }
                var loc = g.PointToClient(Control.MousePosition);
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(new DXMouseEventArgs(e.Button, e.Clicks, loc.X, loc.Y, 0), e.RowIndex, g.Columns[e.ColumnIndex].Tag as GridColumn));
            };
            // In-place editors: a check column toggles its value, a button column raises its item's Click; the sender is an editor inside the grid.
            g.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || !IsValidRowHandle(e.RowIndex) || !(g.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
                FocusedRowHandle = e.RowIndex;
                if (col.ColumnEdit is RepositoryItemCheckEdit check && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly && !check.ReadOnly)
                {
                    var editor = InPlaceEditor<CheckEdit>(gc);
                    bool on = Equals(GetRowCellValue(e.RowIndex, col), check.ValueChecked) || GetRowCellValue(e.RowIndex, col) is bool b && b;
                    var value = on ? check.ValueUnchecked : check.ValueChecked;
                    EditorsLists.SetValue(rows[e.RowIndex], col.FieldName, value);
                    rowEdited = true;
                    editor.EditValue = value;
                    check.RaiseEditValueChanged(editor);
                    g.InvalidateRow(e.RowIndex);
                }
                else if (col.ColumnEdit is RepositoryItemButtonEdit button && button.Enabled)
                    button.RaiseClick(InPlaceEditor<ButtonEdit>(gc));
            };
            g.ColumnWidthChanged += (s, e) => { if (e.Column.Tag is GridColumn c) { c.Width = e.Column.Width; RaiseColumnWidthChanged(c); } };
            g.ColumnHeaderMouseClick += (s, e) =>
            {
                if (!(g.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
                var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                foreach (var other in Columns) other.SortOrder = ColumnSortOrder.None;
                SortInfo.Clear();
                SortInfo.Add(new GridColumnSortInfo(c, order));
            };
            g.CellBeginEdit += (s, e) =>
            {
                // The editor a handler puts in RepositoryItem is ignored here. Because the inner
                // grid is read-only, this event is not expected to fire at all. DevExpress raises
                // CustomRowCellEdit for cells and uses the chosen repository item as that cell's
                // editor.
                var args = new CustomRowCellEditEventArgs(e.RowIndex, g.Columns[e.ColumnIndex].Tag as GridColumn, null);
                CustomRowCellEdit?.Invoke(this, args);
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Cell, Column, ColumnEmptyArea, ColumnEdge, EditForm, EditFormDescriptionText, EmptyRow, EmptyRowIndicator, FixedRowCell, Footer, GroupPanel, GroupRow, Row, RowCell, RowDetail, RowDetailButton, RowEdge, RowIndicator, VScrollBar, HScrollBar }

    public class GridHitInfo
    {
        public GridView View { get; set; }
        public Point HitPoint { get; set; }
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public bool InRow => RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator);
        public bool InDataRow => InRow;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }

    public class GridGroupRowInfo
    {
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public GridView View { get; set; }
    }
}
