// Stand-in for DevExpress.Data and DevExpress.Data.Filtering (DevExpress is not served by any
// registry): the enums and event args the grid uses, and the criteria language (filter strings,
// unbound-column expressions, registered custom functions) parsed and evaluated here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

// The criteria parser is internal: only tests evaluate an expression by its text.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("TiendaCorreo.Tests")]

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum CollectionChangeAction { Add, Remove, Refresh }

    public partial class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess process)
        { RowHandle = rowHandle; FieldValue = fieldValue; Item = item; SummaryProcess = process; }
        public int RowHandle { get; }
        public object FieldValue { get; }
        public object Item { get; }
        public CustomSummaryProcess SummaryProcess { get; }
        public object TotalValue { get; set; }
        /// <summary>
        /// This stub always returns true, so every summary passes as a total summary; in DevExpress
        /// the property is false when the event is raised for a group summary.
        /// </summary>
        public bool IsTotalSummary => true;
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public partial class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(System.ComponentModel.CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow)
        { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Mask
{
    /// <summary>Marker types named in MaskSettings.Set("MaskManagerType", typeof(...)).</summary>
    public partial class MaskManager { }
    public partial class NumericMaskManager : MaskManager { }
    public partial class RegExpMaskManager : MaskManager { }
}

namespace DevExpress.Data.Filtering
{
    public enum FunctionCategory { DateTime, Math, Text, All }

    public interface ICustomFunctionOperator
    {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }

    public interface ICustomFunctionOperatorFormattable : ICustomFunctionOperator
    {
        string Format(Type providerType, params string[] operands);
    }

    public interface ICustomFunctionOperatorBrowsable : ICustomFunctionOperator
    {
        int MinOperandCount { get; }
        int MaxOperandCount { get; }
        bool IsValidOperandCount(int count);
        bool IsValidOperandType(int operandIndex, int operandCount, Type type);
        FunctionCategory Category { get; }
        string Description { get; }
    }

    /// <summary>
    /// A parsed criteria expression ("[A] * [B]", "Iif(IsNull([X]), 0, [X])", "[Tipo]='FACTURA' AND PteCobro<>0").
    /// Evaluate takes a function that reads a field by name.
    /// </summary>
    public abstract partial class CriteriaOperator
    {
        static readonly Dictionary<string, ICustomFunctionOperator> custom = new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);

        public static void RegisterCustomFunction(ICustomFunctionOperator function) { custom[function.Name] = function; }
        public static bool UnregisterCustomFunction(ICustomFunctionOperator function) { return custom.Remove(function.Name); }
        public static bool UnregisterCustomFunction(string name) { return custom.Remove(name); }
        internal static ICustomFunctionOperator GetCustomFunction(string name)
        {
            custom.TryGetValue(name, out ICustomFunctionOperator f); return f;
        }

        /// <summary>
        /// Parse is internal in this stub, so only this assembly and the test assembly named above
        /// can turn text into criteria; in DevExpress, CriteriaOperator.Parse is public.
        /// </summary>
        internal static CriteriaOperator Parse(string text, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return new CriteriaParser(text, parameters).ParseAll();
        }

        internal abstract object Evaluate(Func<string, object> field);

        /// <summary>True when the expression, evaluated on the row, is true (a filter's test).</summary>
        internal bool Fit(Func<string, object> field) { return CriteriaValues.ToBool(Evaluate(field)); }

        internal static string ToString(CriteriaOperator op) => op?.ToString() ?? "";
    }

    internal partial class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string name) { PropertyName = name; }
        public string PropertyName { get; }
        internal override object Evaluate(Func<string, object> field) => field(PropertyName);
        public override string ToString() => "[" + PropertyName + "]";
    }

    internal partial class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        internal override object Evaluate(Func<string, object> field) => Value;
        public override string ToString()
        {
            if (Value == null) return "null";
            if (Value is string s) return "'" + s.Replace("'", "''") + "'";
            if (Value is DateTime d) return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (Value is bool b) return b ? "True" : "False";
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }

    internal partial class BinaryCriteria : CriteriaOperator
    {
        public BinaryCriteria(string op, CriteriaOperator left, CriteriaOperator right) { Op = op; Left = left; Right = right; }
        public string Op { get; }
        public CriteriaOperator Left { get; }
        public CriteriaOperator Right { get; }
        internal override object Evaluate(Func<string, object> field)
        {
            if (Op == "And") return CriteriaValues.ToBool(Left.Evaluate(field)) && CriteriaValues.ToBool(Right.Evaluate(field));
            if (Op == "Or") return CriteriaValues.ToBool(Left.Evaluate(field)) || CriteriaValues.ToBool(Right.Evaluate(field));
            return CriteriaValues.Binary(Op, Left.Evaluate(field), Right.Evaluate(field));
        }
        public override string ToString() => "(" + Left + " " + Op + " " + Right + ")";
    }

    internal partial class UnaryCriteria : CriteriaOperator
    {
        public UnaryCriteria(string op, CriteriaOperator operand) { Op = op; Operand = operand; }
        public string Op { get; }
        public CriteriaOperator Operand { get; }
        internal override object Evaluate(Func<string, object> field)
        {
            object v = Operand.Evaluate(field);
            if (Op == "Not") return !CriteriaValues.ToBool(v);
            if (Op == "IsNull") return CriteriaValues.IsNull(v);
            if (v == null) return null;
            return CriteriaValues.Binary("-", 0m, v);
        }
        public override string ToString() => Op == "IsNull" ? Operand + " Is Null" : Op + " " + Operand;
    }

    internal partial class InCriteria : CriteriaOperator
    {
        public InCriteria(CriteriaOperator test, List<CriteriaOperator> values) { Test = test; Values = values; }
        public CriteriaOperator Test { get; }
        public List<CriteriaOperator> Values { get; }
        internal override object Evaluate(Func<string, object> field)
        {
            object t = Test.Evaluate(field);
            foreach (var v in Values) if (CriteriaValues.Compare(t, v.Evaluate(field)) == 0) return true;
            return false;
        }
        public override string ToString() => Test + " In (" + string.Join(", ", Values) + ")";
    }

    internal partial class FunctionCriteria : CriteriaOperator
    {
        public FunctionCriteria(string name, List<CriteriaOperator> args) { Name = name; Args = args; }
        public string Name { get; }
        public List<CriteriaOperator> Args { get; }
        internal override object Evaluate(Func<string, object> field)
        {
            if (Name.Equals("Iif", StringComparison.OrdinalIgnoreCase))
            {
                for (int i = 0; i + 1 < Args.Count; i += 2)
                    if (CriteriaValues.ToBool(Args[i].Evaluate(field))) return Args[i + 1].Evaluate(field);
                return Args.Count % 2 == 1 ? Args[Args.Count - 1].Evaluate(field) : null;
            }
            var values = new object[Args.Count];
            for (int i = 0; i < values.Length; i++) values[i] = Args[i].Evaluate(field);
            var f = GetCustomFunction(Name);
            if (f != null) return f.Evaluate(values);
            return CriteriaValues.Function(Name, values);
        }
        public override string ToString() => Name + "(" + string.Join(", ", Args) + ")";
    }

    /// <summary>Arithmetic, comparison and built-in functions on loosely typed row values.</summary>
    internal static partial class CriteriaValues
    {
        public static bool IsNull(object v) => v == null || v is DBNull;
        public static bool ToBool(object v)
        {
            if (IsNull(v)) return false;
            if (v is bool b) return b;
            if (v is string s) return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1";
            try { return Convert.ToDecimal(v) != 0; } catch { return false; }
        }
        static bool IsNumber(object v) => v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint
            || v is long || v is ulong || v is float || v is double || v is decimal;

        public static int Compare(object a, object b)
        {
            if (IsNull(a) && IsNull(b)) return 0;
            if (IsNull(a)) return -1;
            if (IsNull(b)) return 1;
            if (a is bool || b is bool) return ToBool(a).CompareTo(ToBool(b));
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is DateTime da) { if (b is DateTime db) return da.CompareTo(db); if (DateTime.TryParse(Convert.ToString(b), out db)) return da.CompareTo(db); }
            if (IsNumber(a) || IsNumber(b))
            {
                if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal x)
                    && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal y))
                    return x.CompareTo(y);
            }
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        public static object Binary(string op, object a, object b)
        {
            switch (op)
            {
                case "=": return Compare(a, b) == 0 && !(IsNull(a) ^ IsNull(b));
                case "<>": return Compare(a, b) != 0;
                case "<": return !IsNull(a) && !IsNull(b) && Compare(a, b) < 0;
                case ">": return !IsNull(a) && !IsNull(b) && Compare(a, b) > 0;
                case "<=": return !IsNull(a) && !IsNull(b) && Compare(a, b) <= 0;
                case ">=": return !IsNull(a) && !IsNull(b) && Compare(a, b) >= 0;
                case "Like": return !IsNull(a) && Like(Convert.ToString(a), Convert.ToString(b));
            }
            if (IsNull(a) || IsNull(b)) return null;
            if (op == "+" && (a is string || b is string)) return Convert.ToString(a) + Convert.ToString(b);
            if (a is DateTime d && op == "-" && b is DateTime d2) return d - d2;
            decimal x = Convert.ToDecimal(a), y = Convert.ToDecimal(b);
            switch (op)
            {
                case "+": return x + y;
                case "-": return x - y;
                case "*": return x * y;
                case "/": return y == 0 ? (object)null : x / y;
                case "%": return y == 0 ? (object)null : x % y;
            }
            throw new InvalidOperationException("Operator " + op);
        }

        static bool Like(string s, string pattern)
        {
            string re = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(s, re, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public static object Function(string name, object[] v)
        {
            string s0 = v.Length > 0 && !IsNull(v[0]) ? Convert.ToString(v[0]) : null;
            switch (name.ToLowerInvariant())
            {
                case "isnull": return v.Length == 1 ? (object)IsNull(v[0]) : IsNull(v[0]) ? v[1] : v[0];
                case "isnullorempty": return IsNull(v[0]) || Convert.ToString(v[0]) == "";
                case "round": return IsNull(v[0]) ? null : (object)Math.Round(Convert.ToDecimal(v[0]), v.Length > 1 ? Convert.ToInt32(v[1]) : 0, MidpointRounding.AwayFromZero);
                case "abs": return IsNull(v[0]) ? null : (object)Math.Abs(Convert.ToDecimal(v[0]));
                case "floor": return IsNull(v[0]) ? null : (object)Math.Floor(Convert.ToDecimal(v[0]));
                case "ceiling": return IsNull(v[0]) ? null : (object)Math.Ceiling(Convert.ToDecimal(v[0]));
                case "len": return s0?.Length;
                case "upper": return s0?.ToUpperInvariant();
                case "lower": return s0?.ToLowerInvariant();
                case "trim": return s0?.Trim();
                case "tostr": return s0 ?? "";
                case "concat": { var sb = new StringBuilder(); foreach (var x in v) if (!IsNull(x)) sb.Append(x); return sb.ToString(); }
                case "substring":
                    {
                        if (s0 == null) return null; int start = Math.Min(Convert.ToInt32(v[1]), s0.Length);
                        return v.Length > 2 ? s0.Substring(start, Math.Min(Convert.ToInt32(v[2]), s0.Length - start)) : s0.Substring(start);
                    }
                case "contains": return s0 != null && s0.IndexOf(Convert.ToString(v[1]), StringComparison.OrdinalIgnoreCase) >= 0;
                case "startswith": return s0 != null && s0.StartsWith(Convert.ToString(v[1]), StringComparison.OrdinalIgnoreCase);
                case "endswith": return s0 != null && s0.EndsWith(Convert.ToString(v[1]), StringComparison.OrdinalIgnoreCase);
                case "now": return DateTime.Now;
                case "today": return DateTime.Today;
                case "getyear": return IsNull(v[0]) ? null : (object)Convert.ToDateTime(v[0]).Year;
                case "getmonth": return IsNull(v[0]) ? null : (object)Convert.ToDateTime(v[0]).Month;
                case "getday": return IsNull(v[0]) ? null : (object)Convert.ToDateTime(v[0]).Day;
                case "getdate": return IsNull(v[0]) ? null : (object)Convert.ToDateTime(v[0]).Date;
                case "adddays": return IsNull(v[0]) ? null : (object)Convert.ToDateTime(v[0]).AddDays(Convert.ToDouble(v[1]));
                case "addmonths": return IsNull(v[0]) ? null : (object)Convert.ToDateTime(v[0]).AddMonths(Convert.ToInt32(v[1]));
                case "datediffday": return IsNull(v[0]) || IsNull(v[1]) ? null : (object)(int)(Convert.ToDateTime(v[1]).Date - Convert.ToDateTime(v[0]).Date).TotalDays;
            }
            throw new InvalidOperationException("Unknown function " + name);
        }
    }

    /// <summary>Recursive-descent parser of the criteria language.</summary>
    class CriteriaParser
    {
        readonly string s; int p; readonly object[] parameters; int paramIndex;
        public CriteriaParser(string text, object[] parameters) { s = text; this.parameters = parameters ?? new object[0]; }

        public CriteriaOperator ParseAll()
        {
            var r = ParseOr(); Skip();
            // Syntax errors in this stub are raised as FormatException, from here and from the
            // parsing methods below; the DevExpress criteria parser raises CriteriaParserException
            // instead.
            if (p < s.Length) throw new FormatException("Unexpected text in criteria at " + p + ": " + s);
            return r;
        }
        void Skip() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
        bool Word(string w)
        {
            Skip();
            if (p + w.Length <= s.Length && string.Compare(s, p, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (p + w.Length == s.Length || !(char.IsLetterOrDigit(s[p + w.Length]) || s[p + w.Length] == '_')))
            { p += w.Length; return true; }
            return false;
        }
        bool Sym(string t)
        {
            Skip();
            if (string.Compare(s, p, t, 0, t.Length, StringComparison.Ordinal) == 0) { p += t.Length; return true; }
            return false;
        }
        CriteriaOperator ParseOr()
        {
            var l = ParseAnd();
            while (Word("Or") || Sym("||")) l = new BinaryCriteria("Or", l, ParseAnd());
            return l;
        }
        CriteriaOperator ParseAnd()
        {
            var l = ParseNot();
            while (Word("And") || Sym("&&")) l = new BinaryCriteria("And", l, ParseNot());
            return l;
        }
        CriteriaOperator ParseNot()
        {
            if (Word("Not")) return new UnaryCriteria("Not", ParseNot());
            Skip();
            if (p < s.Length && s[p] == '!' && (p + 1 >= s.Length || s[p + 1] != '=')) { p++; return new UnaryCriteria("Not", ParseNot()); }
            return ParseCompare();
        }
        CriteriaOperator ParseCompare()
        {
            var l = ParseAdd();
            while (true)
            {
                if (Sym("==") || Sym("=")) l = new BinaryCriteria("=", l, ParseAdd());
                else if (Sym("<>") || Sym("!=")) l = new BinaryCriteria("<>", l, ParseAdd());
                else if (Sym("<=")) l = new BinaryCriteria("<=", l, ParseAdd());
                else if (Sym(">=")) l = new BinaryCriteria(">=", l, ParseAdd());
                else if (Sym("<")) l = new BinaryCriteria("<", l, ParseAdd());
                else if (Sym(">")) l = new BinaryCriteria(">", l, ParseAdd());
                else if (Word("Like")) l = new BinaryCriteria("Like", l, ParseAdd());
                else if (Word("Is"))
                {
                    bool not = Word("Not"); if (!Word("Null")) throw new FormatException("Expected Null in " + s);
                    l = new UnaryCriteria("IsNull", l); if (not) l = new UnaryCriteria("Not", l);
                }
                else if (Word("In"))
                {
                    if (!Sym("(")) throw new FormatException("Expected ( in " + s);
                    var list = new List<CriteriaOperator>();
                    if (!Sym(")")) { do list.Add(ParseOr()); while (Sym(",")); if (!Sym(")")) throw new FormatException("Expected ) in " + s); }
                    l = new InCriteria(l, list);
                }
                else if (Word("Between"))
                {
                    if (!Sym("(")) throw new FormatException("Expected ( in " + s);
                    var lo = ParseOr(); Sym(","); var hi = ParseOr(); Sym(")");
                    l = new BinaryCriteria("And", new BinaryCriteria(">=", l, lo), new BinaryCriteria("<=", l, hi));
                }
                else return l;
            }
        }
        CriteriaOperator ParseAdd()
        {
            var l = ParseMul();
            while (true)
            {
                if (Sym("+")) l = new BinaryCriteria("+", l, ParseMul());
                else if (Sym("-")) l = new BinaryCriteria("-", l, ParseMul());
                else return l;
            }
        }
        CriteriaOperator ParseMul()
        {
            var l = ParseUnary();
            while (true)
            {
                if (Sym("*")) l = new BinaryCriteria("*", l, ParseUnary());
                else if (Sym("/")) l = new BinaryCriteria("/", l, ParseUnary());
                else if (Sym("%")) l = new BinaryCriteria("%", l, ParseUnary());
                else return l;
            }
        }
        CriteriaOperator ParseUnary()
        {
            if (Sym("-")) return new UnaryCriteria("-", ParseUnary());
            if (Sym("+")) return ParseUnary();
            return ParsePrimary();
        }
        CriteriaOperator ParsePrimary()
        {
            Skip();
            if (p >= s.Length) throw new FormatException("Unexpected end of criteria: " + s);
            char c = s[p];
            if (c == '(') { p++; var e = ParseOr(); if (!Sym(")")) throw new FormatException("Expected ) in " + s); return e; }
            if (c == '[')
            {
                int end = s.IndexOf(']', p);
                if (end < 0) throw new FormatException("Expected ] in " + s);
                string name = s.Substring(p + 1, end - p - 1); p = end + 1;
                return new OperandProperty(name);
            }
            if (c == '\'')
            {
                var sb = new StringBuilder(); p++;
                while (p < s.Length)
                {
                    if (s[p] == '\'') { if (p + 1 < s.Length && s[p + 1] == '\'') { sb.Append('\''); p += 2; continue; } p++; break; }
                    sb.Append(s[p++]);
                }
                return new OperandValue(sb.ToString());
            }
            if (c == '#')
            {
                int end = s.IndexOf('#', p + 1);
                string d = s.Substring(p + 1, end - p - 1); p = end + 1;
                return new OperandValue(DateTime.Parse(d, CultureInfo.InvariantCulture));
            }
            if (c == '?') { p++; return new OperandValue(paramIndex < parameters.Length ? parameters[paramIndex++] : null); }
            if (char.IsDigit(c) || c == '.')
            {
                int st = p;
                while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++;
                string num = s.Substring(st, p - st);
                if (p < s.Length && "mMfFdD".IndexOf(s[p]) >= 0) p++;
                if (num.Contains(".")) return new OperandValue(decimal.Parse(num, CultureInfo.InvariantCulture));
                long n = long.Parse(num, CultureInfo.InvariantCulture);
                return new OperandValue(n <= int.MaxValue ? (object)(int)n : n);
            }
            if (char.IsLetter(c) || c == '_')
            {
                int st = p;
                while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_' || s[p] == '.')) p++;
                string id = s.Substring(st, p - st);
                if (id.Equals("True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (id.Equals("False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (id.Equals("Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (Sym("("))
                {
                    var args = new List<CriteriaOperator>();
                    if (!Sym(")")) { do args.Add(ParseOr()); while (Sym(",")); if (!Sym(")")) throw new FormatException("Expected ) in " + s); }
                    if (id.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 1) return new UnaryCriteria("IsNull", args[0]);
                    return new FunctionCriteria(id, args);
                }
                return new OperandProperty(id);
            }
            throw new FormatException("Unexpected '" + c + "' in criteria: " + s);
        }
    }
}
