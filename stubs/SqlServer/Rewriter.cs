// SQL Server stand-in: writes a parsed T-SQL statement back as SQLite text, changing only what SQLite does otherwise.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    /// <summary>What the rewriting needs from the session: the current database and the attached ones.</summary>
    interface IRewriteContext
    {
        string Database { get; }
        bool InTransaction { get; }
        /// <summary>The name under which another database is reachable (attached on demand).</summary>
        string Attach(string database);
        /// <summary>Whether a column of that name is declared date or datetime in the current or an attached database.</summary>
        bool IsDateColumn(string column);
        /// <summary>Whether that table or view of the current database has a column of that name.</summary>
        bool HasColumn(string table, string column);
    }

    class Rewriter
    {
        readonly IList<TSqlParserToken> tokens;
        readonly IRewriteContext ctx;
        readonly Dictionary<int, List<TSqlFragment>> starts = new Dictionary<int, List<TSqlFragment>>();
        readonly HashSet<TSqlFragment> active = new HashSet<TSqlFragment>();
        readonly HashSet<TSqlFragment> bareColumns = new HashSet<TSqlFragment>();
        readonly HashSet<TSqlFragment> dateLiterals = new HashSet<TSqlFragment>();
        /// <summary>Bare columns of a JOIN's ON clause with the one joined table (alias) that holds them.</summary>
        readonly Dictionary<TSqlFragment, string> onColumns = new Dictionary<TSqlFragment, string>();
        /// <summary>Variables assigned by `SELECT @v = …` while rendering, in select-list order.</summary>
        public List<string> Assigned = new List<string>();

        static readonly HashSet<string> Renamed = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "isnull", "scope_identity", "datepart", "dateadd", "datediff", "datename", "left", "right", "ident_current", "count_big", "substring" };
        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "substring", "left", "right", "ltrim", "rtrim", "upper", "lower", "replace", "stuff", "replicate", "space", "str", "char", "nchar", "html2texto", "datename" };

        public Rewriter(TSqlFragment root, IRewriteContext ctx)
        {
            tokens = root.ScriptTokenStream;
            this.ctx = ctx;
            root.Accept(new Collector(this));
        }

        void Add(TSqlFragment f)
        {
            if (f == null || f.FirstTokenIndex < 0) return;
            if (!starts.TryGetValue(f.FirstTokenIndex, out var l)) starts[f.FirstTokenIndex] = l = new List<TSqlFragment>();
            l.Add(f);
        }

        class Collector : TSqlFragmentVisitor
        {
            readonly Rewriter r;
            public Collector(Rewriter r) { this.r = r; }
            public override void Visit(SchemaObjectName n) { if (n.SchemaIdentifier != null || n.DatabaseIdentifier != null) r.Add(n); }
            public override void Visit(ColumnReferenceExpression n) { if (n.MultiPartIdentifier != null && n.MultiPartIdentifier.Count >= 3) r.Add(n); }
            public override void Visit(QuerySpecification n) { if (n.TopRowFilter != null || n.ForClause is XmlForClause) r.Add(n); }
            public override void Visit(FunctionCall n) { if (Renamed.Contains(n.FunctionName.Value) || n.CallTarget != null) r.Add(n); }
            public override void Visit(ConvertCall n) => r.Add(n);
            public override void Visit(LeftFunctionCall n) => r.Add(n);
            public override void Visit(OdbcFunctionCall n) => r.Add(n);
            public override void Visit(RightFunctionCall n) => r.Add(n);
            public override void Visit(CastCall n) => r.Add(n);
            public override void Visit(TryConvertCall n) => r.Add(n);
            public override void Visit(TryCastCall n) => r.Add(n);
            public override void Visit(BinaryExpression n) { if (n.BinaryExpressionType == BinaryExpressionType.Add) r.Add(n); }
            public override void Visit(GlobalVariableExpression n) => r.Add(n);
            public override void Visit(InsertSpecification n) { if (n.OutputClause != null) r.Add(n); }
            public override void Visit(UpdateSpecification n) { if (n.OutputClause != null || n.FromClause != null) r.Add(n); }
            public override void Visit(SelectStarExpression n) { if (n.Qualifier != null && n.Qualifier.Count >= 2) r.Add(n); }
            public override void Visit(DeleteSpecification n) { if (n.OutputClause != null) r.Add(n); }
            public override void Visit(SelectSetVariable n) => r.Add(n);
            public override void Visit(QualifiedJoin n) => r.OnClause(n);
            // a dd/MM/yyyy literal compared with a date column is a date, as SQL Server converts it
            public override void Visit(BooleanComparisonExpression n) { r.DateOperand(n.FirstExpression, n.SecondExpression); r.DateOperand(n.SecondExpression, n.FirstExpression); r.NumberOperand(n.FirstExpression, n.SecondExpression); r.NumberOperand(n.SecondExpression, n.FirstExpression); }
            public override void Visit(BooleanTernaryExpression n) { r.DateOperand(n.SecondExpression, n.FirstExpression); r.DateOperand(n.ThirdExpression, n.FirstExpression); }
            public override void Visit(AssignmentSetClause n)
            {
                if (n.Column != null && n.Column.MultiPartIdentifier != null && n.Column.MultiPartIdentifier.Count >= 2) { r.bareColumns.Add(n.Column); r.Add(n.Column); }
            }
        }

        // SQL Server resolves a bare column of an ON clause among the tables of that join only; SQLite looks at the
        // whole FROM list, where a table joined twice makes it ambiguous: such a column is written with its table.
        void OnClause(QualifiedJoin join)
        {
            var tables = new List<NamedTableReference>();
            void Tables(TableReference t)
            {
                if (t is NamedTableReference nt) tables.Add(nt);
                else if (t is JoinTableReference j) { Tables(j.FirstTableReference); Tables(j.SecondTableReference); }
                else if (t is JoinParenthesisTableReference p) Tables(p.Join);
            }
            Tables(join.FirstTableReference); Tables(join.SecondTableReference);
            var columns = new List<ColumnReferenceExpression>();
            join.SearchCondition?.Accept(new BareColumns(columns));
            foreach (var c in columns)
            {
                string name = c.MultiPartIdentifier.Identifiers[0].Value;
                var holders = tables.Where(t => t.SchemaObject.DatabaseIdentifier == null && ctx.HasColumn(t.SchemaObject.BaseIdentifier.Value, name)).ToList();
                if (holders.Count != 1) continue;
                onColumns[c] = holders[0].Alias != null ? Q(holders[0].Alias) : Q(holders[0].SchemaObject.BaseIdentifier);
                Add(c);
            }
        }

        class BareColumns : TSqlFragmentVisitor
        {
            readonly List<ColumnReferenceExpression> found;
            public BareColumns(List<ColumnReferenceExpression> found) { this.found = found; }
            public override void Visit(ColumnReferenceExpression n) { if (n.ColumnType == ColumnType.Regular && n.MultiPartIdentifier != null && n.MultiPartIdentifier.Count == 1) found.Add(n); }
            public override void ExplicitVisit(ScalarSubquery n) { }
        }

        void DateOperand(ScalarExpression literal, ScalarExpression other)
        {
            if (literal is StringLiteral && IsDate(other)) { dateLiterals.Add(literal); Add(literal); }
        }

        // a text parameter or literal compared with a number cast is that number, as SQL Server converts it
        // (SQLite puts every number before every text)
        readonly Dictionary<TSqlFragment, string> numberOperands = new Dictionary<TSqlFragment, string>();
        void NumberOperand(ScalarExpression text, ScalarExpression other)
        {
            string t = other is CastCall c ? TypeText(c.DataType) : other is ConvertCall v ? TypeText(v.DataType) : "";
            if ((text is VariableReference || text is StringLiteral) && (t.EndsWith("int") || t.StartsWith("decimal") || t.StartsWith("numeric"))) { numberOperands[text] = t; Add(text); }
        }

        bool IsDate(ScalarExpression e)
        {
            switch (e)
            {
                case ColumnReferenceExpression c: return c.MultiPartIdentifier != null && ctx.IsDateColumn(c.MultiPartIdentifier.Identifiers.Last().Value);
                case ConvertCall cv: return TypeText(cv.DataType).Contains("date");
                case CastCall cc: return TypeText(cc.DataType).Contains("date");
                case ParenthesisExpression p: return IsDate(p.Expression);
                case FunctionCall f: return f.FunctionName.Value.Equals("getdate", StringComparison.OrdinalIgnoreCase) || f.FunctionName.Value.Equals("dateadd", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        public string Render(TSqlFragment f)
        {
            if (f == null) return "";
            if (starts.TryGetValue(f.FirstTokenIndex, out var l) && l.Contains(f) && !active.Contains(f)) return Apply(f);
            return RenderRange(f.FirstTokenIndex, f.LastTokenIndex);
        }

        public string RenderRange(int a, int b)
        {
            var sb = new StringBuilder();
            for (int i = a; i <= b; i++)
            {
                if (starts.TryGetValue(i, out var l))
                {
                    TSqlFragment best = null;
                    foreach (var n in l)
                        if (!active.Contains(n) && n.LastTokenIndex <= b && (best == null || n.LastTokenIndex > best.LastTokenIndex)) best = n;
                    if (best != null) { Join(sb, Apply(best)); i = best.LastTokenIndex; continue; }
                }
                Join(sb, Token(i));
            }
            return sb.ToString();
        }

        // two tokens SQL Server reads apart with nothing between them ("cliente_id=1and") stay apart
        static void Join(StringBuilder sb, string piece)
        {
            if (sb.Length > 0 && piece.Length > 0 && (char.IsLetterOrDigit(sb[sb.Length - 1]) || sb[sb.Length - 1] == '_') && (char.IsLetterOrDigit(piece[0]) || piece[0] == '_')) sb.Append(' ');
            sb.Append(piece);
        }

        string Token(int i)
        {
            var t = tokens[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.UnicodeStringLiteral:
                case TSqlTokenType.AsciiStringLiteral:
                    {
                        return t.TokenType == TSqlTokenType.UnicodeStringLiteral ? t.Text.Substring(1) : t.Text;
                    }
                case TSqlTokenType.Identifier:
                case TSqlTokenType.QuotedIdentifier:
                    {
                        int p = i - 1;
                        while (p >= 0 && (tokens[p].TokenType == TSqlTokenType.WhiteSpace)) p--;
                        if (p >= 0 && tokens[p].TokenType == TSqlTokenType.Collate)
                            return t.Text.IndexOf("_CS", StringComparison.OrdinalIgnoreCase) >= 0 || t.Text.IndexOf("_BIN", StringComparison.OrdinalIgnoreCase) >= 0 ? "BINARY" : "NOCASE";
                        return t.Text;
                    }
            }
            return t.Text;
        }

        string Apply(TSqlFragment n)
        {
            active.Add(n);
            try { return Rule(n); }
            finally { active.Remove(n); }
        }

        string Default(TSqlFragment n) => RenderRange(n.FirstTokenIndex, n.LastTokenIndex);
        static string Q(Identifier id) => "[" + id.Value + "]";

        string Rule(TSqlFragment n)
        {
            switch (n)
            {
                case ScalarExpression e when numberOperands.ContainsKey(e): return "tsql_convert('" + numberOperands[e] + "', " + Default(e) + ", NULL)";
                case SchemaObjectName s: return TableName(s);
                case StringLiteral lit:
                    {
                        var date = Values.DateLiteral(lit.Value);
                        return date != null ? "'" + date + "'" : Default(n);
                    }
                case ColumnReferenceExpression c when onColumns.ContainsKey(c):
                    return onColumns[c] + "." + Q(c.MultiPartIdentifier.Identifiers[0]);
                case ColumnReferenceExpression c when bareColumns.Contains(c):
                    return Q(c.MultiPartIdentifier.Identifiers.Last());
                case ColumnReferenceExpression c:
                    {
                        var ids = c.MultiPartIdentifier.Identifiers;
                        string col = Q(ids[ids.Count - 1]), table = Q(ids[ids.Count - 2]);
                        if (ids.Count >= 4 && !ids[ids.Count - 4].Value.Equals(ctx.Database, StringComparison.OrdinalIgnoreCase))
                            return "[" + ctx.Attach(ids[ids.Count - 4].Value) + "]." + table + "." + col;
                        return table + "." + col;
                    }
                case QuerySpecification q: return Query(q);
                case FunctionCall f: return Function(f);
                case OdbcFunctionCall o:
                    // { fn NOW() } and the other ODBC escapes: NOW is the current date and time.
                    return o.Name.Value.Equals("now", StringComparison.OrdinalIgnoreCase) ? "getdate()" : o.Name.Value + "(" + string.Join(", ", o.Parameters.Select(Render)) + ")";
                case LeftFunctionCall lf: return "substr(" + Render(lf.Parameters[0]) + ", 1, " + Render(lf.Parameters[1]) + ")";
                case RightFunctionCall rf: return "tsql_right(" + Render(rf.Parameters[0]) + ", " + Render(rf.Parameters[1]) + ")";
                case ConvertCall cv: return "tsql_convert('" + TypeText(cv.DataType) + "', " + Render(cv.Parameter) + ", " + (cv.Style != null ? Render(cv.Style) : "NULL") + ")";
                case TryConvertCall tc: return "tsql_convert('" + TypeText(tc.DataType) + "', " + Render(tc.Parameter) + ", " + (tc.Style != null ? Render(tc.Style) : "NULL") + ")";
                case CastCall cc: return "tsql_convert('" + TypeText(cc.DataType) + "', " + Render(cc.Parameter) + ", NULL)";
                case TryCastCall tcc: return "tsql_convert('" + TypeText(tcc.DataType) + "', " + Render(tcc.Parameter) + ", NULL)";
                case BinaryExpression b:
                    if (IsString(b.FirstExpression) || IsString(b.SecondExpression))
                        return "(" + Render(b.FirstExpression) + " || " + Render(b.SecondExpression) + ")";
                    return "tsql_add(" + Render(b.FirstExpression) + ", " + Render(b.SecondExpression) + ")";
                case GlobalVariableExpression g:
                    switch (g.Name.ToUpperInvariant())
                    {
                        case "@@IDENTITY": return "last_insert_rowid()";
                        // changes() counts only the rows changed by the last INSERT, UPDATE or
                        // DELETE. SQL Server's @@ROWCOUNT also counts the rows a SELECT returned.
                        case "@@ROWCOUNT": return "changes()";
                        // This gives only 0 or 1, whereas SQL Server's @@TRANCOUNT counts each
                        // nested BEGIN TRANSACTION.
                        case "@@TRANCOUNT": return ctx.InTransaction ? "1" : "0";
                        // @@ERROR is always 0 here, where SQL Server gives the error number of the
                        // last statement.
                        case "@@ERROR": return "0";
                        // Every session gets the same fixed id, unlike SQL Server, where each
                        // session has its own @@SPID.
                        case "@@SPID": return "51";
                        case "@@VERSION": return "'Microsoft SQL Server (galriVik stand-in on SQLite)'";
                        case "@@SERVERNAME": return "'localhost'";
                    }
                    return Default(n);
                case InsertSpecification ins: return WithOutput(ins, ins.OutputClause);
                case UpdateSpecification upd when upd.FromClause != null: return UpdateFrom(upd);
                case UpdateSpecification upd: return WithOutput(upd, upd.OutputClause);
                case SelectStarExpression star: return Q(star.Qualifier.Identifiers.Last()) + ".*";
                case DeleteSpecification del: return WithOutput(del, del.OutputClause);
                case SelectSetVariable sv:
                    Assigned.Add(sv.Variable.Name);
                    return Render(sv.Expression);
            }
            return Default(n);
        }

        string TableName(SchemaObjectName s)
        {
            string schema = s.SchemaIdentifier?.Value, db = s.DatabaseIdentifier?.Value, name = s.BaseIdentifier.Value;
            if (schema != null && schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) return "[INFORMATION_SCHEMA_" + name.ToUpperInvariant() + "]";
            if (schema != null && schema.Equals("sys", StringComparison.OrdinalIgnoreCase)) return "[sys_" + name.ToLowerInvariant() + "]";
            if (db != null && !db.Equals(ctx.Database, StringComparison.OrdinalIgnoreCase)) return "[" + ctx.Attach(db) + "]." + Q(s.BaseIdentifier);
            return Q(s.BaseIdentifier);
        }

        string Query(QuerySpecification q)
        {
            if (q.ForClause is XmlForClause)
            {
                // STUFF((SELECT ',' + x FROM … FOR XML PATH('')), 1, 1, ''): the rows' text joined.
                int forTok = q.ForClause.FirstTokenIndex;
                while (forTok > q.FirstTokenIndex && tokens[forTok].TokenType != TSqlTokenType.For) forTok--;
                var el = q.SelectElements.Count == 1 ? q.SelectElements[0] as SelectScalarExpression : null;
                string expr = el != null ? Render(el.Expression) : "NULL";
                if (q.FromClause == null) return "SELECT " + expr;
                // The rows' text is joined as it stands, whereas SQL Server's FOR XML PATH('')
                // writes characters such as & and < as XML entities. A select list of more than
                // one element yields NULL values here, not the XML elements SQL Server builds.
                return "SELECT group_concat(v, '') FROM (SELECT " + expr + " AS v " + RenderRange(q.FromClause.FirstTokenIndex, forTok - 1) + ")";
            }
            var top = q.TopRowFilter;
            string text = RenderRange(q.FirstTokenIndex, top.FirstTokenIndex - 1) + RenderRange(top.LastTokenIndex + 1, q.LastTokenIndex);
            // TOP n PERCENT is dropped and all rows come back, unlike SQL Server, which returns
            // only that share of the rows.
            if (top.Percent) return text;
            return text + " LIMIT " + Render(top.Expression);
        }

        string Function(FunctionCall f)
        {
            string name = f.FunctionName.Value.ToLowerInvariant();
            var args = f.Parameters.Select(Render).ToList();
            switch (name)
            {
                case "isnull": return "ifnull(" + string.Join(", ", args) + ")";
                case "scope_identity": return "last_insert_rowid()";
                case "count_big": return Default(f).Replace(f.FunctionName.Value, "count");
                case "substring": return "substr(" + string.Join(", ", args) + ")";
                case "left": return "substr(" + args[0] + ", 1, " + args[1] + ")";
                case "right": return "tsql_right(" + args[0] + ", " + args[1] + ")";
                case "ident_current": return "(SELECT seq FROM sqlite_sequence WHERE name = " + args[0] + ")";
                case "datepart": case "dateadd": case "datediff": case "datename":
                    {
                        string part = f.Parameters[0] is StringLiteral ? args[0] : "'" + RenderRange(f.Parameters[0].FirstTokenIndex, f.Parameters[0].LastTokenIndex).Trim('[', ']', ' ') + "'";
                        return name + "(" + part + (args.Count > 1 ? ", " + string.Join(", ", args.Skip(1)) : "") + ")";
                    }
            }
            // dbo.f(x): a user function, registered under its own name.
            return f.FunctionName.Value + "(" + string.Join(", ", args) + ")";
        }

        /// <summary>
        /// UPDATE t SET … FROM t JOIN … WHERE c: SQLite will not have the target in its FROM, so the target gets
        /// its own name and is tied to the FROM's row by rowid.
        /// </summary>
        string UpdateFrom(UpdateSpecification u)
        {
            if (!(u.Target is NamedTableReference target)) return Default(u);
            string name = target.SchemaObject.BaseIdentifier.Value;
            NamedTableReference found = null;
            u.FromClause.Accept(new TableFinder(t =>
            {
                if (found == null && (t.Alias != null ? t.Alias.Value : t.SchemaObject.BaseIdentifier.Value).Equals(name, StringComparison.OrdinalIgnoreCase)) found = t;
            }));
            if (found == null) return Default(u);
            string reference = found.Alias != null ? found.Alias.Value : found.SchemaObject.BaseIdentifier.Value;
            var first = u.SetClauses[0]; var last = u.SetClauses[u.SetClauses.Count - 1];
            return "UPDATE " + Render(found.SchemaObject) + " AS [__upd] SET " + RenderRange(first.FirstTokenIndex, last.LastTokenIndex)
                + " " + Render(u.FromClause) + " WHERE [__upd].rowid = [" + reference + "].rowid"
                + (u.WhereClause != null ? " AND (" + Render(u.WhereClause.SearchCondition) + ")" : "");
        }

        class TableFinder : TSqlFragmentVisitor
        {
            readonly Action<NamedTableReference> found;
            public TableFinder(Action<NamedTableReference> found) { this.found = found; }
            public override void Visit(NamedTableReference n) => found(n);
        }

        string WithOutput(TSqlFragment spec, OutputClause oc)
        {
            // INSERT … OUTPUT INSERTED.x VALUES …  →  INSERT … VALUES … RETURNING x
            var cols = oc.SelectColumns.Select(e =>
            {
                if (e is SelectStarExpression) return "*";
                // The INSERTED or DELETED prefix is dropped, and SQLite's RETURNING gives the
                // values after the change. So DELETED.x in an UPDATE's OUTPUT yields the new value
                // here, where SQL Server yields the old one.
                if (e is SelectScalarExpression se && se.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null)
                    return Q(cr.MultiPartIdentifier.Identifiers.Last()) + (se.ColumnName != null ? " AS [" + se.ColumnName.Value + "]" : "");
                return Render(e);
            });
            return RenderRange(spec.FirstTokenIndex, oc.FirstTokenIndex - 1) + RenderRange(oc.LastTokenIndex + 1, spec.LastTokenIndex)
                + " RETURNING " + string.Join(", ", cols);
        }

        /// <summary>The T-SQL type name, lower case, with its length or precision: nvarchar(50), decimal(18,2).</summary>
        public static string TypeText(DataTypeReference t, bool forSqlite = false)
        {
            if (t is SqlDataTypeReference s)
            {
                string name = s.SqlDataTypeOption.ToString().ToLowerInvariant();
                if (s.Parameters.Count == 0) return name;
                return name + "(" + string.Join(",", s.Parameters.Select(p => p is MaxLiteral ? (forSqlite ? MaxLength : "max") : p.Value)) + ")";
            }
            return t.Name.BaseIdentifier.Value.ToLowerInvariant();
        }

        static bool IsCharType(DataTypeReference t)
        {
            string n = TypeText(t);
            return n.Contains("char") || n.Contains("text") || n == "sysname";
        }

        /// <summary>How (max) is declared in SQLite, which takes only numbers there.</summary>
        public const string MaxLength = "2147483647";

        bool IsString(ScalarExpression e)
        {
            switch (e)
            {
                case StringLiteral _: case LeftFunctionCall _: case RightFunctionCall _: return true;
                case CastCall c: return IsCharType(c.DataType);
                case ConvertCall c: return IsCharType(c.DataType);
                case ParenthesisExpression p: return IsString(p.Expression);
                case BinaryExpression b: return b.BinaryExpressionType == BinaryExpressionType.Add && (IsString(b.FirstExpression) || IsString(b.SecondExpression));
                case FunctionCall f:
                    if (StringFunctions.Contains(f.FunctionName.Value)) return true;
                    if (f.FunctionName.Value.Equals("isnull", StringComparison.OrdinalIgnoreCase) || f.FunctionName.Value.Equals("coalesce", StringComparison.OrdinalIgnoreCase))
                        return f.Parameters.Any(IsString);
                    return false;
                case CoalesceExpression co: return co.Expressions.Any(IsString);
                case SearchedCaseExpression sc: return sc.WhenClauses.Any(w => IsString(w.ThenExpression)) || (sc.ElseExpression != null && IsString(sc.ElseExpression));
                case SimpleCaseExpression sc: return sc.WhenClauses.Any(w => IsString(w.ThenExpression)) || (sc.ElseExpression != null && IsString(sc.ElseExpression));
            }
            return false;
        }
    }
}
