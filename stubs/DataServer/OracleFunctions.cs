// Stand-in for the back-end data service: the Oracle functions the screens call, registered in SQLite
// with Oracle's meaning. Dates are text 'yyyy-MM-dd HH:mm:ss'; Oracle's '' is NULL.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace TALTARIA.DataServer
{
    /// <summary>Date text as the database keeps it.</summary>
    public static class Dates
    {
        public const string Format = "yyyy-MM-dd HH:mm:ss";

        static readonly string[] Formats = { Format, "yyyy-MM-dd HH:mm", "yyyy-MM-dd" };

        /// <summary>Reads "yyyy-MM-dd[ HH:mm[:ss]]", then invariant and current-culture DateTime text.</summary>
        public static bool TryParse(string text, out DateTime date)
        {
            text = text.Trim();
            return DateTime.TryParseExact(text, Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
        }
    }

    static class OracleFunctions
    {
        // The parts of an Oracle date format the screens use.
        public static readonly Regex FormatPart = new Regex("yyyy|hh24|hh|mi|mm|dd|ss", RegexOptions.IgnoreCase);

        static readonly object Lock = new object();
        static bool registered;

        /// <summary>Registers the functions; call before opening a connection.</summary>
        public static void Register()
        {
            lock (Lock)
            {
                if (registered)
                    return;
                foreach (Type type in new[] { typeof(Nvl), typeof(ToDate), typeof(ToChar), typeof(AddMonths), typeof(Instr), typeof(Substr) })
                    SqliteFunction.RegisterFunction(type);
                registered = true;
            }
        }

        /// <summary>An argument as text; NULL and '' give null.</summary>
        public static string Text(object value)
        {
            string text = value is DBNull || value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            return string.IsNullOrEmpty(text) ? null : text;
        }

        public static long Number(object value)
        {
            return (long)Math.Truncate(Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }

        public static object Date(object value)
        {
            DateTime date;
            string text = Text(value);
            return text != null && Dates.TryParse(text, out date) ? (object)date : null;
        }
    }

    [SqliteFunction(Name = "NVL", Arguments = 2, FuncType = FunctionType.Scalar)]
    class Nvl : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return OracleFunctions.Text(args[0]) == null ? args[1] : args[0];
        }
    }

    /// <summary>TO_DATE(text[, format]): the numbers of the text fill the format's parts in order, as Oracle's lenient parse does.</summary>
    [SqliteFunction(Name = "TO_DATE", Arguments = -1, FuncType = FunctionType.Scalar)]
    class ToDate : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string text = OracleFunctions.Text(args[0]);
            string format = args.Length > 1 ? OracleFunctions.Text(args[1]) : null;
            if (text == null)
                return null;
            // Without a format, this stub takes any text that Dates.TryParse reads, where Oracle
            // reads the text by the session's NLS_DATE_FORMAT.
            if (format == null)
            {
                object date = OracleFunctions.Date(text);
                // The result is text in Dates.Format, where Oracle's TO_DATE gives a DATE value.
                return date == null ? null : ((DateTime)date).ToString(Dates.Format);
            }
            DateTime now = DateTime.Now;
            int year = now.Year, month = now.Month, day = 1, hour = 0, minute = 0, second = 0;
            MatchCollection parts = OracleFunctions.FormatPart.Matches(format);
            MatchCollection numbers = Regex.Matches(text, @"\d+");
            // Numbers left over after the last format part are dropped here, where Oracle stops
            // with an error when the format ends before the whole text is read.
            for (int i = 0; i < parts.Count && i < numbers.Count; i++)
            {
                int n = int.Parse(numbers[i].Value, CultureInfo.InvariantCulture);
                switch (parts[i].Value.ToLowerInvariant())
                {
                    case "yyyy": year = n; break;
                    case "mm": month = n; break;
                    case "dd": day = n; break;
                    case "mi": minute = n; break;
                    case "ss": second = n; break;
                    // Both hh and hh24 fill the hour with no check for 1 to 12, where Oracle
                    // rejects an hour above 12 under hh.
                    default: hour = n; break;
                }
            }
            try
            {
                return new DateTime(year, month, day, hour, minute, second).ToString(Dates.Format);
            }
            catch (ArgumentOutOfRangeException)
            {
                // An impossible date, such as month 13, gives NULL in this stub, where Oracle
                // raises an error.
                return null;
            }
        }
    }

    /// <summary>TO_CHAR(date[, format]) with the format parts yyyy mm dd hh24 mi ss; other characters are kept.</summary>
    [SqliteFunction(Name = "TO_CHAR", Arguments = -1, FuncType = FunctionType.Scalar)]
    class ToChar : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // Numbers come back as plain text and any format is ignored, where Oracle's TO_CHAR
            // applies a number format.
            if (args[0] is long || args[0] is double)
                return OracleFunctions.Text(args[0]);
            object value = OracleFunctions.Date(args[0]);
            if (value == null)
                return OracleFunctions.Text(args[0]);
            DateTime date = (DateTime)value;
            string format = args.Length > 1 ? OracleFunctions.Text(args[1]) : null;
            if (format == null)
                return date.ToString(Dates.Format);
            return OracleFunctions.FormatPart.Replace(format, part =>
            {
                switch (part.Value.ToLowerInvariant())
                {
                    case "yyyy": return date.ToString("yyyy");
                    case "mm": return date.ToString("MM");
                    case "dd": return date.ToString("dd");
                    case "hh": return date.ToString("hh");
                    case "hh24": return date.ToString("HH");
                    case "mi": return date.ToString("mm");
                    default: return date.ToString("ss");
                }
            });
        }
    }

    /// <summary>ADD_MONTHS(date, n); the last day of a month stays the last day, as in Oracle.</summary>
    [SqliteFunction(Name = "ADD_MONTHS", Arguments = 2, FuncType = FunctionType.Scalar)]
    class AddMonths : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object value = OracleFunctions.Date(args[0]);
            if (value == null || OracleFunctions.Text(args[1]) == null)
                return null;
            DateTime date = (DateTime)value;
            DateTime result = date.AddMonths((int)OracleFunctions.Number(args[1]));
            if (date.Day == DateTime.DaysInMonth(date.Year, date.Month))
                result = result.AddDays(DateTime.DaysInMonth(result.Year, result.Month) - result.Day);
            return result.ToString(Dates.Format);
        }
    }

    /// <summary>INSTR(s, sub): 1-based position, 0 when absent.</summary>
    [SqliteFunction(Name = "INSTR", Arguments = 2, FuncType = FunctionType.Scalar)]
    class Instr : SqliteFunction
    {
        /// <summary>
        /// Only the two-argument form is registered here, while Oracle's INSTR also takes a start
        /// position and an occurrence.
        /// </summary>
        public override object Invoke(object[] args)
        {
            string text = OracleFunctions.Text(args[0]), part = OracleFunctions.Text(args[1]);
            if (text == null || part == null)
                return null;
            return (long)(text.IndexOf(part, StringComparison.Ordinal) + 1);
        }
    }

    /// <summary>SUBSTR(s, start[, length]): start 0 means 1, a negative start counts from the end.</summary>
    [SqliteFunction(Name = "SUBSTR", Arguments = -1, FuncType = FunctionType.Scalar)]
    class Substr : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string text = OracleFunctions.Text(args[0]);
            if (text == null || args.Length < 2 || OracleFunctions.Text(args[1]) == null)
                return null;
            long start = OracleFunctions.Number(args[1]);
            if (start == 0)
                start = 1;
            if (start < 0)
                start += text.Length + 1;
            if (start < 1 || start > text.Length)
                return null;
            long length = text.Length - start + 1;
            if (args.Length > 2)
            {
                if (OracleFunctions.Text(args[2]) == null)
                    return null;
                length = Math.Min(length, OracleFunctions.Number(args[2]));
            }
            return length < 1 ? null : text.Substring((int)start - 1, (int)length);
        }
    }
}
