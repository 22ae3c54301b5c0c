// Stand-in for DevExpress XtraGrid Columns: GridColumn, its options and the column collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn : BaseOptions
    {
        bool allowEdit = true, readOnly, allowFocus = true, allowSize = true, allowMove = true, fixedWidth, tabStop = true, showCaption = true;
        DefaultBoolean allowSort = DefaultBoolean.Default, allowGroup = DefaultBoolean.Default, allowMerge = DefaultBoolean.Default;
        public bool AllowEdit { get => allowEdit; set => Set(ref allowEdit, value, nameof(AllowEdit)); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value, nameof(ReadOnly)); }
        public bool AllowFocus { get => allowFocus; set => Set(ref allowFocus, value, nameof(AllowFocus)); }
        public bool AllowSize { get => allowSize; set => Set(ref allowSize, value, nameof(AllowSize)); }
        public bool AllowMove { get => allowMove; set => Set(ref allowMove, value, nameof(AllowMove)); }
        public bool FixedWidth { get => fixedWidth; set => Set(ref fixedWidth, value, nameof(FixedWidth)); }
        public bool TabStop { get => tabStop; set => Set(ref tabStop, value, nameof(TabStop)); }
        public bool ShowCaption { get => showCaption; set => Set(ref showCaption, value, nameof(ShowCaption)); }
        public DefaultBoolean AllowSort { get => allowSort; set => Set(ref allowSort, value, nameof(AllowSort)); }
        public DefaultBoolean AllowGroup { get => allowGroup; set => Set(ref allowGroup, value, nameof(AllowGroup)); }
        public DefaultBoolean AllowMerge { get => allowMerge; set => Set(ref allowMerge, value, nameof(AllowMerge)); }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool Printable { get; set; } = true;
    }

    public class OptionsColumnFilter : BaseOptions
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }

    public class GridColumn : Component
    {
        string caption = "", fieldName = "", name = ""; int visibleIndex = -1, width = 75; bool visible;
        RepositoryItem columnEdit; ColumnSortOrder sortOrder; FixedStyle fixedStyle;

        public GridColumn()
        {
            Summary = new DevExpress.XtraGrid.GridColumnSummaryItemCollection(this);
            OptionsColumn.Changed += (s, e) => View?.OnColumnOptionChanged(this, e.Name);
            Summary.CollectionChanged += (s, e) => View?.OnSummaryChanged();
            EventHandler look = (s, e) => View?.OnColumnChanged(this);
            AppearanceCell.Changed += look; AppearanceHeader.Changed += look; DisplayFormat.Changed += look;
        }

        /// <summary>The view that owns the column (set when added to its Columns).</summary>
        [Browsable(false)] public ColumnView View { get; internal set; }
        public string Caption { get => caption; set { caption = value ?? ""; View?.OnColumnChanged(this); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.OnColumnChanged(this); } }
        public string Name { get => string.IsNullOrEmpty(name) ? Site?.Name ?? "" : name; set => name = value ?? ""; }
        public string CustomizationCaption { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>Shown or hidden; showing a hidden column puts it after the shown ones.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Where(c => c != this && c.visible).Select(c => c.visibleIndex + 1).DefaultIfEmpty(0).Max();
                View?.OnColumnChanged(this);
            }
        }
        /// <summary>Position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; View?.OnColumnChanged(this); }
        }
        public int Width { get => width; set { width = value; View?.OnColumnChanged(this); } }
        internal void SetWidthSilently(int w) => width = w;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; View?.OnColumnChanged(this); } }
        /// <summary>The editor settings in effect (ColumnEdit, or null for the default text editor).</summary>
        [Browsable(false)] public RepositoryItem RealColumnEdit => columnEdit;
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; View?.OnSortChanged(); } }
        /// <summary>
        /// Setting SortIndex or GroupIndex calls nothing on the view, unlike SortOrder; in
        /// DevExpress, setting GroupIndex regroups the view's rows at once.
        /// </summary>
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; View?.OnColumnChanged(this); } }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public DevExpress.XtraGrid.GridColumnSummaryItemCollection Summary { get; }
        /// <summary>The first summary item (created on first use).</summary>
        [Browsable(false)]
        public DevExpress.XtraGrid.GridColumnSummaryItem SummaryItem
        {
            get
            {
                foreach (var i in Summary) if (i is DevExpress.XtraGrid.GridColumnSummaryItem c) return c;
                var item = new DevExpress.XtraGrid.GridColumnSummaryItem(); Summary.Add(item); return item;
            }
        }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        [Browsable(false)] public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        [Browsable(false)] public int ColumnHandle => AbsoluteIndex;
        /// <summary>The data type of the bound field (typeof(object) when unknown).</summary>
        [Browsable(false)] public Type ColumnType => View?.GetFieldType(fieldName) ?? typeof(object);
        [Browsable(false)] public bool ReadOnly => OptionsColumn.ReadOnly;

        /// <summary>The header text: Caption, or FieldName when the caption is empty.</summary>
        public string GetTextCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public string GetCaption() => GetTextCaption();
        public void BestFit() => View?.BestFitColumn(this);
        /// <summary>
        /// The body is empty here; in DevExpress this removes the column's condition from the
        /// view's active filter.
        /// </summary>
        public void ClearFilter() { }
        public override string ToString() => GetTextCaption();
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View => view;

        public GridColumn this[int index] => (GridColumn)List[index];
        /// <summary>The column bound to a field (by FieldName, then by Name); null when none.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }

        public int Add(GridColumn column) => List.Add(column);
        public void AddRange(GridColumn[] columns) { view?.BeginUpdateColumns(); try { foreach (var c in columns) List.Add(c); } finally { view?.EndUpdateColumns(); } }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; List.Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void Insert(int index, GridColumn column) => List.Insert(index, column);
        public void Remove(GridColumn column) => List.Remove(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public int VisibleCount => List.Cast<GridColumn>().Count(c => c.Visible);

        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = view; view?.OnColumnsCollectionChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view?.OnColumnsCollectionChanged(); }
        protected override void OnClear() { foreach (GridColumn c in List) c.View = null; }
        protected override void OnClearComplete() => view?.OnColumnsCollectionChanged();
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }
}
