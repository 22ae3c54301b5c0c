// Stand-in for DevExpress XtraGrid: style format conditions (row/cell colours chosen by a condition or a boolean expression).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
}

namespace DevExpress.XtraEditors
{
    public class StyleFormatConditionBase
    {
        XtraGrid.FormatConditionEnum condition; string expression = ""; object value1, value2; bool enabled = true;
        public StyleFormatConditionBase() { Appearance.Changed += (s, e) => OnChanged(); }
        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public AppearanceObjectEx Appearance { get; } = new AppearanceObjectEx();
        public XtraGrid.FormatConditionEnum Condition { get => condition; set { condition = value; OnChanged(); } }
        /// <summary>Boolean expression in DevExpress criteria syntax, e.g. "CONFIRM_MONEY<WATCH_MONEY" or "[A] = 'x'".</summary>
        public string Expression { get => expression; set { expression = value ?? ""; OnChanged(); } }
        public object Value1 { get => value1; set { value1 = value; OnChanged(); } }
        public object Value2 { get => value2; set { value2 = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public class StyleFormatCondition : DevExpress.XtraEditors.StyleFormatConditionBase
    {
        GridColumn column; bool applyToRow;
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition) { Condition = condition; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1) : this(condition, column, tag, val1, null, false) { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1, object val2) : this(condition, column, tag, val1, val2, false) { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1, object val2, bool applyToRow)
        { Condition = condition; this.column = column; Tag = tag; Value1 = val1; Value2 = val2; this.applyToRow = applyToRow; }
        public StyleFormatCondition(FormatConditionEnum condition, object tag, AppearanceDefault appearance, object val1, object val2, GridColumn column, bool applyToRow)
            : this(condition, column, tag, val1, val2, applyToRow)
        {
            if (appearance != null)
            {
                if (!appearance.BackColor.IsEmpty) Appearance.BackColor = appearance.BackColor;
                if (!appearance.ForeColor.IsEmpty) Appearance.ForeColor = appearance.ForeColor;
                if (appearance.Font != null) Appearance.Font = appearance.Font;
            }
        }
        public GridColumn Column { get => column; set { column = value; OnChanged(); } }
        public bool ApplyToRow { get => applyToRow; set { applyToRow = value; OnChanged(); } }
        public StyleFormatConditionCollection Collection { get; internal set; }
        public bool IsValid => Condition == FormatConditionEnum.Expression ? Expression.Length > 0 : Condition != FormatConditionEnum.None && column != null;

        /// <summary>Whether the appearance is applied to the cells of a column.</summary>
        public bool AppliesTo(GridColumn c) => ApplyToRow || column == null || column == c;

        /// <summary>The condition as a DataView/DataTable.Select filter, or null.</summary>
        public string GetFilterExpression()
        {
            if (!Enabled) return null;
            if (Condition == FormatConditionEnum.Expression) return string.IsNullOrWhiteSpace(Expression) ? null : Data.CriteriaHelper.ToDataFilter(Expression);
            if (column == null || string.IsNullOrEmpty(column.FieldName)) return null;
            string f = "[" + column.FieldName + "]", a = Data.CriteriaHelper.Literal(Value1), b = Data.CriteriaHelper.Literal(Value2);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Value1 == null || Value1 is DBNull ? f + " IS NULL" : f + " = " + a;
                case FormatConditionEnum.NotEqual: return Value1 == null || Value1 is DBNull ? f + " IS NOT NULL" : f + " <> " + a;
                case FormatConditionEnum.Less: return f + " < " + a;
                case FormatConditionEnum.Greater: return f + " > " + a;
                case FormatConditionEnum.LessOrEqual: return f + " <= " + a;
                case FormatConditionEnum.GreaterOrEqual: return f + " >= " + a;
                case FormatConditionEnum.Between: return "(" + f + " > " + a + " AND " + f + " < " + b + ")";
                case FormatConditionEnum.NotBetween: return "(" + f + " <= " + a + " OR " + f + " >= " + b + ")";
                default: return null;
            }
        }
    }

    public class StyleFormatConditionCollection : CollectionBase, IEnumerable<StyleFormatCondition>
    {
        public event EventHandler CollectionChanged;
        void Raise() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        void ItemChanged(object s, EventArgs e) => Raise();
        public StyleFormatCondition this[int index] => (StyleFormatCondition)List[index];
        public StyleFormatCondition this[object tag] { get { foreach (StyleFormatCondition c in List) if (Equals(c.Tag, tag)) return c; return null; } }
        public int Add(StyleFormatCondition condition) => List.Add(condition);
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) List.Add(c); }
        public void Remove(StyleFormatCondition condition) => List.Remove(condition);
        public bool Contains(StyleFormatCondition condition) => List.Contains(condition);
        protected override void OnInsertComplete(int index, object value)
        {
            var c = (StyleFormatCondition)value; c.Collection = this; c.Changed += ItemChanged; Raise();
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            var c = (StyleFormatCondition)value; c.Collection = null; c.Changed -= ItemChanged; Raise();
        }
        protected override void OnClear() { foreach (StyleFormatCondition c in List) { c.Changed -= ItemChanged; c.Collection = null; } }
        protected override void OnClearComplete() => Raise();
        IEnumerator<StyleFormatCondition> IEnumerable<StyleFormatCondition>.GetEnumerator() { foreach (StyleFormatCondition c in List) yield return c; }
    }
}
