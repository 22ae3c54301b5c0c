// Stand-in for DevExpress Utils: shared enums, KeyShortcut and FormatInfo.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }

    /// <summary>A keyboard shortcut.</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "(none)" : Key.ToString();
    }

    /// <summary>Display or edit format of a value: FormatType plus a .NET format string.</summary>
    public class FormatInfo
    {
        FormatType formatType; string formatString = "";
        public event EventHandler Changed;
        public FormatType FormatType { get => formatType; set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => formatType == FormatType.None && string.IsNullOrEmpty(formatString);

        /// <summary>Formats a value; FormatString may be a bare format ("yyyy-MM-dd", "n2") or a composite one ("{0:n2} RMB").</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(formatString) || formatType == FormatType.None && !(value is IFormattable)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (formatString.Contains("{0")) return string.Format(Format ?? CultureInfo.CurrentCulture, formatString, value);
                if (formatType == FormatType.DateTime && !(value is DateTime) && DateTime.TryParse(Convert.ToString(value), out var d)) value = d;
                if (formatType == FormatType.Numeric && value is string s && decimal.TryParse(s, out var n)) value = n;
                return value is IFormattable f ? f.ToString(formatString, Format ?? CultureInfo.CurrentCulture) : value.ToString();
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
        public void Assign(FormatInfo other) { if (other == null) return; formatType = other.formatType; formatString = other.formatString; Format = other.Format; Changed?.Invoke(this, EventArgs.Empty); }
        public void Reset() { formatType = FormatType.None; formatString = ""; Format = null; Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Tool tip settings holder (stored only).</summary>
    public class SuperToolTip { public string Text { get; set; } }
}
