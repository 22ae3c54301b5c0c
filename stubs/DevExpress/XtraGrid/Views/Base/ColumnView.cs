// Stand-in for DevExpress XtraGrid Views.Base: ColumnView – the data side of a grid view (bound DataView, row handles, focus, cell values, filter, sort, summaries, format conditions).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Row handle = index of the row in the view's current (filtered, sorted) order; GridControl.InvalidRowHandle when none.
    /// The bound list is the DataSource's DataView (DataTable.DefaultView for a DataTable); ActiveFilterString and column
    /// sorting are applied on a second DataView over the same table, so the caller's DataView is never changed.
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        DataView sourceView, dataView;
        int focusedRowHandle = GridControl.InvalidRowHandle; DataRow focusedRow; GridColumn focusedColumn;
        string activeFilterString = ""; bool activeFilterEnabled = true;
        bool summariesDirty = true; Dictionary<StyleFormatCondition, HashSet<DataRow>> conditionCache;
        protected int columnsUpdateCount;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            FormatConditions = new StyleFormatConditionCollection();
            FormatConditions.CollectionChanged += (s, e) => { conditionCache = null; OnAppearanceChanged(); };
            optionsBehavior = CreateOptionsBehavior(); optionsBehavior.Changed += (s, e) => OnOptionChanged(e.Name);
            optionsSelection = CreateOptionsSelection(); optionsSelection.Changed += (s, e) => OnOptionChanged(e.Name);
            optionsView = CreateOptionsView(); optionsView.Changed += (s, e) => OnOptionChanged(e.Name);
        }

        readonly ColumnViewOptionsBehavior optionsBehavior; readonly ColumnViewOptionsSelection optionsSelection; readonly ColumnViewOptionsView optionsView;
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new ColumnViewOptionsBehavior();
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() => new ColumnViewOptionsSelection();
        protected virtual ColumnViewOptionsView CreateOptionsView() => new ColumnViewOptionsView();
        public ColumnViewOptionsBehavior OptionsBehavior => optionsBehavior;
        public ColumnViewOptionsSelection OptionsSelection => optionsSelection;
        public ColumnViewOptionsView OptionsView => optionsView;
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();

        public GridColumnCollection Columns { get; }
        public StyleFormatConditionCollection FormatConditions { get; }
        /// <summary>The shown columns in VisibleIndex order.</summary>
        [Browsable(false)]
        public IList<GridColumn> VisibleColumns =>
            Columns.Cast<GridColumn>().Select((c, i) => new { c, i }).Where(x => x.c.Visible).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        public GridColumn GetVisibleColumn(int visibleIndex) { var v = VisibleColumns; return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null; }

        #region events
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;
        protected virtual void RaiseFocusedRowChanged(int prev, int cur) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, cur));
        protected virtual void RaiseFocusedColumnChanged(GridColumn prev, GridColumn cur) => FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, cur));
        protected internal virtual void RaiseCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
        protected internal virtual void RaiseCellValueChanging(CellValueChangedEventArgs e) => CellValueChanging?.Invoke(this, e);
        protected internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        protected internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        protected internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);
        #endregion

        #region data source
        /// <summary>The bound list: a DataView (DataTable.DefaultView when a DataTable is bound), or null.</summary>
        public override object DataSource => sourceView;
        /// <summary>The rows in view order (after ActiveFilterString and sorting).</summary>
        protected internal DataView RowsView => dataView;

        static DataView ResolveView(object src, string member)
        {
            switch (src)
            {
                case null: return null;
                case DataView dv: return dv;
                case DataTable dt: return dt.DefaultView;
                case DataSet ds:
                    var t = string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[member];
                    return t?.DefaultView;
                case BindingSource bs: return bs.List as DataView;
                case IListSource ls: return ls.GetList() as DataView;
                default: return null;
            }
        }

        protected internal override void OnDataSourceChanged()
        {
            if (sourceView != null) sourceView.ListChanged -= SourceView_ListChanged;
            sourceView = ResolveView(GridControl?.DataSource, GridControl?.DataMember);
            if (sourceView != null)
            {
                sourceView.ListChanged += SourceView_ListChanged;
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            }
            BuildRowsView();
            InvalidateDataCaches();
            int prev = focusedRowHandle;
            focusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            focusedRow = GetDataRow(focusedRowHandle);
            OnRowsReset();
            RaiseDataSourceChanged();
            if (prev != focusedRowHandle || focusedRow != null) RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        void BuildRowsView()
        {
            if (dataView != null && dataView != sourceView) { dataView.ListChanged -= RowsView_ListChanged; dataView.Dispose(); }
            dataView = null;
            if (sourceView == null) return;
            string filter = activeFilterEnabled ? CriteriaHelper.ToDataFilter(activeFilterString) : "";
            string sort = BuildSortString();
            if (filter.Length == 0 && sort.Length == 0) { dataView = sourceView; return; }
            string baseFilter = sourceView.RowFilter ?? "";
            string combined = baseFilter.Length == 0 ? filter : filter.Length == 0 ? baseFilter : "(" + baseFilter + ") AND (" + filter + ")";
            dataView = new DataView(sourceView.Table, combined, sort.Length > 0 ? sort : sourceView.Sort, sourceView.RowStateFilter);
            dataView.ListChanged += RowsView_ListChanged;
        }

        string BuildSortString() =>
            string.Join(", ", Columns.Cast<GridColumn>().Select((c, i) => new { c, i })
                .Where(x => x.c.SortOrder != ColumnSortOrder.None && sourceView != null && sourceView.Table.Columns.Contains(x.c.FieldName))
                .OrderBy(x => x.c.SortIndex < 0 ? int.MaxValue : x.c.SortIndex).ThenBy(x => x.i)
                .Select(x => "[" + x.c.FieldName + "] " + (x.c.SortOrder == ColumnSortOrder.Descending ? "DESC" : "ASC")));

        void SourceView_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (dataView == sourceView) { OnListChanged(e); return; }
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            { BuildRowsView(); OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1)); }
        }
        void RowsView_ListChanged(object sender, ListChangedEventArgs e) { if (sender == dataView) OnListChanged(e); }

        /// <summary>Reacts to a change in the rows: caches, focus, display.</summary>
        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            InvalidateDataCaches();
            if (e.ListChangedType == ListChangedType.ItemChanged) { OnRowChanged(e.NewIndex); return; }
            AdjustFocus();
            OnRowsReset();
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        void AdjustFocus()
        {
            int n = RowCount, prev = focusedRowHandle, h = prev; DataRow prevRow = focusedRow;
            if (n == 0) h = GridControl.InvalidRowHandle;
            else
            {
                if (prevRow != null && prevRow.RowState != DataRowState.Detached && prevRow.RowState != DataRowState.Deleted && GetDataRow(h) != prevRow)
                {
                    int found = FindRowHandle(prevRow);
                    if (found >= 0) h = found;
                }
                if (h < 0) h = 0;
                if (h >= n) h = n - 1;
            }
            focusedRowHandle = h; focusedRow = GetDataRow(h);
            if (h != prev || focusedRow != prevRow) { SyncFocusToDisplay(); RaiseFocusedRowChanged(prev, h); }
        }

        int FindRowHandle(DataRow row)
        {
            if (dataView == null || row == null) return GridControl.InvalidRowHandle;
            for (int i = 0; i < dataView.Count; i++) if (dataView[i].Row == row) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Forgets computed summaries and format-condition matches.</summary>
        protected void InvalidateDataCaches() { summariesDirty = true; conditionCache = null; }

        /// <summary>Re-reads the rows and repaints.</summary>
        public override void RefreshData()
        {
            if (IsInitializing || IsLockUpdate) return;
            InvalidateDataCaches();
            AdjustFocus();
            OnRowsReset();
        }
        public virtual void RefreshRow(int rowHandle) => OnRowChanged(rowHandle);
        public virtual void RefreshRowCell(int rowHandle, GridColumn column) => OnRowChanged(rowHandle);

        void RebuildRows()
        {
            BuildRowsView();
            InvalidateDataCaches();
            AdjustFocus();
            OnRowsReset();
        }

        public override void PopulateColumns()
        {
            if (sourceView == null) return;
            BeginUpdateColumns();
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (DataColumn dc in sourceView.Table.Columns)
                    Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.Caption, Name = "col" + dc.ColumnName, VisibleIndex = i++ });
            }
            finally { EndUpdateColumns(); }
        }
        internal Type GetFieldType(string field) =>
            dataView != null && !string.IsNullOrEmpty(field) && dataView.Table.Columns.Contains(field) ? dataView.Table.Columns[field].DataType : null;
        #endregion

        #region rows and cells
        [Browsable(false)] public int RowCount => dataView?.Count ?? 0;
        /// <summary>
        /// Equals RowCount here. In DevExpress, RowCount also counts group rows, so the two differ
        /// once rows are grouped.
        /// </summary>
        [Browsable(false)] public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        /// <summary>
        /// Always false in this stub, which has no grouping. In DevExpress, group rows have
        /// negative handles and this returns true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        public bool IsRowVisible(int rowHandle) => IsValidRowHandle(rowHandle);

        public DataRow GetDataRow(int rowHandle) => IsValidRowHandle(rowHandle) ? dataView[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(focusedRowHandle);
        /// <summary>The row object (a DataRowView).</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? dataView[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public int GetDataSourceRowIndex(int rowHandle)
        {
            var row = GetDataRow(rowHandle);
            if (row == null || sourceView == null) return -1;
            for (int i = 0; i < sourceView.Count; i++) if (sourceView[i].Row == row) return i;
            return -1;
        }
        public int GetRowHandle(int dataSourceIndex) =>
            sourceView != null && dataSourceIndex >= 0 && dataSourceIndex < sourceView.Count ? FindRowHandle(sourceView[dataSourceIndex].Row) : GridControl.InvalidRowHandle;

        /// <summary>A cell's value (DBNull for a database null; null when the row or field does not exist).</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetDataRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            int i = row.Table.Columns.IndexOf(fieldName);
            return i < 0 ? null : row[i];
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : GetColumnDisplayText(column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focusedRowHandle, fieldName);

        /// <summary>Writes a cell into its DataRow (converted to the column's type) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetDataRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            int i = row.Table.Columns.IndexOf(fieldName);
            if (i < 0) return;
            row[i] = ConvertToColumnType(value, row.Table.Columns[i]);
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, Columns.ColumnByFieldName(fieldName), value));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);

        /// <summary>Converts a value for a DataColumn: null/empty to DBNull, text to numbers, dates and booleans.</summary>
        protected internal static object ConvertToColumnType(object value, DataColumn column)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            Type t = column.DataType;
            if (t.IsInstanceOfType(value)) return value;
            if (value is string s)
            {
                if (s.Trim().Length == 0) return t == typeof(string) ? (object)s : DBNull.Value;
                if (t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("checked", StringComparison.OrdinalIgnoreCase);
                if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.CurrentCulture);
                try { return Convert.ChangeType(s.Trim(), t, CultureInfo.CurrentCulture); }
                catch (FormatException) { return Convert.ChangeType(s.Trim(), t, CultureInfo.InvariantCulture); }
            }
            if (t == typeof(bool) && value is IConvertible) return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0m;
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (value is bool b && t != typeof(bool)) value = b ? 1 : 0;
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        /// <summary>The text a cell shows: the column's DisplayFormat, else its ColumnEdit's display text, else a plain rendering.</summary>
        protected internal virtual string GetColumnDisplayText(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return "";
            if (!column.DisplayFormat.IsEmpty) return column.DisplayFormat.GetDisplayText(value);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int h = 0; h < RowCount; h++)
                if (RepositoryItemCheckEdit.ValuesEqual(GetRowCellValue(h, fieldName), value)) return h;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++)
                if (RepositoryItemCheckEdit.ValuesEqual(GetRowCellValue(h, column), value)) return h;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Deletes the row's DataRow (DataRow.Delete).</summary>
        public virtual void DeleteRow(int rowHandle) => GetDataRow(rowHandle)?.Delete();
        public virtual void DeleteSelectedRows() { foreach (var r in GetSelectedRows().Select(GetDataRow).Where(r => r != null).ToList()) r.Delete(); }
        /// <summary>Appends a new row to the bound table and focuses it.</summary>
        public virtual void AddNewRow()
        {
            // The stub adds the new row straight into Table.Rows. In DevExpress, the new row stays
            // uncommitted until it is posted.
            if (sourceView == null) return;
            var row = sourceView.Table.NewRow();
            sourceView.Table.Rows.Add(row);
            int h = FindRowHandle(row);
            if (h >= 0) FocusedRowHandle = h;
        }
        #endregion

        #region focus
        /// <summary>The focused row (its handle); setting it moves focus and raises FocusedRowChanged.</summary>
        [Browsable(false)]
        public virtual int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                int n = RowCount, h = value;
                if (n == 0 || value == GridControl.InvalidRowHandle) h = GridControl.InvalidRowHandle;
                else if (value < 0) return;
                else if (value >= n) h = n - 1;
                SetFocusedRowCore(h, true);
            }
        }
        /// <summary>Moves focus; syncDisplay=false when the display itself reported the move.</summary>
        protected void SetFocusedRowCore(int h, bool syncDisplay)
        {
            int prev = focusedRowHandle;
            focusedRowHandle = h; focusedRow = GetDataRow(h);
            if (syncDisplay) SyncFocusToDisplay();
            if (prev != h) RaiseFocusedRowChanged(prev, h);
        }
        [Browsable(false)]
        public virtual GridColumn FocusedColumn
        {
            get => focusedColumn;
            set { if (value != null && value.View != this) return; SetFocusedColumnCore(value, true); }
        }
        protected void SetFocusedColumnCore(GridColumn column, bool syncDisplay)
        {
            var prev = focusedColumn; focusedColumn = column;
            if (syncDisplay) SyncFocusToDisplay();
            if (prev != column) RaiseFocusedColumnChanged(prev, column);
        }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveLastVisible() => MoveLast();
        public void MoveNext() { if (focusedRowHandle >= 0 && focusedRowHandle < RowCount - 1) FocusedRowHandle = focusedRowHandle + 1; else if (focusedRowHandle < 0 && RowCount > 0) FocusedRowHandle = 0; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
        public void MoveBy(int delta) { if (RowCount > 0) FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, Math.Max(0, focusedRowHandle) + delta)); }
        /// <summary>
        /// Moves a fixed 20 rows. DevExpress moves by the number of rows that fit on the visible
        /// page.
        /// </summary>
        public void MoveNextPage() => MoveBy(20);
        public void MovePrevPage() => MoveBy(-20);
        #endregion

        #region selection and editing (the grid view links these to its display)
        [Browsable(false)] public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>Selected row handles in ascending order; without MultiSelect, the focused row.</summary>
        public virtual int[] GetSelectedRows() => IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
        /// <summary>
        /// With MultiSelect on, this stub does nothing. DevExpress adds the row to the selection.
        /// </summary>
        public virtual void SelectRow(int rowHandle) { if (!OptionsSelection.MultiSelect) FocusedRowHandle = rowHandle; }
        public virtual void UnselectRow(int rowHandle) { }
        public virtual void SelectRange(int startRowHandle, int endRowHandle) { for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) SelectRow(h); }
        /// <summary>
        /// ClearSelection and SelectAll are empty in this stub. In DevExpress, with MultiSelect on,
        /// they unselect or select every row.
        /// </summary>
        public virtual void ClearSelection() { }
        public virtual void SelectAll() { }
        public virtual bool IsRowSelected(int rowHandle) => Array.IndexOf(GetSelectedRows(), rowHandle) >= 0;
        public void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }

        /// <summary>Commits a pending cell edit into the DataRow; true when done.</summary>
        public virtual bool UpdateCurrentRow() => true;
        public virtual bool PostEditor() => true;
        public virtual void CloseEditor() { }
        public virtual void HideEditor() { }
        public virtual void ShowEditor() { }
        [Browsable(false)] public virtual bool IsEditing => false;
        [Browsable(false)] public virtual DevExpress.XtraEditors.BaseEdit ActiveEditor => null;
        [Browsable(false)] public virtual object EditingValue { get => null; set { } }
        [Browsable(false)] public bool IsEditorFocused => IsEditing;
        #endregion

        #region filter and sort
        /// <summary>Row filter in DataView.RowFilter syntax (a few DevExpress criteria forms are translated).</summary>
        public string ActiveFilterString
        {
            get => activeFilterString;
            set
            {
                value = value ?? "";
                if (value == activeFilterString) return;
                string old = activeFilterString;
                activeFilterString = value;
                try { RebuildRows(); }
                catch { activeFilterString = old; RebuildRows(); throw; }
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public bool ActiveFilterEnabled
        {
            get => activeFilterEnabled;
            set { if (activeFilterEnabled == value) return; activeFilterEnabled = value; RebuildRows(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        public void ClearColumnsFilter() => ActiveFilterString = "";
        public void ClearSorting()
        {
            foreach (GridColumn c in Columns) if (c.SortOrder != ColumnSortOrder.None) { c.SortIndex = -1; c.SortOrder = ColumnSortOrder.None; }
        }
        protected internal virtual void OnSortChanged() { if (!IsInitializing && columnsUpdateCount == 0) RebuildRows(); }
        #endregion

        #region summaries and format conditions
        /// <summary>Computes the footer summary values if the data changed since the last time.</summary>
        protected internal void EnsureSummaries()
        {
            if (!summariesDirty) return;
            summariesDirty = false;
            foreach (GridColumn col in Columns)
                foreach (GridSummaryItem item in col.Summary)
                    item.summaryValue = ComputeSummary(item.SummaryType, string.IsNullOrEmpty(item.FieldName) ? col.FieldName : item.FieldName);
        }

        object ComputeSummary(SummaryItemType type, string field)
        {
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            int n = RowCount;
            if (type == SummaryItemType.Count) return n;
            if (dataView == null || !dataView.Table.Columns.Contains(field)) return null;
            int ci = dataView.Table.Columns.IndexOf(field);
            decimal sum = 0; int count = 0; IComparable min = null, max = null;
            for (int i = 0; i < n; i++)
            {
                object v = dataView[i].Row[ci];
                if (v == null || v is DBNull) continue;
                if (type == SummaryItemType.Min || type == SummaryItemType.Max)
                {
                    if (v is IComparable c)
                    {
                        if (min == null || c.CompareTo(min) < 0) min = c;
                        if (max == null || c.CompareTo(max) > 0) max = c;
                    }
                    continue;
                }
                try { sum += Convert.ToDecimal(v, CultureInfo.InvariantCulture); count++; } catch (Exception) { }
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? null : (object)(sum / count);
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                default: return null;
            }
        }

        /// <summary>Whether a format condition holds for a row (evaluated with DataTable.Select over the bound table).</summary>
        protected internal bool ConditionMatches(StyleFormatCondition condition, DataRow row)
        {
            if (row == null || dataView == null || !condition.Enabled) return false;
            if (conditionCache == null) conditionCache = new Dictionary<StyleFormatCondition, HashSet<DataRow>>();
            if (!conditionCache.TryGetValue(condition, out var rows))
            {
                rows = new HashSet<DataRow>();
                string filter = condition.GetFilterExpression();
                if (!string.IsNullOrEmpty(filter))
                    try { foreach (var r in dataView.Table.Select(filter)) rows.Add(r); }
                    catch (Exception e) when (e is EvaluateException || e is SyntaxErrorException || e is InvalidCastException || e is FormatException) { }
                conditionCache[condition] = rows;
            }
            return rows.Contains(row);
        }
        #endregion

        #region display hooks (GridView links them to its DataGridView)
        protected virtual void OnRowsReset() { }
        protected virtual void OnRowChanged(int rowHandle) { }
        protected virtual void SyncFocusToDisplay() { }
        protected virtual void OnAppearanceChanged() { }
        protected virtual void OnOptionChanged(string name) { }
        protected internal virtual void OnColumnChanged(GridColumn column) { conditionCache = null; }
        protected internal virtual void OnColumnOptionChanged(GridColumn column, string name) { }
        protected internal virtual void OnColumnsCollectionChanged() { }
        protected internal virtual void OnSummaryChanged() { summariesDirty = true; }
        protected internal virtual void BestFitColumn(GridColumn column) { }
        public virtual void BeginUpdateColumns() => columnsUpdateCount++;
        public virtual void EndUpdateColumns() { if (columnsUpdateCount > 0 && --columnsUpdateCount == 0) LayoutChanged(); }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (sourceView != null) sourceView.ListChanged -= SourceView_ListChanged;
                if (dataView != null && dataView != sourceView) { dataView.ListChanged -= RowsView_ListChanged; dataView.Dispose(); }
            }
            base.Dispose(disposing);
        }
    }
}
