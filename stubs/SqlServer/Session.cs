// SQL Server stand-in: one client connection: login, SQL batches, RPC (sp_executesql and procedures), transactions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using SQLitePCL;

namespace SqlServer
{
    partial class Session : IRewriteContext
    {
        readonly TcpClient client;
        readonly TdsReader reader;
        readonly TdsWriter w;
        SqliteConnection conn;
        string loginDb;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        bool nocount, fmtonly;
        byte[] tranDesc;
        static long tranCounter;
        bool crossDb; // set when the statement being rewritten reaches another database

        public string Database { get; private set; }
        public bool InTransaction => conn != null && raw.sqlite3_get_autocommit(conn.Handle) == 0;

        // SQL Server locks rows, SQLite the whole file: while one session's transaction has written, another
        // session's write outside a transaction would wait for the file (SQL Server lets it through unless it
        // touches the same rows), so that session's request runs on the writer's connection, inside its transaction.
        static readonly Dictionary<SqliteConnection, string> writers = new Dictionary<SqliteConnection, string>();
        void Wrote() { if (InTransaction) lock (writers) writers[conn] = Database; }
        void Ended() { lock (writers) writers.Remove(conn); }
        SqliteConnection Lent() { if (InTransaction) return conn; lock (writers) return writers.FirstOrDefault(k => k.Value == Database && k.Key != conn).Key ?? conn; }

        public Session(TcpClient c)
        {
            client = c;
            var s = c.GetStream();
            reader = new TdsReader(s);
            w = new TdsWriter(s);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var m = reader.Read();
                    if (m == null) break;
                    if ((m.Status & 0x18) != 0 && (m.Type == 1 || m.Type == 3 || m.Type == 14)) Reset((m.Status & 0x10) == 0);
                    switch (m.Type)
                    {
                        case 18: PreLogin(); break;
                        case 16: if (!Login(m.Body)) return; break;
                        case 1: Batch(m.Body); break;
                        case 3: Rpc(m.Body); break;
                        case 14: TransactionManager(m.Body); break;
                        // An attention is acknowledged but nothing is cancelled. Requests run one
                        // at a time on this thread, so the previous one has already finished,
                        // whereas SQL Server stops the request still running.
                        case 6: w.Done(0xFD, TdsWriter.DONE_ATTN, 0, 0); w.Flush(); break;
                        default: throw new IOException("TDS message type " + m.Type + " is not handled");
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine("session: " + e); }
            finally
            {
                if (conn != null) Ended();
                conn?.Dispose();
                client.Dispose();
            }
        }

        // ---------------- login ----------------

        void PreLogin()
        {
            // VERSION, ENCRYPTION (not supported: the client then logs in without TLS), INSTOPT, THREADID, MARS
            byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.U8((byte)i); w.U8((byte)(off >> 8)); w.U8((byte)off); w.U8(0); w.U8((byte)data[i].Length);
                off += data[i].Length;
            }
            w.U8(0xFF);
            foreach (var d in data) w.Raw(d);
            w.Flush();
        }

