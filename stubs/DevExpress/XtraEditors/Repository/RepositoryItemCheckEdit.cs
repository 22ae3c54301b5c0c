// Stand-in for DevExpress XtraEditors Repository: settings of CheckEdit (values stored for checked/unchecked/grayed).
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check"; object valueChecked = true, valueUnchecked = false, valueGrayed;
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get => valueChecked; set { valueChecked = value; OnPropertiesChanged(); } }
        public object ValueUnchecked { get => valueUnchecked; set { valueUnchecked = value; OnPropertiesChanged(); } }
        public object ValueGrayed { get => valueGrayed; set { valueGrayed = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; } = StyleIndeterminate.Grayed;
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        protected internal virtual void RaiseCheckedChanged(object sender, EventArgs e) => CheckedChanged?.Invoke(sender, e);
        protected internal virtual void RaiseCheckStateChanged(object sender, EventArgs e) => CheckStateChanged?.Invoke(sender, e);
        public override BaseEdit CreateEditor() => new CheckEdit();

        /// <summary>Check state of a value. Numbers compare by value, so 1D matches a decimal 1 from a DataTable.</summary>
        public virtual CheckState GetCheckState(object editValue)
        {
            if (ValuesEqual(editValue, valueChecked)) return CheckState.Checked;
            if (ValuesEqual(editValue, valueUnchecked)) return CheckState.Unchecked;
            if (AllowGrayed && ValuesEqual(editValue, valueGrayed)) return CheckState.Indeterminate;
            if ((editValue == null || editValue is DBNull) && NullStyle != StyleIndeterminate.Unchecked && AllowGrayed) return CheckState.Indeterminate;
            return CheckState.Unchecked;
        }
        public virtual object GetValueByState(CheckState state) =>
            state == CheckState.Checked ? valueChecked : state == CheckState.Indeterminate && AllowGrayed ? valueGrayed : valueUnchecked;

        public override string GetDisplayText(object editValue)
        {
            var st = GetCheckState(editValue);
            return st == CheckState.Checked ? (DisplayValueChecked ?? "Checked") : st == CheckState.Indeterminate ? (DisplayValueGrayed ?? "") : (DisplayValueUnchecked ?? "Unchecked");
        }

        internal static bool ValuesEqual(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            if (a is string || b is string) return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase)
                || (TryDecimal(a, out var x) && TryDecimal(b, out var y) && x == y);
            return TryDecimal(a, out var da) && TryDecimal(b, out var db) && da == db;
        }
        static bool TryDecimal(object v, out decimal d)
        {
            d = 0;
            if (v is bool bv) { d = bv ? 1 : 0; return true; }
            if (v is string s) return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            if (!(v is IConvertible) || v is DateTime) return false;
            try { d = Convert.ToDecimal(v, CultureInfo.InvariantCulture); return true; } catch { return false; }
        }
    }
}
