// Stand-in for the back-end data service: rewrites the Oracle shapes the screens send (reference/data.md §4)
// into SQLite. Only these shapes; string literals are never touched.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TALTARIA.DataServer
{
    public static class OracleSql
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        static readonly Regex Placeholder = new Regex("\u0001(\\d+)\u0001");
        static readonly Regex Hint = new Regex(@"/\*\+.*?\*/", Options);
        static readonly Regex SysdateShift = new Regex(@"\bSYSDATE\s*([+-])\s*(\d+(?:\.\d+)?)", Options);
        static readonly Regex Sysdate = new Regex(@"\bSYSDATE\b", Options);
        static readonly Regex NumberThenKeyword = new Regex(@"(?<![\w.])(\d+)(?=(?:AND|OR)\b)", Options);
        static readonly Regex RownumLimit = new Regex(@"\bROWNUM\s*(<=|<)\s*(\d+)", Options);
        static readonly Regex Rownum = new Regex(@"\bROWNUM\b", Options);
        static readonly Regex BalanceTypeState = new Regex(@"\bF_BALANCE_TYPE_STATE\s*\(", Options);

        // (SELECT cols FROM table [alias] [WHERE w] START WITH cond CONNECT BY PRIOR a = ...
        // The parts may not hold another SELECT, so the innermost subquery is the one matched.
        const string NoSelect = @"(?:(?!\bSELECT\b).)+?";
        static readonly Regex ConnectBy = new Regex(
            @"\(\s*SELECT\s+(?<cols>" + NoSelect + @")\s+FROM\s+(?<table>\w+)(?:\s+(?!WHERE\b|START\b)(?<alias>\w+))?" +
            @"(?:\s+WHERE\s+(?<where>" + NoSelect + @"))?\s+START\s+WITH\s+(?<start>" + NoSelect + @")" +
            @"\s+CONNECT\s+BY\s+PRIOR\s+(?:\w+\.)?(?<prior>\w+)\s*=", Options);

        public static string ToSqlite(string sql)
        {
            var literals = new List<string>();
            string text = Literal.Replace(sql.Trim().TrimEnd(';'), m =>
            {
                literals.Add(m.Value);
                return "\u0001" + (literals.Count - 1) + "\u0001";
            });
            text = Hint.Replace(text, " ");
            text = NumberThenKeyword.Replace(text, "$1 "); // Oracle reads "1=1AND" as "1=1 AND"
            text = text.Replace('\u3000', ' '); // the ideographic space Oracle takes as white space
            text = SysdateShift.Replace(text, m => "datetime('now','localtime','" + m.Groups[1].Value + m.Groups[2].Value + " days')");
            text = Sysdate.Replace(text, "datetime('now','localtime')");
            text = RownumToLimit(text);
            text = Rownum.Replace(text, "ROW_NUMBER() OVER ()");
            text = ConnectByToRecursive(text);
            text = BalanceTypeStateToCase(text);
            return Placeholder.Replace(text, m => literals[int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)]);
        }

        /// <summary>"ROWNUM &lt;= n" becomes "1=1" plus a LIMIT at the end of its query block.</summary>
        static string RownumToLimit(string text)
        {
            Match m;
            while ((m = RownumLimit.Match(text)).Success)
            {
                int limit = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) - (m.Groups[1].Value == "<" ? 1 : 0);
                int after = m.Index + m.Length;
                int end = BlockEnd(text, after);
                text = text.Substring(0, m.Index) + "1=1" + text.Substring(after, end - after) + " LIMIT " + limit + text.Substring(end);
            }
            return text;
        }

        /// <summary>
        /// (SELECT cols FROM t a WHERE w START WITH c CONNECT BY PRIOR k = e) becomes a WITH RECURSIVE subquery:
        /// the rows meeting c, then every row whose e equals a found row's k; w applies to the tree.
        /// </summary>
        static string ConnectByToRecursive(string text)
        {
            if (text.IndexOf("CONNECT", StringComparison.OrdinalIgnoreCase) < 0)
                return text;
            Match m;
            while ((m = ConnectBy.Match(text)).Success)
            {
                int after = m.Index + m.Length;
                int close = BlockEnd(text, after);
                string parent = text.Substring(after, close - after).Trim();
                string table = m.Groups["table"].Value;
                string alias = m.Groups["alias"].Success ? m.Groups["alias"].Value : table;
                string where = m.Groups["where"].Success ? " WHERE " + m.Groups["where"].Value : "";
                string tree =
                    "(WITH RECURSIVE CB_ROWS AS (SELECT " + alias + ".*, (" + parent + ") AS CB_PARENT FROM " + table + " " + alias + "), " +
                    "CB_TREE AS (SELECT " + alias + ".* FROM CB_ROWS " + alias + " WHERE " + m.Groups["start"].Value +
                    " UNION SELECT " + alias + ".* FROM CB_ROWS " + alias + " JOIN CB_TREE ON " + alias + ".CB_PARENT = CB_TREE." + m.Groups["prior"].Value + ") " +
                    "SELECT " + m.Groups["cols"].Value + " FROM CB_TREE " + alias + where;
                text = text.Substring(0, m.Index) + tree + text.Substring(close);
            }
            return text;
        }

        /// <summary>
        /// The back end's function F_BALANCE_TYPE_STATE(type): 1 for a type listed in TAB_BALANCE_TYPE, else 0.
        /// </summary>
        static string BalanceTypeStateToCase(string text)
        {
            Match m;
            while ((m = BalanceTypeState.Match(text)).Success)
            {
                int after = m.Index + m.Length;
                int close = BlockEnd(text, after);
                string type = text.Substring(after, close - after);
                text = text.Substring(0, m.Index) + "(CASE WHEN EXISTS (SELECT 1 FROM TAB_BALANCE_TYPE F_BT WHERE F_BT.BALANCE_TYPE = " + type +
                    ") THEN 1 ELSE 0 END)" + text.Substring(Math.Min(close + 1, text.Length));
            }
            return text;
        }

        /// <summary>The position of the ")" that closes the block holding start, or the end of the text.</summary>
        static int BlockEnd(string text, int start)
        {
            int depth = 0;
            for (int i = start; i < text.Length; i++)
            {
                if (text[i] == '(')
                    depth++;
                else if (text[i] == ')' && depth-- == 0)
                    return i;
            }
            return text.Length;
        }
    }
}