        /// <summary>
        /// No user name or password is checked. Any login naming an existing database, or none,
        /// succeeds, unlike SQL Server, which authenticates the login.
        /// </summary>
        bool Login(byte[] b)
        {
            var r = new BodyReader(b);
            int packetSize = BitConverter.ToInt32(b, 8);
            string Field(int at) { int o = BitConverter.ToUInt16(b, at), n = BitConverter.ToUInt16(b, at + 2); return Encoding.Unicode.GetString(b, o, n * 2); }
            string db = Field(68);
            if (string.IsNullOrEmpty(db)) db = "master";
            string file = Store.FileOf(db);
            if (file == null && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                w.Message(true, 4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
                w.Done(0xFD, TdsWriter.DONE_ERROR, 0, 0);
                w.Flush();
                return false;
            }
            OpenDatabase(file != null ? Store.NameOf(file) : db);
            loginDb = Database;
            w.EnvChange(1, Database, "master");
            w.Message(false, 5701, 0, "Changed database context to '" + Database + "'.");
            w.EnvChange(2, "us_english", "");
            w.EnvChangeBytes(7, TdsType.DefaultCollation, null);
            const string prog = "Microsoft SQL Server";
            w.U8(0xAD); w.U16((ushort)(1 + 4 + 1 + prog.Length * 2 + 4)); w.U8(1);
            w.Raw(new byte[] { 0x74, 0, 0, 4 }); w.BVarChar(prog); w.Raw(new byte[] { 15, 0, 0x07, 0xD0 });
            if (packetSize >= 512 && packetSize <= 32767) { w.EnvChange(4, packetSize.ToString(), "4096"); }
            w.Done(0xFD, 0, 0, 0);
            w.Flush();
            if (packetSize >= 512 && packetSize <= 32767) w.PacketSize = packetSize;
            return true;
        }

        /// <summary>
        /// A reset clears only NOCOUNT, FMTONLY, an open transaction and the current database.
        /// Temporary tables and other SET options survive it, unlike SQL Server's connection reset.
        /// </summary>
        void Reset(bool rollback)
        {
            if (rollback && InTransaction) { Store.Exec(conn, "ROLLBACK"); Ended(); }
            nocount = false; fmtonly = false;
            if (!Database.Equals(loginDb, StringComparison.OrdinalIgnoreCase) && !InTransaction)
            {
                string old = Database;
                OpenDatabase(loginDb);
                w.EnvChange(1, Database, old);
            }
            w.EnvChange(18, null, null);
        }

        /// <summary>Opens the database's file as the session's connection, with the other databases attached.</summary>
        void OpenDatabase(string db)
        {
            conn?.Dispose();
            attached.Clear();
            dateColumns = null; tableColumns.Clear();
            string file = Store.FileOf(db) ?? Path.Combine(Store.DataDir, db + Store.Ext);
            conn = Store.Open(file);
            Database = Store.NameOf(file);
            foreach (var other in Store.Databases())
                if (!other.Equals(Database, StringComparison.OrdinalIgnoreCase) && attached.Count < 9) AttachFile(other);
            Catalog.CreateViews(conn, Database);
            foreach (var row in Store.Run(conn, "SELECT definition FROM __tsql_objects WHERE type = 'V'", Vars()).Rows)
            {
                try { Store.Exec(conn, (string)row[0]); }
                catch (Exception e) { Console.Error.WriteLine("view: " + e.Message); }
            }
        }

        void AttachFile(string db)
        {
            var v = Vars(); v["@f"] = new Var { Value = Store.FileOf(db) };
            Store.Run(conn, "ATTACH DATABASE @f AS [" + db + "]", v);
            attached.Add(db);
            dateColumns = null; tableColumns.Clear();
        }

        public string Attach(string db)
        {
            crossDb = true;
            if (attached.Contains(db)) return db;
            string file = Store.FileOf(db);
            if (file == null) throw new SqlError("Database '" + db + "' does not exist. Make sure that the name is entered correctly.", 911);
            if (InTransaction) throw new SqlError("Database '" + db + "' cannot be reached inside a transaction of the stand-in.", 50000);
            AttachFile(Store.NameOf(file));
            return Store.NameOf(file);
        }

        HashSet<string> dateColumns;

        public bool IsDateColumn(string column)
        {
            if (dateColumns == null)
            {
                dateColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (var schema in new[] { "main", "temp" }.Concat(attached))
                    foreach (var row in Store.Run(conn, "SELECT p.name FROM [" + schema + "].sqlite_master m JOIN pragma_table_info(m.name, '" + schema + "') p"
                        + " WHERE m.type IN ('table', 'view') AND lower(p.type) LIKE '%date%'", Vars()).Rows)
                        dateColumns.Add((string)row[0]);
            }
            return dateColumns.Contains(column);
        }

        readonly Dictionary<string, HashSet<string>> tableColumns = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);

        public bool HasColumn(string table, string column)
        {
            if (!tableColumns.TryGetValue(table, out var columns))
            {
                var v = Vars(); v["@t"] = new Var { Value = table };
                columns = new HashSet<string>(Store.Run(conn, "SELECT name FROM pragma_table_info(@t)", v).Rows.Select(row => (string)row[0]), StringComparer.OrdinalIgnoreCase);
                tableColumns[table] = columns;
            }
            return columns.Contains(column);
        }

