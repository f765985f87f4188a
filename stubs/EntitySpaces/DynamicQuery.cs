// Stand-in for the EntitySpaces dynamic query (written from the project's callers): query items,
// comparisons, ordering, and the SQL Server SELECT they build.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace EntitySpaces.Interfaces
{
    /// <summary>Anything Where accepts; comparisons are where items.</summary>
    [Serializable]
    public abstract class esWhereItem
    {
        internal abstract string ToSql(esSqlBuilder b);
    }

    /// <summary>A condition: a column compared with a value, or And/Or/Not of conditions.</summary>
    [Serializable]
    public class esComparison : esWhereItem
    {
        private readonly esQueryItem item;
        private readonly string op;
        private readonly object value, value2;
        private readonly esConjunction conjunction;
        private readonly List<esComparison> parts;

        internal esComparison(esQueryItem item, string op, object value, object value2 = null)
        {
            this.item = item; this.op = op; this.value = value; this.value2 = value2;
        }
        internal esComparison(esConjunction conjunction, IEnumerable<esComparison> parts)
        {
            this.conjunction = conjunction; this.parts = new List<esComparison>(parts);
        }

        public static esComparison operator &(esComparison a, esComparison b) { return new esComparison(esConjunction.And, new[] { a, b }); }
        public static esComparison operator |(esComparison a, esComparison b) { return new esComparison(esConjunction.Or, new[] { a, b }); }
        // Neither true nor false, so that && and || always combine both sides into SQL.
        public static bool operator true(esComparison a) { return false; }
        public static bool operator false(esComparison a) { return false; }

        internal override string ToSql(esSqlBuilder b)
        {
            if (parts != null)
            {
                List<string> sql = new List<string>();
                foreach (esComparison c in parts) if (!ReferenceEquals(c, null)) sql.Add(c.ToSql(b));
                return sql.Count == 0 ? "1=1" : "(" + string.Join(conjunction == esConjunction.Or ? " OR " : " AND ", sql) + ")";
            }
            string left = item.ToSql(b, false);
            switch (op)
            {
                case "IS NULL": case "IS NOT NULL": return left + " " + op;
                case "BETWEEN": return left + " BETWEEN " + b.Value(value) + " AND " + b.Value(value2);
                case "IN": case "NOT IN":
                    List<string> values = new List<string>();
                    foreach (object v in Flatten((object[])value)) values.Add(b.Value(v));
                    if (values.Count == 0) return op == "IN" ? "1=0" : "1=1";
                    return left + " " + op + " (" + string.Join(", ", values) + ")";
            }
            if (value == null || value is DBNull)
            {
                if (op == "=") return left + " IS NULL";
                if (op == "<>") return left + " IS NOT NULL";
            }
            return left + " " + op + " " + b.Value(value);
        }

        // In/NotIn take values, arrays, lists, key collections...: every non-string IEnumerable is opened.
        private static IEnumerable<object> Flatten(IEnumerable values)
        {
            foreach (object v in values)
            {
                if (v is IEnumerable && !(v is string) && !(v is byte[]))
                {
                    foreach (object inner in Flatten((IEnumerable)v)) yield return inner;
                }
                else yield return v;
            }
        }
    }

    [Serializable]
    public class esOrderByItem
    {
        internal esOrderByItem(esQueryItem item, esOrderByDirection direction) { Item = item; Direction = direction; }
        internal esQueryItem Item { get; private set; }
        internal esOrderByDirection Direction { get; private set; }
    }

    /// <summary>A column of a query, or an expression over columns (aggregate, cast, function, arithmetic).</summary>
    [Serializable]
    public class esQueryItem
    {
        private esDynamicQuery query;
        private string column;
        private esSystemType systemType;
        private string alias, aggregate, castTo, arithmeticOp;
        private bool distinct;
        private List<string> functions;
        private object left, right;
        private esComparison comparison;

        public esQueryItem(esDynamicQuery query, string columnName, esSystemType datatype)
        {
            this.query = query; column = columnName; systemType = datatype;
        }
        private esQueryItem() { }

        private esQueryItem Copy()
        {
            esQueryItem c = (esQueryItem)MemberwiseClone();
            if (functions != null) c.functions = new List<string>(functions);
            return c;
        }
        private esQueryItem With(Action<esQueryItem> change) { esQueryItem c = Copy(); change(c); return c; }

        internal string Alias { get { return alias; } }
        internal string ColumnName { get { return column; } }
        internal bool IsDistinct { get { return distinct && aggregate == null; } }
        internal esComparison Comparison { get { return comparison; } }

        // Projection
        public esQueryItem As(string alias) { return With(c => c.alias = alias); }
        public esQueryItem Sum() { return With(c => c.aggregate = "SUM"); }
        public esQueryItem Max() { return With(c => c.aggregate = "MAX"); }
        public esQueryItem Min() { return With(c => c.aggregate = "MIN"); }
        public esQueryItem Distinct() { return With(c => c.distinct = true); }
        public esQueryItem ToUpper() { return Function("UPPER({0})"); }
        public esQueryItem Trim() { return Function("LTRIM(RTRIM({0}))"); }
        public esQueryItem Cast(esCastType castType)
        {
            string t = castType == esCastType.Int16 ? "SMALLINT" : castType == esCastType.Int32 ? "INT" : castType == esCastType.Int64 ? "BIGINT" : "NUMERIC";
            return Function("CAST({0} AS " + t + ")");
        }
        private esQueryItem Function(string format)
        {
            return With(c => { if (c.functions == null) c.functions = new List<string>(); c.functions.Add(format); });
        }

        // Ordering
        public esOrderByItem Ascending { get { return new esOrderByItem(this, esOrderByDirection.Ascending); } }
        public esOrderByItem Descending { get { return new esOrderByItem(this, esOrderByDirection.Descending); } }

        // Conditions
        public esComparison Equal(object value) { return new esComparison(this, "=", value); }
        public esComparison NotEqual(object value) { return new esComparison(this, "<>", value); }
        public esComparison GreaterThan(object value) { return new esComparison(this, ">", value); }
        public esComparison GreaterThanOrEqual(object value) { return new esComparison(this, ">=", value); }
        public esComparison LessThan(object value) { return new esComparison(this, "<", value); }
        public esComparison LessThanOrEqual(object value) { return new esComparison(this, "<=", value); }
        public esComparison Like(object value) { return new esComparison(this, "LIKE", value); }
        public esComparison Between(object start, object end) { return new esComparison(this, "BETWEEN", start, end); }
        public esComparison In(params object[] values) { return new esComparison(this, "IN", values); }
        public esComparison NotIn(params object[] values) { return new esComparison(this, "NOT IN", values); }
        public esComparison IsNull() { return new esComparison(this, "IS NULL", null); }
        public esComparison IsNotNull() { return new esComparison(this, "IS NOT NULL", null); }

        public static esComparison operator ==(esQueryItem item, object value) { return item.Equal(value); }
        public static esComparison operator !=(esQueryItem item, object value) { return item.NotEqual(value); }
        public static esComparison operator >(esQueryItem item, object value) { return item.GreaterThan(value); }
        public static esComparison operator <(esQueryItem item, object value) { return item.LessThan(value); }
        public static esComparison operator >=(esQueryItem item, object value) { return item.GreaterThanOrEqual(value); }
        public static esComparison operator <=(esQueryItem item, object value) { return item.LessThanOrEqual(value); }

        // Arithmetic and concatenation (the right side may be a column or a value)
        public static esQueryItem operator +(esQueryItem a, esQueryItem b) { return Arithmetic(a, "+", b); }
        public static esQueryItem operator +(esQueryItem a, object b) { return Arithmetic(a, "+", b); }
        public static esQueryItem operator +(object a, esQueryItem b) { return Arithmetic(a, "+", b); }
        public static esQueryItem operator *(esQueryItem a, esQueryItem b) { return Arithmetic(a, "*", b); }
        private static esQueryItem Arithmetic(object a, string op, object b)
        {
            esQueryItem first = a as esQueryItem ?? b as esQueryItem;
            return new esQueryItem { query = first.query, systemType = first.systemType, left = a, right = b, arithmeticOp = op };
        }

        /// <summary>The column's name.</summary>
        public static implicit operator string(esQueryItem item) { return item.column; }

        /// <summary>Lets a comparison stand where a query item is expected (Where(new esQueryItem[] { ... })).</summary>
        public static implicit operator esQueryItem(esComparison comparison) { return new esQueryItem { comparison = comparison }; }

        public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return column; }

        internal string ToSql(esSqlBuilder b, bool withAlias)
        {
            string sql;
            if (arithmeticOp != null)
                sql = "(" + Operand(b, left) + " " + arithmeticOp + " " + Operand(b, right) + ")";
            else
                sql = esSqlBuilder.Quote(column);
            if (functions != null) foreach (string f in functions) sql = string.Format(f, sql);
            if (aggregate != null) sql = aggregate + "(" + (distinct ? "DISTINCT " : "") + sql + ")";
            if (withAlias)
            {
                string name = alias ?? (aggregate != null || functions != null ? column : null);
                if (name != null) sql += " AS " + esSqlBuilder.Quote(name);
            }
            return sql;
        }
        private static string Operand(esSqlBuilder b, object o)
        {
            esQueryItem item = o as esQueryItem;
            return !ReferenceEquals(item, null) ? item.ToSql(b, false) : b.Value(o);
        }
    }

    /// <summary>Collects the SQL parameters while a statement is written.</summary>
    internal class esSqlBuilder
    {
        internal readonly List<SqlParameter> Parameters = new List<SqlParameter>();

        internal static string Quote(string name)
        {
            if (name == null) return null;
            if (name == "*" || name.StartsWith("[")) return name;
            return "[" + name.Replace("]", "]]") + "]";
        }

        internal string Value(object value)
        {
            esQueryItem column = value as esQueryItem;
            if (!ReferenceEquals(column, null)) return column.ToSql(this, false);
            string name = "@p" + Parameters.Count;
            Parameters.Add(esDataAccess.Parameter(name, value));
            return name;
        }
    }

    /// <summary>The query of an entity or collection: Select/Where/OrderBy/GroupBy, Top, Distinct, Load.</summary>
    [Serializable]
    public class esDynamicQuery
    {
        public delegate bool QueryLoadedDelegate(DataTable table);

        [Serializable]
        public class DynamicQueryProps
        {
            internal DynamicQueryProps() { Top = -1; Connection = new esConnection(); }
            public esConnection Connection { get; set; }
            public string JoinAlias { get; set; }
            public int Top { get; set; }
            public bool Distinct { get; set; }
            public esConjunction DefaultConjunction { get; set; }
        }

        private readonly DynamicQueryProps props = new DynamicQueryProps();
        private readonly List<esComparison> where = new List<esComparison>();
        private readonly List<esQueryItem> select = new List<esQueryItem>();
        private readonly List<esQueryItem> groupBy = new List<esQueryItem>();
        private readonly List<string> orderBy = new List<string>();
        private readonly List<esOrderByItem> orderByItems = new List<esOrderByItem>();

        public esDynamicQuery() { }

        [NonSerialized]
        public QueryLoadedDelegate OnLoadDelegate;

        public DynamicQueryProps es { get { return props; } }

        protected virtual IMetadata Meta { get { return null; } }
        internal IMetadata QueryMeta { get { return Meta; } }

        public int Top { get { return props.Top; } set { props.Top = value; } }

        public esDynamicQuery Select(params object[] columns)
        {
            foreach (object o in columns)
            {
                esQueryItem item = o as esQueryItem;
                if (!ReferenceEquals(item, null)) select.Add(item);
                else if (o is string) select.Add(new esQueryItem(this, (string)o, esSystemType.String));
            }
            return this;
        }

        public esDynamicQuery Where(params object[] items)
        {
            foreach (esComparison c in Conditions(items)) where.Add(c);
            return this;
        }

        public esComparison And(params object[] items) { return new esComparison(esConjunction.And, Conditions(items)); }
        public esComparison Or(params object[] items) { return new esComparison(esConjunction.Or, Conditions(items)); }

        private static List<esComparison> Conditions(IEnumerable items)
        {
            List<esComparison> list = new List<esComparison>();
            foreach (object o in items)
            {
                if (o is esComparison) list.Add((esComparison)o);
                else if (o is esQueryItem && ((esQueryItem)o).Comparison != null) list.Add(((esQueryItem)o).Comparison);
                else if (o is IEnumerable && !(o is string)) list.AddRange(Conditions((IEnumerable)o));
            }
            return list;
        }

        public esDynamicQuery OrderBy(params object[] items)
        {
            foreach (object o in items)
            {
                if (o is esOrderByItem) orderByItems.Add((esOrderByItem)o);
                else if (o is esQueryItem) orderByItems.Add(((esQueryItem)o).Ascending);
                else if (o is IEnumerable<esOrderByItem>) orderByItems.AddRange((IEnumerable<esOrderByItem>)o);
                else if (o is string) orderByItems.Add(new esQueryItem(this, (string)o, esSystemType.String).Ascending);
            }
            return this;
        }
        public esDynamicQuery OrderBy(string columnName, esOrderByDirection direction)
        {
            orderByItems.Add(new esOrderByItem(new esQueryItem(this, columnName, esSystemType.String), direction));
            return this;
        }
        public esDynamicQuery OrderBy(esQueryItem item, esOrderByDirection direction)
        {
            orderByItems.Add(new esOrderByItem(item, direction));
            return this;
        }

        public esDynamicQuery GroupBy(params object[] items)
        {
            foreach (object o in items)
            {
                if (o is esQueryItem) groupBy.Add((esQueryItem)o);
                else if (o is string) groupBy.Add(new esQueryItem(this, (string)o, esSystemType.String));
            }
            return this;
        }

        /// <summary>Runs the SELECT and hands the rows to OnLoadDelegate (the entity or collection).</summary>
        public virtual bool Load()
        {
            esSqlBuilder b = new esSqlBuilder();
            string sql = BuildSelect(b);
            DataTable table = esDataAccess.Fill(props.Connection, CommandType.Text, sql, b.Parameters);
            return OnLoadDelegate != null ? OnLoadDelegate(table) : table.Rows.Count > 0;
        }

        /// <summary>The SELECT this query runs.</summary>
        public string Parse() { return BuildSelect(new esSqlBuilder()); }

        /// <summary>The parameters of the SELECT, one "name = value" a line.</summary>
        public string PrintParameters()
        {
            esSqlBuilder b = new esSqlBuilder();
            BuildSelect(b);
            StringBuilder text = new StringBuilder();
            foreach (SqlParameter p in b.Parameters) text.AppendLine(p.ParameterName + " = " + p.Value);
            return text.ToString();
        }

        internal static string Source(IMetadata meta, esConnection connection)
        {
            esProviderSpecificMetadata map = meta.GetProviderMetadata(connection != null ? connection.ProviderMetadataKey : "esDefault");
            return map.Source;
        }

        internal string BuildSelect(esSqlBuilder b)
        {
            StringBuilder sql = new StringBuilder("SELECT ");
            bool distinct = props.Distinct || select.Exists(s => s.IsDistinct);
            if (distinct) sql.Append("DISTINCT ");
            if (props.Top >= 0) sql.Append("TOP " + props.Top + " ");
            if (select.Count == 0) sql.Append("*");
            else
            {
                List<string> cols = new List<string>();
                foreach (esQueryItem s in select) cols.Add(s.ToSql(b, true));
                sql.Append(string.Join(", ", cols));
            }
            // The FROM clause gives only the quoted source table, and es.JoinAlias is never
            // appended in this stub, unlike EntitySpaces, where a query's join alias is written
            // after the table name.
            sql.Append(" FROM " + esSqlBuilder.Quote(Source(Meta, props.Connection)));
            if (where.Count > 0)
            {
                List<string> conds = new List<string>();
                foreach (esComparison c in where) conds.Add(c.ToSql(b));
                sql.Append(" WHERE " + string.Join(props.DefaultConjunction == esConjunction.Or ? " OR " : " AND ", conds));
            }
            if (groupBy.Count > 0)
            {
                List<string> cols = new List<string>();
                foreach (esQueryItem g in groupBy) cols.Add(g.ToSql(b, false));
                sql.Append(" GROUP BY " + string.Join(", ", cols));
            }
            if (orderByItems.Count > 0)
            {
                List<string> cols = new List<string>();
                foreach (esOrderByItem o in orderByItems)
                {
                    // An alias of the select list is ordered by its name.
                    string expr = o.Item.Alias == null && select.Exists(s => s.Alias != null && s.Alias == o.Item.ColumnName)
                        ? esSqlBuilder.Quote(o.Item.ColumnName) : o.Item.ToSql(b, false);
                    cols.Add(expr + (o.Direction == esOrderByDirection.Descending ? " DESC" : " ASC"));
                }
                sql.Append(" ORDER BY " + string.Join(", ", cols));
            }
            return sql.ToString();
        }
    }
}
