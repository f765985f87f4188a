// SQL Server stand-in: the catalogue views the code reads (INFORMATION_SCHEMA.TABLES/COLUMNS/VIEWS, sys.tables,
// master.sys.master_files), made as TEMP views over SQLite's own catalogue on each connection.
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    static class Catalog
    {
        public static void CreateViews(SqliteConnection c, string db)
        {
            string q = "'" + db.Replace("'", "''") + "'";
            string objects = "SELECT name, type FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_tsql%' ESCAPE '\\'"
                + " UNION ALL SELECT name, type FROM temp.sqlite_master WHERE type = 'view' AND name NOT LIKE 'INFORMATION\\_SCHEMA%' ESCAPE '\\' AND name NOT LIKE 'sys\\_%' ESCAPE '\\'";
            // Every table gets the schema dbo and the same fixed create_date and modify_date, and
            // object_id is the SQLite rowid, while SQL Server reports each table's own schema, id
            // and times.
            Store.Exec(c,
                "CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT " + q + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME,"
                + " CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM (" + objects + ");"
                + "CREATE TEMP VIEW INFORMATION_SCHEMA_VIEWS AS SELECT " + q + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, sql AS VIEW_DEFINITION"
                + " FROM main.sqlite_master WHERE type = 'view';"
                + "CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT " + q + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, o.name AS TABLE_NAME, p.name AS COLUMN_NAME,"
                + " p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE,"
                + " tsql_typepart(p.type, 0) AS DATA_TYPE, tsql_typepart(p.type, 1) AS CHARACTER_MAXIMUM_LENGTH,"
                + " tsql_typepart(p.type, 2) AS NUMERIC_PRECISION, tsql_typepart(p.type, 3) AS NUMERIC_SCALE"
                + " FROM (" + objects + ") o JOIN pragma_table_info(o.name) p;"
                + "CREATE TEMP VIEW sys_tables AS SELECT name, rowid AS object_id, 'U' AS type, 'USER_TABLE' AS type_desc, 1 AS schema_id,"
                + " '2000-01-01 00:00:00.000' AS create_date, '2000-01-01 00:00:00.000' AS modify_date"
                + " FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_tsql%' ESCAPE '\\';"
                + "CREATE TEMP VIEW sys_master_files AS SELECT 1 AS database_id, 1 AS file_id, 'master' AS name, "
                + "'" + System.IO.Path.Combine(Store.DataDir, "master.mdf").Replace("'", "''") + "' AS physical_name;");
        }
    }
}
