// Stand-in for DevExpress Data: turns the DevExpress criteria strings the screens use into DataView.RowFilter syntax.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.Data
{
    internal static class CriteriaHelper
    {
        /// <summary>Rewrites the few criteria-language forms that differ from DataColumn expressions; the rest passes through.</summary>
        public static string ToDataFilter(string criteria)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return "";
            string s = criteria;
            s = Regex.Replace(s, @"==", "=");
            s = Regex.Replace(s, @"!=", "<>");
            s = Regex.Replace(s, @"\bContains\(\s*(\[[^\]]+\]|\w+)\s*,\s*'((?:[^']|'')*)'\s*\)", m => m.Groups[1].Value + " LIKE '%" + m.Groups[2].Value + "%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bStartsWith\(\s*(\[[^\]]+\]|\w+)\s*,\s*'((?:[^']|'')*)'\s*\)", m => m.Groups[1].Value + " LIKE '" + m.Groups[2].Value + "%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bEndsWith\(\s*(\[[^\]]+\]|\w+)\s*,\s*'((?:[^']|'')*)'\s*\)", m => m.Groups[1].Value + " LIKE '%" + m.Groups[2].Value + "'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bIsNullOrEmpty\(\s*(\[[^\]]+\]|\w+)\s*\)", m => "(ISNULL(CONVERT(" + m.Groups[1].Value + ", 'System.String'), '') = '')", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bIsNull\(\s*(\[[^\]]+\]|\w+)\s*\)", m => "(" + m.Groups[1].Value + " IS NULL)", RegexOptions.IgnoreCase);
            return s;
        }

        /// <summary>A value written as a filter literal.</summary>
        public static string Literal(object v)
        {
            if (v == null || v is DBNull) return "NULL";
            if (v is string s) return "'" + s.Replace("'", "''") + "'";
            if (v is DateTime d) return "#" + d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (v is bool b) return b ? "true" : "false";
            if (v is IFormattable f) return f.ToString(null, CultureInfo.InvariantCulture);
            return "'" + v.ToString().Replace("'", "''") + "'";
        }
    }
}