        static Dictionary<string, Var> Vars() => new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);

        // ---------------- requests ----------------

        void Batch(byte[] body)
        {
            var r = new BodyReader(body);
            r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(body, r.Pos, body.Length - r.Pos);
            var ctx = new ExecContext { InProc = false, Vars = Vars() };
            var own = conn; conn = Lent();
            try
            {
                ExecText(sql, ctx);
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Error(e, 0xFD); }
            finally { conn = own; }
            w.Flush();
        }

        void Error(Exception e, byte doneToken)
        {
            var se = e as SqlError ?? (e.InnerException as SqlError);
            string msg = e is SqliteException sq ? sq.Message.Replace("SQLite Error " + sq.SqliteErrorCode + ": ", "").Trim('\'', ' ', '.') + "." : e.Message;
            // Errors that carry no SqlError get number 50000, and every error has severity 16. SQL
            // Server reports each error's own number and severity.
            w.Message(true, se?.Number ?? 50000, 16, msg);
            w.Done(doneToken, TdsWriter.DONE_ERROR, 0, 0);
        }

        void Rpc(byte[] body)
        {
            var r = new BodyReader(body);
            r.SkipAllHeaders();
            var own = conn; conn = Lent();
            try { RpcCalls(r); }
            catch (Exception e) { Error(e, 0xFE); } // a request the stand-in cannot read
            finally { conn = own; }
            w.Flush();
        }

        void RpcCalls(BodyReader r)
        {
            while (r.More)
            {
                int nameLen = r.U16();
                string proc;
                if (nameLen == 0xFFFF)
                {
                    int id = r.U16();
                    proc = id == 10 ? "sp_executesql" : "proc#" + id;
                }
                else proc = r.UniChars(nameLen);
                r.U16(); // option flags
                var args = new List<(string Name, Var Var)>();
                int ordinal = 0;
                while (r.More && r.B[r.Pos] != 0x80 && r.B[r.Pos] != 0xFF && r.B[r.Pos] != 0xFE)
                {
                    string name = r.BVarChar();
                    byte status = r.U8();
                    var type = TdsType.Read(r);
                    object value = type.ReadValue(r);
                    args.Add((name, new Var { Value = Values.ToSqlite(value), Type = type, Output = (status & 1) != 0, Ordinal = ordinal++ }));
                }
                if (r.More) r.U8();
                var ctx = new ExecContext { InProc = true, Vars = Vars() };
                try
                {
                    if (proc == "sp_executesql" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        foreach (var a in args.Skip(2)) ctx.Vars[a.Name] = a.Var;
                        ExecText(args.Count > 0 ? Values.ToText(args[0].Var.Value) : "", ctx);
                        w.ReturnStatus(0);
                    }
                    else
                    {
                        int status = ExecProcedure(proc, args, ctx);
                        w.ReturnStatus(status);
                    }
                    foreach (var a in args.Where(a => a.Var.Output))
                        w.ReturnValue(a.Var.Ordinal, a.Name, a.Var.Type, a.Var.Value);
                    w.Done(0xFE, r.More ? TdsWriter.DONE_MORE : (ushort)0, 0, 0);
                }
                catch (Exception e)
                {
                    Error(e, 0xFE);
                    break;
                }
            }
        }

        void TransactionManager(byte[] body)
        {
            var r = new BodyReader(body);
            r.SkipAllHeaders();
            int type = r.U16();
            try
            {
                switch (type)
                {
                    case 5: BeginTran(); break;
                    case 7: CommitTran(); break;
                    case 8: RollbackTran(); break;
                    case 9: break; // savepoint: accepted
                    default: throw new SqlError("Distributed transactions are not supported by the stand-in.", 8501);
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Error(e, 0xFD); }
            w.Flush();
        }

        void BeginTran()
        {
            // SQLite refuses BEGIN while a transaction is open, so a nested BEGIN TRANSACTION
            // fails here. SQL Server nests it and raises @@TRANCOUNT.
            Store.Exec(conn, "BEGIN");
            tranDesc = BitConverter.GetBytes(System.Threading.Interlocked.Increment(ref tranCounter));
            w.EnvChangeBytes(8, tranDesc, null);
        }

        void CommitTran()
        {
            // One COMMIT ends the whole transaction. SQL Server commits only when the outermost of
            // nested transactions commits.
            if (InTransaction) Store.Exec(conn, "COMMIT");
            Ended();
            w.EnvChangeBytes(9, null, tranDesc ?? new byte[8]);
            tranDesc = null;
        }

        void RollbackTran()
        {
            if (InTransaction) Store.Exec(conn, "ROLLBACK");
            Ended();
            w.EnvChangeBytes(10, null, tranDesc ?? new byte[8]);
            tranDesc = null;
        }

        void Use(string db)
        {
            if (db.Equals(Database, StringComparison.OrdinalIgnoreCase)) return;
            string file = Store.FileOf(db);
            if (file == null && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
                throw new SqlError("Database '" + db + "' does not exist. Make sure that the name is entered correctly.", 911);
            if (InTransaction) throw new SqlError("USE inside a transaction is not supported by the stand-in.", 50000);
            string old = Database;
            OpenDatabase(file != null ? Store.NameOf(file) : db);
            w.EnvChange(1, Database, old);
        }

        /// <summary>A session without a client, for running the init scripts.</summary>
        public Session(string db)
        {
            w = new TdsWriter(Stream.Null);
            OpenDatabase(db);
            loginDb = Database;
        }

        /// <summary>Runs one batch of a script; the error's text, or null.</summary>
        public string RunScript(string sql)
        {
            try { ExecText(sql, new ExecContext { Vars = Vars() }); return null; }
            catch (Exception e) { return e.Message; }
        }

        public void Close() => conn?.Dispose();
    }
}
