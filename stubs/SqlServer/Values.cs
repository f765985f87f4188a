// SQL Server stand-in: value conversions between the wire, SQLite and T-SQL's rules (dates kept as sortable text).
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class Values
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        /// <summary>How dates are stored: text that sorts and compares, and that SQLite's date functions read.</summary>
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly Regex Canonical = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$", RegexOptions.Compiled);
        static readonly Regex Dmy = new Regex(@"^\s*(\d{1,2})[/.-](\d{1,2})[/.-](\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(?:[.,](\d+))?)?)?\s*$", RegexOptions.Compiled);
        static readonly Regex Ymd = new Regex(@"^\s*(\d{4})-(\d{1,2})-(\d{1,2})(?:[ T](\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d+))?)?)?\s*$", RegexOptions.Compiled);
        static readonly Regex Ymd8 = new Regex(@"^\s*(\d{4})(\d\d)(\d\d)(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d+))?)?)?\s*$", RegexOptions.Compiled);

        public static string FormatDate(DateTime d) => d.ToString(DateFormat, Inv);
        public static bool IsCanonicalDate(string s) => s != null && s.Length == 23 && Canonical.IsMatch(s);

        /// <summary>Reads a date written as the code writes them (dd/MM/yyyy as es-ES does, yyyy-MM-dd, yyyyMMdd).</summary>
        public static bool TryParseDate(string s, out DateTime d, bool allowCompact = true)
        {
            d = default;
            if (s == null) return false;
            Match m; int y, mo, da;
            if ((m = Ymd.Match(s)).Success) { y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); da = int.Parse(m.Groups[3].Value); }
            else if ((m = Dmy.Match(s)).Success) { da = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); y = int.Parse(m.Groups[3].Value); }
            else if (allowCompact && (m = Ymd8.Match(s)).Success) { y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); da = int.Parse(m.Groups[3].Value); }
            else return allowCompact && DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
            if (mo < 1 || mo > 12 || da < 1 || da > DateTime.DaysInMonth(y, mo)) return false;
            d = new DateTime(y, mo, da);
            if (m.Groups[4].Success)
            {
                d = d.AddHours(int.Parse(m.Groups[4].Value)).AddMinutes(int.Parse(m.Groups[5].Value));
                if (m.Groups[6].Success) d = d.AddSeconds(int.Parse(m.Groups[6].Value));
                if (m.Groups[7].Success) d = d.AddMilliseconds(double.Parse("0." + m.Groups[7].Value, Inv) * 1000);
            }
            return true;
        }

        /// <summary>A date-looking literal of the T-SQL text, in the stored form; null when it is not a date.</summary>
        public static string DateLiteral(string s)
        {
            if (s.Length < 8 || s.Length > 30 || !char.IsDigit(s[0])) return null;
            if (IsCanonicalDate(s)) return null;
            if ((Dmy.IsMatch(s) || Ymd.IsMatch(s)) && TryParseDate(s, out var d, false)) return FormatDate(d);
            return null;
        }

        /// <summary>The value as SQLite stores it.</summary>
        public static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: return null;
                case DBNull _: return null;
                case bool b: return b ? 1L : 0L;
                case byte b: return (long)b;
                case short s: return (long)s;
                case int i: return (long)i;
                case long l: return l;
                case float f: return (double)f;
                case double d: return d;
                case decimal m: return m == decimal.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
                case DateTime dt: return FormatDate(dt);
                case TimeSpan ts: return ts.ToString();
                case Guid g: return g.ToString().ToUpperInvariant();
                case string s: return s;
                case byte[] b: return b;
            }
            return v.ToString();
        }

        public static long ToLong(object v)
        {
            switch (v)
            {
                case long l: return l;
                case int i: return i;
                case short s: return s;
                case byte b: return b;
                case bool b: return b ? 1 : 0;
                case double d: return (long)d;
                case decimal m: return (long)m;
                case string s:
                    if (long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var r)) return r;
                    // A decimal string such as '1.5' gives 1 here, and 'true' or 'false' give 1 or
                    // 0, whereas SQL Server fails on each of these when it converts text to int.
                    if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var dd)) return (long)dd;
                    if (s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
                    if (s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
                    // The message imitates SQL Server's, but the error is a .NET FormatException
                    // rather than a SQL Server error.
                    throw new FormatException("Conversion failed when converting the nvarchar value '" + s + "' to data type int.");
            }
            return Convert.ToInt64(v, Inv);
        }

        public static double ToDouble(object v)
        {
            switch (v)
            {
                case double d: return d;
                case long l: return l;
                case decimal m: return (double)m;
                case string s: return double.Parse(s.Trim(), NumberStyles.Float, Inv);
            }
            return Convert.ToDouble(v, Inv);
        }

        public static decimal ToDecimal(object v)
        {
            switch (v)
            {
                case decimal m: return m;
                case long l: return l;
                case double d: return (decimal)d;
                case string s: return decimal.Parse(s.Trim(), NumberStyles.Float, Inv);
            }
            return Convert.ToDecimal(v, Inv);
        }

        public static DateTime ToDateTime(object v)
        {
            switch (v)
            {
                case DateTime d: return d;
                case string s:
                    if (TryParseDate(s, out var d2)) return d2;
                    // As with the int conversion, the message follows SQL Server's wording while
                    // the exception thrown is a .NET FormatException.
                    throw new FormatException("Conversion failed when converting date and/or time from character string '" + s + "'.");
                case long l: return new DateTime(1900, 1, 1).AddDays(l);
                case double db: return new DateTime(1900, 1, 1).AddDays(db);
            }
            return Convert.ToDateTime(v, Inv);
        }

        public static Guid ToGuid(object v) => v is Guid g ? g : v is byte[] b ? new Guid(b) : Guid.Parse(v.ToString());

        public static string ToText(object v)
        {
            switch (v)
            {
                case string s: return s;
                case double d: return d.ToString("0.##############", Inv);
                case decimal m: return m.ToString(Inv);
                case byte[] b: return Encoding.UTF8.GetString(b);
                case DateTime dt: return FormatDate(dt);
            }
            return Convert.ToString(v, Inv);
        }

        public static byte[] ToBytes(object v) => v is byte[] b ? b : v is Guid g ? g.ToByteArray() : Encoding.Unicode.GetBytes(ToText(v));
    }
}
