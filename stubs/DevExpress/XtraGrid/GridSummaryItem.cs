// Stand-in for DevExpress XtraGrid: summary items shown in the grid footer (Sum, Count, Min, Max, Average).
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        SummaryItemType summaryType = SummaryItemType.None; string fieldName = "", displayFormat = "";
        internal object summaryValue;
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { this.summaryType = summaryType; this.fieldName = fieldName ?? ""; this.displayFormat = displayFormat ?? ""; }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : this(summaryType, fieldName, displayFormat) { Tag = tag; }

        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public SummaryItemType SummaryType { get => summaryType; set { summaryType = value; OnChanged(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; OnChanged(); } }
        public string DisplayFormat { get => displayFormat; set { displayFormat = value ?? ""; OnChanged(); } }
        public object Tag { get; set; }
        /// <summary>The computed value (recomputed when the data change).</summary>
        public virtual object SummaryValue => summaryValue;
        public void SetSummary(SummaryItemType type, string format) { summaryType = type; displayFormat = format ?? ""; OnChanged(); }

        public virtual string GetDefaultDisplayFormat()
        {
            switch (summaryType)
            {
                case SummaryItemType.Sum: return "SUM={0:0.##}";
                case SummaryItemType.Min: return "MIN={0}";
                case SummaryItemType.Max: return "MAX={0}";
                case SummaryItemType.Average: return "AVG={0:0.##}";
                default: return "{0}";
            }
        }
        /// <summary>The footer text for a value: DisplayFormat ("{0}", "{0:n2}", or a bare format such as "n2"), else the default.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (summaryType == SummaryItemType.None || value == null) return "";
            string f = string.IsNullOrEmpty(displayFormat) ? GetDefaultDisplayFormat() : displayFormat;
            try { return f.Contains("{") ? string.Format(f, value) : value is IFormattable v ? v.ToString(f, null) : Convert.ToString(value); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, "", "") { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { }
        public GridColumn Column { get; internal set; }
        public override object SummaryValue { get { Column?.View?.EnsureSummaries(); return summaryValue; } }
    }

    /// <summary>A column's summary items (GridColumn.Summary).</summary>
    public class GridColumnSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        readonly GridColumn column;
        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public event EventHandler CollectionChanged;
        void Raise() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public GridSummaryItem this[int index] => (GridSummaryItem)List[index];
        public int Add(GridSummaryItem item) => List.Add(item);
        public GridColumnSummaryItem Add(SummaryItemType type) { var i = new GridColumnSummaryItem(type); List.Add(i); return i; }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); List.Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(GridSummaryItem item) => List.Remove(item);
        protected override void OnInsertComplete(int index, object value)
        {
            if (value is GridColumnSummaryItem c) c.Column = column;
            ((GridSummaryItem)value).Changed += (s, e) => Raise();
            Raise();
        }
        protected override void OnRemoveComplete(int index, object value) => Raise();
        protected override void OnClearComplete() => Raise();
        IEnumerator<GridSummaryItem> IEnumerable<GridSummaryItem>.GetEnumerator() { foreach (GridSummaryItem i in List) yield return i; }
    }
}
