// Stand-in for DevExpress XtraEditors Repository: settings of SpinEdit (decimal value with limits and step).
using System;
using System.Globalization;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public bool AllowFocusedAppearance { get; set; }
        public DevExpress.XtraEditors.Controls.SpinStyles SpinStyle { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        decimal maxValue, minValue, increment = 1m; bool isFloatValue = true;
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get => increment; set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnPropertiesChanged(); } }
        public override BaseEdit CreateEditor() => new SpinEdit();

        /// <summary>Limits a value to MinValue..MaxValue (no limit when both are 0) and to whole numbers unless IsFloatValue.</summary>
        internal decimal Fit(decimal value)
        {
            if (!isFloatValue) value = decimal.Round(value, 0, MidpointRounding.AwayFromZero);
            if (minValue != 0m || maxValue != 0m)
            {
                if (value < minValue) value = minValue;
                if (value > maxValue) value = maxValue;
            }
            return value;
        }

        internal static bool TryParseDecimal(object value, out decimal result)
        {
            result = 0m;
            if (value == null || value is DBNull) return false;
            if (value is string s)
            {
                s = s.Trim();
                return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out result)
                    || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result);
            }
            try { result = Convert.ToDecimal(value, CultureInfo.InvariantCulture); return true; }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return false; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum SpinStyles { Vertical, Horizontal }
}
