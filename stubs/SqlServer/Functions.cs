// SQL Server stand-in: T-SQL's built-in functions that SQLite lacks or does otherwise, registered on each connection.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static bool Null(object o) => o == null || o is DBNull;

        public static void Register(SqliteConnection c)
        {
            // text compares without regard to case as on SQL Server, beyond ASCII too (ñ = Ñ)
            c.CreateCollation("NOCASE", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
            c.CreateFunction("getdate", () => Values.FormatDate(DateTime.Now), false);
            c.CreateFunction("getutcdate", () => Values.FormatDate(DateTime.UtcNow), false);
            c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            c.CreateFunction("len", (object s) => Null(s) ? null : (object)(long)Values.ToText(s).TrimEnd(' ').Length, true);
            c.CreateFunction("charindex", (object f, object s) => CharIndex(f, s, 1L), true);
            c.CreateFunction("charindex", (object f, object s, object start) => CharIndex(f, s, start), true);
            c.CreateFunction("year", (object d) => Null(d) ? null : (object)(long)Values.ToDateTime(d).Year, true);
            c.CreateFunction("month", (object d) => Null(d) ? null : (object)(long)Values.ToDateTime(d).Month, true);
            c.CreateFunction("day", (object d) => Null(d) ? null : (object)(long)Values.ToDateTime(d).Day, true);
            c.CreateFunction("datepart", (string p, object d) => Null(d) ? null : (object)DatePart(p, Values.ToDateTime(d)), true);
            // DATENAME gives the number as text for every part here; SQL Server gives month and
            // weekday names, so DATENAME(month, '2024-03-05') is 'March' there but '3' here.
            c.CreateFunction("datename", (string p, object d) => Null(d) ? null : (object)DatePart(p, Values.ToDateTime(d)).ToString(Inv), true);
            c.CreateFunction("dateadd", (string p, object n, object d) => Null(d) || Null(n) ? null : Values.FormatDate(DateAdd(p, Values.ToDouble(n), Values.ToDateTime(d))), true);
            c.CreateFunction("datediff", (string p, object a, object b) => Null(a) || Null(b) ? null : (object)DateDiff(p, Values.ToDateTime(a), Values.ToDateTime(b)), true);
            c.CreateFunction("tsql_convert", (string type, object v, object style) => Convert(type, v, style), true);
            c.CreateFunction("tsql_add", (object a, object b) => Add(a, b), true);
            c.CreateFunction("tsql_right", (object s, object n) => Null(s) || Null(n) ? null : Right(Values.ToText(s), (int)Values.ToLong(n)), true);
            c.CreateFunction("stuff", (object s, object start, object len, object rep) => Stuff(s, start, len, rep), true);
            c.CreateFunction("replicate", (object s, object n) => Null(s) || Null(n) ? null : Repeat(Values.ToText(s), (int)Values.ToLong(n)), true);
            // A negative count gives the empty string here, where SQL Server's SPACE returns NULL.
            c.CreateFunction("space", (object n) => Null(n) ? null : new string(' ', Math.Max(0, (int)Values.ToLong(n))), true);
            // Stricter than SQL Server's ISNUMERIC, which also returns 1 for text such as '$';
            // that counts as not numeric here.
            c.CreateFunction("isnumeric", (object s) => Null(s) ? 0L : double.TryParse(Values.ToText(s), NumberStyles.Float, Inv, out _) ? 1L : 0L, true);
            c.CreateFunction("ceiling", (object x) => Null(x) ? null : (object)Math.Ceiling(Values.ToDouble(x)), true);
            c.CreateFunction("floor", (object x) => Null(x) ? null : (object)Math.Floor(Values.ToDouble(x)), true);
            c.CreateFunction("round", (object x, object n, object f) => Null(x) ? null : (object)Round(Values.ToDouble(x), (int)Values.ToLong(n), !Null(f) && Values.ToLong(f) != 0), true);
            c.CreateFunction("html2texto", (object s) => Null(s) ? null : Regex.Replace(Values.ToText(s), "<[^>]*>", "").Replace("&nbsp;", " "), true);
            c.CreateFunction("tsql_typepart", (string t, long part) => TypePart(t, (int)part), true);
        }

        static object CharIndex(object find, object s, object start)
        {
            if (Null(find) || Null(s)) return null;
            int st = Null(start) ? 1 : Math.Max(1, (int)Values.ToLong(start));
            string hay = Values.ToText(s), f = Values.ToText(find);
            if (st > hay.Length) return 0L;
            int i = CultureInfo.InvariantCulture.CompareInfo.IndexOf(hay, f, st - 1, CompareOptions.IgnoreCase);
            return (long)(i + 1);
        }

        /// <summary>
        /// A negative length gives the empty string here; SQL Server's RIGHT raises an invalid
        /// length error.
        /// </summary>
        static string Right(string s, int n) => n <= 0 ? "" : n >= s.Length ? s : s.Substring(s.Length - n);
        /// <summary>
        /// REPLICATE with a negative count returns NULL on SQL Server, not the empty string given
        /// here.
        /// </summary>
        static string Repeat(string s, int n) => n <= 0 ? "" : string.Concat(System.Linq.Enumerable.Repeat(s, n));

        static object Stuff(object s, object start, object len, object rep)
        {
            if (Null(s) || Null(start) || Null(len)) return null;
            string t = Values.ToText(s); int st = (int)Values.ToLong(start), l = (int)Values.ToLong(len);
            if (st < 1 || st > t.Length || l < 0) return null;
            l = Math.Min(l, t.Length - st + 1);
            return t.Substring(0, st - 1) + (Null(rep) ? "" : Values.ToText(rep)) + t.Substring(st - 1 + l);
        }

        static double Round(double x, int n, bool truncate)
        {
            double f = Math.Pow(10, n);
            return truncate ? Math.Truncate(x * f) / f : Math.Round(x * f, MidpointRounding.AwayFromZero) / f;
        }

        static string Part(string p)
        {
            switch (p.Trim().ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
            }
            throw new ArgumentException("'" + p + "' is not a recognized datepart option.");
        }

        static long DatePart(string p, DateTime d)
        {
            switch (Part(p))
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "day": return d.Day;
                // Weeks start on Sunday and Sunday is weekday 1, as with SQL Server's default
                // DATEFIRST of 7; a changed DATEFIRST is not followed.
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                default: return d.Millisecond;
            }
        }

        static DateTime DateAdd(string p, double n, DateTime d)
        {
            int i = (int)n;
            switch (Part(p))
            {
                case "year": return d.AddYears(i);
                case "quarter": return d.AddMonths(3 * i);
                case "month": return d.AddMonths(i);
                case "week": return d.AddDays(7 * i);
                case "hour": return d.AddHours(i);
                case "minute": return d.AddMinutes(i);
                case "second": return d.AddSeconds(i);
                case "millisecond": return d.AddMilliseconds(i);
                default: return d.AddDays(i);
            }
        }

        static long DateDiff(string p, DateTime a, DateTime b)
        {
            switch (Part(p))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "week": return ((long)(b.Date - a.Date).TotalDays + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7;
                case "hour": return (long)(b.Date - a.Date).TotalHours + b.Hour - a.Hour;
                // Minutes and seconds count whole elapsed units, while SQL Server counts
                // boundaries crossed: from 10:00:59 to 10:01:00 SQL Server gives 1 minute, this
                // gives 0.
                case "minute": return (long)Math.Floor((b - a).TotalMinutes);
                case "second": return (long)Math.Floor((b - a).TotalSeconds);
                case "millisecond": return (long)(b - a).TotalMilliseconds;
                default: return (long)(b.Date - a.Date).TotalDays;
            }
        }

        /// <summary>`+` where the operands' types are known only at run time: numbers add, text joins, a date moves by days.</summary>
        static object Add(object a, object b)
        {
            if (Null(a) || Null(b)) return null;
            bool an = a is long || a is double, bn = b is long || b is double;
            if (an && bn) return a is long la && b is long lb ? (object)(la + lb) : Values.ToDouble(a) + Values.ToDouble(b);
            if (a is string sa && b is string sb) return sa + sb;
            if (a is string da && bn && Values.IsCanonicalDate(da)) return Values.FormatDate(Values.ToDateTime(da).AddDays(Values.ToDouble(b)));
            if (b is string db && an && Values.IsCanonicalDate(db)) return Values.FormatDate(Values.ToDateTime(db).AddDays(Values.ToDouble(a)));
            string s = a is string ? (string)a : (string)b;
            if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d))
            {
                object other = a is string ? b : a;
                if (other is long lo && long.TryParse(s.Trim(), out var ls)) return lo + ls;
                return Values.ToDouble(other) + d;
            }
            return Values.ToText(a) + Values.ToText(b);
        }

        static readonly Regex TypeRx = new Regex(@"^\s*(?:real\s+)?\[?(\w+)\]?\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?", RegexOptions.Compiled);

        /// <summary>Part of a T-SQL type name: 0 the name, 1 its length in characters, 2 precision, 3 scale.</summary>
        public static object TypePart(string t, int part)
        {
            var m = TypeRx.Match(t ?? "");
            if (!m.Success) return null;
            string name = m.Groups[1].Value.ToLowerInvariant();
            if (name == "integer") name = "int";
            switch (part)
            {
                case 0: return name;
                case 1:
                    if (!name.Contains("char") && !name.Contains("binary")) return null;
                    return m.Groups[2].Value.Equals("max", StringComparison.OrdinalIgnoreCase) || m.Groups[2].Value == Rewriter.MaxLength ? -1L : m.Groups[2].Success ? long.Parse(m.Groups[2].Value) : 1L;
                case 2:
                    if (name == "decimal" || name == "numeric") return m.Groups[2].Success ? long.Parse(m.Groups[2].Value) : 18L;
                    return name == "int" ? 10L : name == "bigint" ? 19L : name == "smallint" ? 5L : name == "tinyint" ? 3L : name == "money" ? 19L : name == "float" ? 53L : null;
                default:
                    if (name == "decimal" || name == "numeric") return m.Groups[3].Success ? long.Parse(m.Groups[3].Value) : 0L;
                    return name.EndsWith("int") ? 0L : name == "money" ? 4L : null;
            }
        }

        /// <summary>CONVERT(type, value, style) and CAST(value AS type) as T-SQL does them, for the styles the code uses.</summary>
        public static object Convert(string type, object v, object style)
        {
            if (Null(v)) return null;
            string name = (string)TypePart(type, 0);
            int st = Null(style) ? -1 : (int)Values.ToLong(style);
            switch (name)
            {
                case "datetime": case "smalldatetime": case "date": case "datetime2":
                    {
                        DateTime d;
                        if (v is string s)
                        {
                            if (st == 103 || st == 104 || st == 105) { if (!Values.TryParseDate(s, out d, false)) throw new FormatException("Conversion failed when converting date and/or time from character string."); }
                            else if (st == 112) d = DateTime.ParseExact(s.Trim(), "yyyyMMdd", Inv);
                            else d = Values.ToDateTime(s);
                        }
                        else d = Values.ToDateTime(v);
                        return Values.FormatDate(name == "date" ? d.Date : d);
                    }
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname":
                    {
                        // A float becomes up to 15 decimals, so 1234567.5 gives '1234567.5', where
                        // SQL Server's default style writes at most 6 significant digits,
                        // '1.23457e+006'.
                        string s = v is string str && Values.IsCanonicalDate(str) && st >= 0 ? FormatStyle(Values.ToDateTime(str), st)
                            : v is double dd ? dd.ToString("0.###############", Inv) : Values.ToText(v);
                        var len = TypePart(type, 1);
                        long n = len is long l ? l : 30;
                        if (name.Contains("text")) n = -1;
                        if (!type.Contains("(") && n == 1) n = 30;
                        return n > 0 && s.Length > n ? s.Substring(0, (int)n) : s;
                    }
                case "int": case "bigint": case "smallint": case "tinyint":
                    return v is string s2 && s2.Trim().Length == 0 ? 0L : Values.ToLong(v);
                case "bit":
                    return Values.ToLong(v) != 0 ? 1L : 0L;
                case "decimal": case "numeric": case "money": case "smallmoney":
                    {
                        // Empty text gives 0 here; SQL Server fails to convert an empty string to
                        // decimal or numeric, though it gives 0 for int.
                        double d = v is string s3 && s3.Trim().Length == 0 ? 0 : Values.ToDouble(v);
                        int scale = System.Convert.ToInt32(TypePart(type, 3));
                        return Math.Round(d, Math.Min(15, scale), MidpointRounding.AwayFromZero);
                    }
                case "float": case "real":
                    return Values.ToDouble(v);
                case "uniqueidentifier":
                    return Values.ToGuid(v).ToString().ToUpperInvariant();
                case "varbinary": case "binary": case "image":
                    return Values.ToBytes(v);
            }
            return v;
        }

        static string FormatStyle(DateTime d, int st)
        {
            switch (st)
            {
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 3: return d.ToString("dd/MM/yy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 4: return d.ToString("dd.MM.yy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 5: return d.ToString("dd-MM-yy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 8: case 108: return d.ToString("HH:mm:ss", Inv);
                case 12: return d.ToString("yyMMdd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 21: case 121: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 126: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
            }
            // SQL Server's style 0 and 100 pad the day and the hour to two places with a space
            // ('Jan  5 2024  9:30AM'); this format does not pad.
            return d.ToString("MMM d yyyy h:mmtt", Inv);
        }
    }
}
