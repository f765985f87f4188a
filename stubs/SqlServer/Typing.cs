// SQL Server stand-in: the wire type of a result column, from the T-SQL type the table declared or else from the values.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class Typing
    {
        static readonly Regex Decl = new Regex(@"^\s*(?:real\s+)?\[?(\w+)\]?\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?", RegexOptions.Compiled);

        public static TdsType For(string decl, List<object[]> rows, int col)
        {
            if (decl != null)
            {
                var m = Decl.Match(decl);
                string name = m.Groups[1].Value.ToLowerInvariant();
                string len = m.Groups[2].Value.ToLowerInvariant();
                if (len == Rewriter.MaxLength) len = "max";
                switch (name)
                {
                    // An int column goes out as a 4-byte int only while every value fits; SQL
                    // Server always reports int as 4 bytes, but here one value out of range makes
                    // it 8.
                    case "int": case "integer": return Fits(rows, col, int.MinValue, int.MaxValue) ? TdsType.Int(4) : TdsType.Int(8);
                    case "bigint": return TdsType.Int(8);
                    case "smallint": return Fits(rows, col, short.MinValue, short.MaxValue) ? TdsType.Int(2) : TdsType.Int(4);
                    case "tinyint": return Fits(rows, col, 0, 255) ? TdsType.Int(1) : TdsType.Int(4);
                    case "bit": if (All(rows, col, v => v is long)) return TdsType.Bit(); break;
                    case "decimal": case "numeric":
                        // The precision is always 38 and the declared one is ignored, with the
                        // scale 0 when none is given; SQL Server reports the column's own
                        // precision.
                        if (All(rows, col, IsNumber)) return TdsType.Decimal(38, m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0);
                        break;
                    // money and smallmoney go out as decimal(38,4) in this stub, whereas SQL
                    // Server sends them as its own money types.
                    case "money": case "smallmoney": if (All(rows, col, IsNumber)) return TdsType.Decimal(38, 4); break;
                    case "float": case "real": case "double": if (All(rows, col, IsNumber)) return TdsType.Float(); break;
                    case "datetime": case "smalldatetime": case "date": case "datetime2":
                        if (All(rows, col, v => v is string s && Values.TryParseDate(s, out _))) return TdsType.DateTime();
                        break;
                    case "uniqueidentifier": if (All(rows, col, v => v is string s && Guid.TryParse(s, out _) || v is byte[] b && b.Length == 16)) return TdsType.Guid(); break;
                    case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": case "blob":
                        return TdsType.VarBinary(len == "max" || name == "image" || name == "blob" || MaxBytes(rows, col) > 8000);
                }
                if (name.Contains("char") || name.Contains("text") || name == "xml" || name == "sysname")
                    return TdsType.NVarChar(len == "max" || name.Contains("text") || name == "xml" || MaxChars(rows, col) > 4000);
            }
            // an expression: by its values
            if (rows.Count == 0) return TdsType.NVarChar(false);
            bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, allDates = true;
            long min = 0, max = 0; int scale = 0; double big = 0;
            foreach (var r in rows)
            {
                switch (r[col])
                {
                    case null: break;
                    case long l: anyLong = true; min = Math.Min(min, l); max = Math.Max(max, l); allDates = false; break;
                    case double d:
                        anyDouble = true; allDates = false; big = Math.Max(big, Math.Abs(d));
                        if (Math.Abs(d) < 1e20) scale = Math.Max(scale, Math.Min(10, (int)((decimal.GetBits((decimal)d)[3] >> 16) & 0xFF)));
                        break;
                    case string s: anyText = true; if (!Values.IsCanonicalDate(s)) allDates = false; break;
                    case byte[] _: anyBlob = true; allDates = false; break;
                }
            }
            if (anyBlob && !anyText && !anyLong && !anyDouble) return TdsType.VarBinary(MaxBytes(rows, col) > 8000);
            if (anyText) return allDates && !anyLong && !anyDouble ? TdsType.DateTime() : TdsType.NVarChar(MaxChars(rows, col) > 4000);
            if (anyDouble) return big >= 1e20 ? TdsType.Float() : TdsType.Decimal(38, scale);
            if (anyLong) return min >= int.MinValue && max <= int.MaxValue ? TdsType.Int(4) : TdsType.Int(8);
            return TdsType.NVarChar(false);
        }

        static bool IsNumber(object v) => v is long || v is double || v is string s && double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _);
        static bool All(List<object[]> rows, int col, Func<object, bool> ok)
        {
            foreach (var r in rows) if (r[col] != null && !ok(r[col])) return false;
            return true;
        }
        static bool Fits(List<object[]> rows, int col, long lo, long hi) => All(rows, col, v => v is long l && l >= lo && l <= hi || v is double d && d >= lo && d <= hi);
        static int MaxChars(List<object[]> rows, int col) { int m = 0; foreach (var r in rows) if (r[col] != null) m = Math.Max(m, Values.ToText(r[col]).Length); return m; }
        static int MaxBytes(List<object[]> rows, int col) { int m = 0; foreach (var r in rows) if (r[col] != null) m = Math.Max(m, Values.ToBytes(r[col]).Length); return m; }
    }
}
