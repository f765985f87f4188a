// SQL Server stand-in: the data folder (one SQLite file per database name) and the SQLite connections on it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServer
{
    /// <summary>A result of one SQLite statement: its columns, declared types and rows, or the rows it changed.</summary>
    class Result
    {
        public List<string> Names = new List<string>();
        public List<string> DeclTypes = new List<string>();
        public List<object[]> Rows = new List<object[]>();
        public bool IsQuery;
        public long Changes;
    }

    class SqlError : Exception
    {
        public int Number;
        public SqlError(string message, int number = 50000) : base(message) { Number = number; }
    }

    static class Store
    {
        public static string DataDir;
        public const string Ext = ".db";

        /// <summary>The file of a database, found without regard to case; null when there is none.</summary>
        public static string FileOf(string db)
        {
            foreach (var f in Directory.GetFiles(DataDir, "*" + Ext))
                if (Path.GetFileNameWithoutExtension(f).Equals(db, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        public static string NameOf(string file) => Path.GetFileNameWithoutExtension(file);
        public static IEnumerable<string> Databases() => Directory.GetFiles(DataDir, "*" + Ext).Select(NameOf);

        public static SqliteConnection Open(string file)
        {
            bool isNew = !File.Exists(file);
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 60 }.ToString());
            c.Open();
            Functions.Register(c);
            Exec(c, isNew ? "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=60000;" : "PRAGMA busy_timeout=60000;");
            Exec(c, "CREATE TABLE IF NOT EXISTS __tsql_objects (name TEXT COLLATE NOCASE PRIMARY KEY, type TEXT, definition TEXT)");
            return c;
        }

        public static void Exec(SqliteConnection c, string sql)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        /// <summary>Runs one rewritten statement with the variables it names bound.</summary>
        public static Result Run(SqliteConnection c, string sql, IDictionary<string, Var> vars)
        {
            var db = c.Handle;
            var result = new Result();
            string rest = sql;
            while (!string.IsNullOrWhiteSpace(rest))
            {
                int rc = raw.sqlite3_prepare_v2(db, rest, out sqlite3_stmt stmt, out string tail);
                if (rc != raw.SQLITE_OK) throw Error(db);
                rest = tail;
                if (stmt == null || stmt.IsInvalid) continue;
                using (stmt)
                {
                    int np = raw.sqlite3_bind_parameter_count(stmt);
                    for (int i = 1; i <= np; i++)
                    {
                        string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                        if (name == null || !vars.TryGetValue(name, out var v))
                            throw new SqlError("Must declare the scalar variable \"" + name + "\".", 137);
                        switch (v.Value)
                        {
                            case null: raw.sqlite3_bind_null(stmt, i); break;
                            case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                            case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                            case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                            default: raw.sqlite3_bind_text(stmt, i, v.Value.ToString()); break;
                        }
                    }
                    int n = raw.sqlite3_column_count(stmt);
                    if (n > 0)
                    {
                        // Each statement that has columns replaces the result, so only the last
                        // query's columns and rows are kept. SQL Server returns one result set for
                        // each statement in a batch.
                        result = new Result { IsQuery = true };
                        for (int i = 0; i < n; i++)
                        {
                            result.Names.Add(raw.sqlite3_column_name(stmt, i).utf8_to_string());
                            result.DeclTypes.Add(raw.sqlite3_column_decltype(stmt, i).utf8_to_string());
                        }
                    }
                    while (true)
                    {
                        rc = raw.sqlite3_step(stmt);
                        if (rc == raw.SQLITE_DONE) break;
                        if (rc != raw.SQLITE_ROW) throw Error(db);
                        if (n == 0) continue;
                        var row = new object[n];
                        for (int i = 0; i < n; i++)
                        {
                            switch (raw.sqlite3_column_type(stmt, i))
                            {
                                case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                                case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                                case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                                case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                                default: row[i] = null; break;
                            }
                        }
                        result.Rows.Add(row);
                    }
                    if (n == 0) result.Changes = raw.sqlite3_stmt_readonly(stmt) != 0 ? -1 : raw.sqlite3_changes(db);
                }
            }
            return result;
        }

        static SqlError Error(sqlite3 db)
        {
            // The text is SQLite's own message with a full stop added, not SQL Server's wording.
            // Only four SQLite messages are mapped to SQL Server error numbers (208, 207, 2627,
            // 515). Every other failure reports 50000, where SQL Server would give its specific
            // number.
            string msg = raw.sqlite3_errmsg(db).utf8_to_string().TrimEnd('.') + ".";
            int number = msg.StartsWith("no such table") ? 208 : msg.StartsWith("no such column") ? 207
                : msg.StartsWith("UNIQUE constraint failed") ? 2627 : msg.StartsWith("NOT NULL constraint failed") ? 515 : 50000;
            return new SqlError(msg, number);
        }
    }

    /// <summary>A T-SQL variable or parameter: its value as SQLite holds it and, for parameters, its wire type.</summary>
    class Var
    {
        public object Value;
        public TdsType Type;
        public bool Output;
        public int Ordinal;
    }
}
