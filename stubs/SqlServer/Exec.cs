// SQL Server stand-in: running T-SQL statements (parsed by ScriptDom) on the session's SQLite connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    class ExecContext
    {
        public bool InProc;
        public Dictionary<string, Var> Vars;
        public bool Returned;
        public int ReturnStatus;
    }

    partial class Session
    {
        static TSqlScript Parse(string sql)
        {
            var parser = new TSql160Parser(true);
            var f = parser.Parse(new StringReader(sql), out IList<ParseError> errors);
            if (errors.Count > 0) throw new SqlError("Incorrect syntax: " + errors[0].Message + " (line " + errors[0].Line + ")", 102);
            return (TSqlScript)f;
        }

        void ExecText(string sql, ExecContext ctx)
        {
            var script = Parse(sql);
            var rw = new Rewriter(script, this);
            foreach (var batch in script.Batches)
                foreach (var s in batch.Statements)
                {
                    if (ctx.Returned) return;
                    Exec(s, rw, ctx);
                }
        }

        byte DoneToken(ExecContext ctx) => ctx.InProc ? (byte)0xFF : (byte)0xFD;

        object Scalar(string sql, ExecContext ctx)
        {
            var r = Store.Run(conn, sql, ctx.Vars);
            return r.Rows.Count > 0 ? r.Rows[0][0] : null;
        }

        void SetVar(ExecContext ctx, string name, object value)
        {
            if (ctx.Vars.TryGetValue(name, out var v)) v.Value = value;
            else ctx.Vars[name] = new Var { Value = value };
        }

        void Exec(TSqlStatement s, Rewriter rw, ExecContext ctx)
        {
            switch (s)
            {
                case PredicateSetStatement p:
                    if ((p.Options & SetOptions.NoCount) != 0) nocount = p.IsOn;
                    if ((p.Options & SetOptions.FmtOnly) != 0) fmtonly = p.IsOn;
                    return;
                // These statements are accepted and do nothing here, while SQL Server acts on
                // them: PRINT sends its message to the client, and CREATE FUNCTION, CREATE LOGIN
                // or CREATE USER create the object.
                case SetOnOffStatement _: case SetCommandStatement _: case SetTransactionIsolationLevelStatement _:
                case PrintStatement _: case CreateFunctionStatement _: case AlterFunctionStatement _: case KillStatement _:
                case AlterDatabaseStatement _: case CreateLoginStatement _: case CreateUserStatement _:
                    return;
                case SetVariableStatement sv:
                    {
                        string e = rw.Render(sv.Expression);
                        if (sv.AssignmentKind == AssignmentKind.AddEquals) e = "tsql_add(" + sv.Variable.Name + ", " + e + ")";
                        SetVar(ctx, sv.Variable.Name, Scalar("SELECT " + e, ctx));
                        return;
                    }
                case DeclareVariableStatement d:
                    foreach (var el in d.Declarations)
                        ctx.Vars[el.VariableName.Value] = new Var { Value = el.Value != null ? Scalar("SELECT " + rw.Render(el.Value), ctx) : null };
                    return;
                case IfStatement i:
                    if (Convert.ToInt64(Scalar("SELECT CASE WHEN " + rw.Render(i.Predicate) + " THEN 1 ELSE 0 END", ctx)) == 1) Exec(i.ThenStatement, rw, ctx);
                    else if (i.ElseStatement != null) Exec(i.ElseStatement, rw, ctx);
                    return;
                case WhileStatement wh:
                    // The loop stops after a million passes even if the condition still holds; SQL
                    // Server puts no such limit on WHILE.
                    for (int n = 0; n < 1000000 && !ctx.Returned && Convert.ToInt64(Scalar("SELECT CASE WHEN " + rw.Render(wh.Predicate) + " THEN 1 ELSE 0 END", ctx)) == 1; n++)
                        Exec(wh.Statement, rw, ctx);
                    return;
                case BeginEndBlockStatement be:
                    foreach (var st in be.StatementList.Statements) { if (ctx.Returned) return; Exec(st, rw, ctx); }
                    return;
                case RaiseErrorStatement re:
                    // Only the message argument is read, and the error always has number 50000;
                    // SQL Server fills in the printf-style arguments and, for severity 10 or
                    // lower, sends an informational message instead of raising an error.
                    throw new SqlError(Values.ToText(Scalar("SELECT " + rw.Render(re.FirstParameter), ctx)), 50000);
                // The error number given to THROW is not read, so every such error has number
                // 50000, where SQL Server reports the number THROW names.
                case ThrowStatement th when th.Message != null:
                    throw new SqlError(Values.ToText(Scalar("SELECT " + rw.Render(th.Message), ctx)), 50000);
                case ReturnStatement ret:
                    ctx.ReturnStatus = ret.Expression != null ? Convert.ToInt32(Scalar("SELECT " + rw.Render(ret.Expression), ctx)) : 0;
                    ctx.Returned = true;
                    return;
                case BeginTransactionStatement _: BeginTran(); return;
                case CommitTransactionStatement _: CommitTran(); return;
                case RollbackTransactionStatement _: RollbackTran(); return;
                case UseStatement u: Use(u.DatabaseName.Value); return;
                case ExecuteStatement ex: ExecFromText(ex, rw, ctx); return;
                case ProcedureStatementBody p:
                    SaveObject(p.ProcedureReference.Name.BaseIdentifier.Value, "P", Text(p));
                    return;
                case ViewStatementBody v: CreateView(v, rw); dateColumns = null; tableColumns.Clear(); return;
                case CreateTableStatement ct: Store.Exec(conn, CreateTable(ct, rw)); dateColumns = null; tableColumns.Clear(); Done(ctx, 0, 0, false); return;
                case DropDatabaseStatement dd:
                    foreach (var db in dd.Databases) DropDatabase(db.Value);
                    return;
                case BackupDatabaseStatement bk: Backup(bk, ctx); return;
                case RestoreStatement rs: Restore(rs, ctx); return;
            }

            crossDb = false;
            string sql = rw.Render(s);
            if (s is SelectStatement sel && sel.QueryExpression is QuerySpecification q && q.SelectElements.Any(e => e is SelectSetVariable))
            {
                rw.Assigned.Clear();
                sql = rw.Render(s);
                var names = rw.Assigned.ToList();
                var res = Store.Run(conn, sql, ctx.Vars);
                if (res.Rows.Count > 0)
                {
                    var last = res.Rows[res.Rows.Count - 1];
                    for (int k = 0; k < names.Count && k < last.Length; k++) SetVar(ctx, names[k], last[k]);
                }
                Done(ctx, 0xC1, res.Rows.Count, true);
                return;
            }
            if (fmtonly && !(s is SelectStatement)) return;
            var result = Store.Run(conn, sql, ctx.Vars);
            if (!result.IsQuery && result.Changes >= 0) Wrote();
            if (result.IsQuery)
            {
                // SQL Server gives no name to an expression without an alias (SQLite names it after its text)
                var spec = (s as SelectStatement)?.QueryExpression;
                while (spec is BinaryQueryExpression bq) spec = bq.FirstQueryExpression;
                if (spec is QuerySpecification qs)
                    for (int k = 0; k < qs.SelectElements.Count && k < result.Names.Count && !(qs.SelectElements[k] is SelectStarExpression); k++)
                        if (qs.SelectElements[k] is SelectScalarExpression se && se.ColumnName == null && !(se.Expression is ColumnReferenceExpression)) result.Names[k] = "";
                SendResult(result, ctx);
            }
            else if (result.Changes >= 0)
                Done(ctx, (ushort)(s is InsertStatement ? 0xC3 : s is DeleteStatement ? 0xC4 : s is UpdateStatement ? 0xC5 : 0), result.Changes, s is InsertStatement || s is UpdateStatement || s is DeleteStatement);
        }

        void Done(ExecContext ctx, ushort cmd, long rows, bool count)
        {
            w.Done(DoneToken(ctx), (ushort)(TdsWriter.DONE_MORE | (count && !nocount ? TdsWriter.DONE_COUNT : 0)), cmd, count ? rows : 0);
        }

        string Text(TSqlFragment f)
        {
            var sb = new StringBuilder();
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
            return sb.ToString();
        }

        void SaveObject(string name, string type, string definition)
        {
            var v = Vars();
            v["@n"] = new Var { Value = name }; v["@t"] = new Var { Value = type }; v["@d"] = new Var { Value = definition };
            Store.Run(conn, "INSERT OR REPLACE INTO __tsql_objects (name, type, definition) VALUES (@n, @t, @d)", v);
        }

        void CreateView(ViewStatementBody v, Rewriter rw)
        {
            string name = v.SchemaObjectName.BaseIdentifier.Value;
            crossDb = false;
            string select = rw.Render(v.SelectStatement);
            string cols = v.Columns.Count > 0 ? " (" + string.Join(", ", v.Columns.Select(c => "[" + c.Value + "]")) + ")" : "";
            Store.Exec(conn, "DROP VIEW IF EXISTS [" + name + "]");
            if (crossDb)
            {
                // SQLite keeps a view over another database only as a TEMP view: kept here, made again on each connection.
                string ddl = "CREATE TEMP VIEW IF NOT EXISTS [" + name + "]" + cols + " AS " + select;
                Store.Exec(conn, "DROP VIEW IF EXISTS temp.[" + name + "]");
                Store.Exec(conn, ddl);
                SaveObject(name, "V", ddl);
            }
            else Store.Exec(conn, "CREATE VIEW [" + name + "]" + cols + " AS " + select);
        }

        static readonly string[] TextTypes = { "char", "text", "sysname", "xml" };

        /// <summary>CREATE TABLE in SQLite's words, keeping the T-SQL type names as the declared types (results are typed by them).</summary>
        string CreateTable(CreateTableStatement ct, Rewriter rw)
        {
            var def = ct.Definition;
            var identity = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
            var parts = new List<string>();
            foreach (var c in def.ColumnDefinitions)
            {
                string col = "[" + c.ColumnIdentifier.Value + "] ";
                if (c.ComputedColumnExpression != null) { parts.Add(col + "GENERATED ALWAYS AS (" + rw.Render(c.ComputedColumnExpression) + ") VIRTUAL"); continue; }
                // The identity column becomes the SQLite rowid key, so its seed and increment are
                // not read (numbering starts at 1 and steps by 1), and it is made the primary key,
                // which IDENTITY alone does not do in SQL Server.
                if (c == identity) { parts.Add(col + "INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
                string type = Rewriter.TypeText(c.DataType, true);
                // exact numerics get SQLite's REAL affinity, so that a stored 10.00 * 21 / 100 is 2.1 as in SQL Server, not the integer 2
                col += (System.Text.RegularExpressions.Regex.IsMatch(type, @"^(decimal|numeric|money|smallmoney)\b") ? "real " : "") + type;
                // Only NULL, NOT NULL, PRIMARY KEY and UNIQUE are carried over; CHECK and FOREIGN
                // KEY constraints, column or table level, are dropped, so rows SQL Server would
                // reject are stored.
                foreach (var k in c.Constraints)
                {
                    if (k is NullableConstraintDefinition n) col += n.Nullable ? " NULL" : " NOT NULL";
                    else if (k is UniqueConstraintDefinition u) col += u.IsPrimaryKey && identity == null ? " PRIMARY KEY" : " UNIQUE";
                }
                if (c.DefaultConstraint != null) col += " DEFAULT (" + rw.Render(c.DefaultConstraint.Expression) + ")";
                else if (type == "timestamp" || type == "rowversion") col += " DEFAULT (randomblob(8))";
                if (TextTypes.Any(t => type.Contains(t))) col += " COLLATE NOCASE";
                parts.Add(col);
            }
            foreach (var k in def.TableConstraints)
            {
                if (!(k is UniqueConstraintDefinition u)) continue;
                var cols = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                if (identity != null && cols.Count == 1 && cols[0].Equals(identity.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase)) continue;
                parts.Add((u.IsPrimaryKey && identity == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols.Select(c => "[" + c + "]")) + ")");
            }
            string table = ct.SchemaObjectName.BaseIdentifier.Value;
            var sql = new StringBuilder("CREATE TABLE [" + table + "] (" + string.Join(", ", parts) + ");");
            // Dates are kept as sortable text: one written as the code writes them (dd/MM/yyyy) is turned into that form.
            foreach (var c in def.ColumnDefinitions.Where(c => c.DataType != null && c.ComputedColumnExpression == null && Rewriter.TypeText(c.DataType).Contains("date")))
            {
                string col = c.ColumnIdentifier.Value;
                string when = " WHEN typeof(NEW.[" + col + "]) = 'text' AND NEW.[" + col + "] NOT GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9].[0-9][0-9][0-9]'"
                    + " BEGIN UPDATE [" + table + "] SET [" + col + "] = tsql_convert('datetime', NEW.[" + col + "], NULL) WHERE rowid = NEW.rowid; END;";
                sql.Append("CREATE TRIGGER [" + table + "__" + col + "_i] AFTER INSERT ON [" + table + "]" + when);
                sql.Append("CREATE TRIGGER [" + table + "__" + col + "_u] AFTER UPDATE OF [" + col + "] ON [" + table + "]" + when);
            }
            return sql.ToString();
        }

        // ---------------- results ----------------

        void SendResult(Result r, ExecContext ctx)
        {
            var types = new List<TdsType>();
            for (int i = 0; i < r.Names.Count; i++) types.Add(Typing.For(r.DeclTypes[i], r.Rows, i));
            w.ColMetadata(r.Names, types);
            if (!fmtonly) foreach (var row in r.Rows) w.Row(types, row);
            // DONE_COUNT is set whatever SET NOCOUNT says, whereas SQL Server leaves it off for a
            // SELECT too while NOCOUNT is on.
            w.Done(DoneToken(ctx), (ushort)(TdsWriter.DONE_MORE | TdsWriter.DONE_COUNT), 0xC1, fmtonly ? 0 : r.Rows.Count);
        }

        // ---------------- procedures ----------------

        static readonly HashSet<string> SystemProcedures = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "sp_attach_db", "sp_detach_db", "sp_changedbowner", "sp_addlogin", "sp_password", "sp_droplogin", "sp_adduser", "sp_dropuser", "sp_addrolemember" };

        static string BareName(string name)
        {
            var p = name.Split('.');
            return p[p.Length - 1].Trim('[', ']', ' ');
        }

        /// <summary>Runs a procedure kept by CREATE PROCEDURE with the given arguments; output arguments get the values back.</summary>
        int ExecProcedure(string name, List<(string Name, Var Var)> args, ExecContext caller)
        {
            string proc = BareName(name);
            // These system procedures return 0 without doing anything; on SQL Server they attach
            // or detach databases and manage logins, users and roles.
            if (SystemProcedures.Contains(proc)) return 0;
            var v = Vars(); v["@n"] = new Var { Value = proc };
            var text = Store.Run(conn, "SELECT definition FROM __tsql_objects WHERE name = @n AND type = 'P'", v).Rows.FirstOrDefault()?[0] as string;
            if (text == null) throw new SqlError("Could not find stored procedure '" + proc + "'.", 2812);
            var script = Parse(text);
            var body = script.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().First();
            var rw = new Rewriter(script, this);
            var ctx = new ExecContext { InProc = true, Vars = Vars() };
            bool savedNocount = nocount;
            var bound = new List<(Var Arg, string Local)>();
            int pos = 0;
            foreach (var p in body.Parameters)
            {
                string pn = p.VariableName.Value;
                var arg = args.FirstOrDefault(a => a.Name.Equals(pn, StringComparison.OrdinalIgnoreCase)).Var;
                if (arg == null && pos < args.Count && string.IsNullOrEmpty(args[pos].Name)) arg = args[pos].Var;
                pos++;
                object value = arg != null ? arg.Value : p.Value != null ? Scalar("SELECT " + rw.Render(p.Value), ctx) : null;
                ctx.Vars[pn] = new Var { Value = value };
                if (arg != null && arg.Output) bound.Add((arg, pn));
            }
            foreach (var st in body.StatementList.Statements)
            {
                if (ctx.Returned) break;
                Exec(st, rw, ctx);
            }
            foreach (var b in bound) b.Arg.Value = ctx.Vars[b.Local].Value;
            nocount = savedNocount; // SET NOCOUNT inside a procedure ends with it
            return ctx.ReturnStatus;
        }

        void ExecFromText(ExecuteStatement ex, Rewriter rw, ExecContext ctx)
        {
            // Only EXEC of a named procedure runs; SQL Server also runs EXEC of a string of T-SQL.
            if (!(ex.ExecuteSpecification.ExecutableEntity is ExecutableProcedureReference pr) || pr.ProcedureReference?.ProcedureReference == null)
                throw new SqlError("EXEC of this form is not handled by the stand-in.", 50000);
            var args = new List<(string, Var)>();
            foreach (var p in pr.Parameters)
            {
                Var v;
                if (p.IsOutput && p.ParameterValue is VariableReference vr && ctx.Vars.TryGetValue(vr.Name, out var existing)) v = new Var { Value = existing.Value, Output = true };
                else v = new Var { Value = Scalar("SELECT " + rw.Render(p.ParameterValue), ctx), Output = p.IsOutput };
                args.Add((p.Variable?.Name ?? "", v));
            }
            var inner = new ExecContext { InProc = true, Vars = ctx.Vars };
            int status = ExecProcedure(pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value, args, inner);
            for (int i = 0; i < pr.Parameters.Count; i++)
                if (pr.Parameters[i].IsOutput && pr.Parameters[i].ParameterValue is VariableReference vr) SetVar(ctx, vr.Name, args[i].Item2.Value);
            if (ex.ExecuteSpecification.Variable != null) SetVar(ctx, ex.ExecuteSpecification.Variable.Name, (long)status);
        }

        // ---------------- whole databases: files in the data folder ----------------

        static string Literal(ScalarExpression e) => (e as Literal)?.Value ?? (e as VariableReference)?.Name;

        string DiskPath(string path, ExecContext ctx)
        {
            if (path != null && path.StartsWith("@") && ctx.Vars.TryGetValue(path, out var v)) path = Values.ToText(v.Value);
            return path?.Replace('\\', '/');
        }

        void Backup(BackupDatabaseStatement bk, ExecContext ctx)
        {
            string db = bk.DatabaseName.Value ?? Database;
            string target = DiskPath(Literal(bk.Devices[0].PhysicalDevice), ctx);
            // An existing backup file is replaced, while SQL Server by default (NOINIT) appends
            // the new backup set to it; the file written is a SQLite database.
            if (File.Exists(target)) File.Delete(target);
            var v = Vars(); v["@f"] = new Var { Value = target };
            Store.Run(conn, "VACUUM " + (db.Equals(Database, StringComparison.OrdinalIgnoreCase) ? "main" : "[" + Attach(db) + "]") + " INTO @f", v);
            Done(ctx, 0, 0, false);
        }

        void Restore(RestoreStatement rs, ExecContext ctx)
        {
            string source = DiskPath(Literal(rs.Devices[0].PhysicalDevice), ctx);
            // FILELISTONLY does not read the backup: it answers with two rows made from the file
            // name in three columns, where SQL Server lists the backup's real files with many more
            // columns.
            if (rs.Kind == RestoreStatementKind.FileListOnly)
            {
                string name = Path.GetFileNameWithoutExtension(source);
                SendResult(new Result
                {
                    IsQuery = true, Names = { "LogicalName", "PhysicalName", "Type" }, DeclTypes = { "nvarchar(128)", "nvarchar(260)", "nchar(1)" },
                    Rows = { new object[] { name, name + ".mdf", "D" }, new object[] { name + "_log", name + "_log.ldf", "L" } }
                }, ctx);
                return;
            }
            // Options such as MOVE and REPLACE are not read; the backup file is simply copied over
            // the database's file.
            string db = rs.DatabaseName.Value;
            if (!File.Exists(source)) throw new SqlError("Cannot open backup device '" + source + "'.", 3201);
            string file = Store.FileOf(db) ?? Path.Combine(Store.DataDir, db + Store.Ext);
            File.Copy(source, file, true);
            Done(ctx, 0, 0, false);
        }

        void DropDatabase(string db)
        {
            string file = Store.FileOf(db);
            if (file == null) throw new SqlError("Cannot drop the database '" + db + "', because it does not exist.", 3701);
            if (db.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw new SqlError("Cannot drop database \"" + db + "\" because it is currently in use.", 3702);
            if (attached.Contains(db)) { Store.Exec(conn, "DETACH DATABASE [" + db + "]"); attached.Remove(db); }
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(file);
            foreach (var x in new[] { "-wal", "-shm" }) if (File.Exists(file + x)) File.Delete(file + x);
        }
    }
}
