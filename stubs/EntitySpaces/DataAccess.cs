// Stand-in for the EntitySpaces SQL Server provider: runs the statements on System.Data.SqlClient
// with the connection an object resolves (esConnection), one connection per operation, or one per
// ambient System.Transactions transaction so a TransactionScope stays a local transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Transactions;

namespace EntitySpaces.Interfaces
{
    internal static class esDataAccess
    {
        private static readonly Dictionary<string, SqlConnection> open = new Dictionary<string, SqlConnection>();

        internal static SqlParameter Parameter(string name, object value)
        {
            if (value == null) value = DBNull.Value;
            else if (value is Enum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            else if (value is char) value = value.ToString();
            else if (value is esQueryItem) value = ((esQueryItem)value).ToString();
            return new SqlParameter(name, value);
        }

        private static T Run<T>(esConnection connection, CommandType type, string sql, IEnumerable<SqlParameter> parameters, Func<SqlCommand, T> work)
        {
            string connectionString = connection.ConnectionString;
            Transaction tx = Transaction.Current;
            SqlConnection cn = null;
            bool own = tx == null;
            string key = null;
            if (!own)
            {
                key = tx.TransactionInformation.LocalIdentifier + "|" + connectionString;
                lock (open) open.TryGetValue(key, out cn);
            }
            if (cn == null)
            {
                cn = new SqlConnection(connectionString);
                cn.Open();
                if (!own)
                {
                    lock (open) open[key] = cn;
                    SqlConnection toClose = cn;
                    string k = key;
                    tx.TransactionCompleted += (s, e) => { lock (open) open.Remove(k); toClose.Dispose(); };
                }
            }
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.CommandType = type;
                    cmd.CommandTimeout = connection.CommandTimeout;
                    if (parameters != null) foreach (SqlParameter p in parameters) cmd.Parameters.Add(p);
                    return work(cmd);
                }
            }
            finally
            {
                if (own) cn.Dispose();
            }
        }

        internal static DataTable Fill(esConnection connection, CommandType type, string sql, IEnumerable<SqlParameter> parameters)
        {
            return Run(connection, type, sql, parameters, cmd =>
            {
                DataTable table = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd)) da.Fill(table);
                return table;
            });
        }

        internal static int NonQuery(esConnection connection, CommandType type, string sql, IEnumerable<SqlParameter> parameters)
        {
            return Run(connection, type, sql, parameters, cmd => cmd.ExecuteNonQuery());
        }

        internal static object Scalar(esConnection connection, string sql, IEnumerable<SqlParameter> parameters)
        {
            return Run(connection, CommandType.Text, sql, parameters, cmd => cmd.ExecuteScalar());
        }

        /// <summary>
        /// The command of a raw load: procedure or text with @name parameters (esParameters), or
        /// text whose {0}, {1}... placeholders become parameters (params object[]).
        /// </summary>
        internal static CommandType Command(esQueryType queryType, ref string sql, object parameters, out List<SqlParameter> list)
        {
            list = new List<SqlParameter>();
            esParameters named = parameters as esParameters;
            if (named != null)
            {
                foreach (esParameter p in named) list.Add(Parameter("@" + p.Name, p.Value));
            }
            else if (parameters is object[])
            {
                object[] values = (object[])parameters;
                List<SqlParameter> l = list;
                sql = Regex.Replace(sql, @"\{(\d+)\}", m =>
                {
                    int i = int.Parse(m.Groups[1].Value);
                    string name = "@p" + i;
                    if (i >= values.Length) return m.Value;
                    if (!l.Exists(p => p.ParameterName == name)) l.Add(Parameter(name, values[i]));
                    return name;
                });
            }
            return queryType == esQueryType.StoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
        }

        /// <summary>"TARGET,LINK|target_pk,link_fk_to_target|link_fk_to_other" with one parameter.</summary>
        internal static string ManyToMany(string spec, List<SqlParameter> parameters)
        {
            string[] parts = spec.Split('|');
            string[] tables = parts[0].Split(',');
            string[] join = parts[1].Split(',');
            string target = esSqlBuilder.Quote(tables[0].Trim()), link = esSqlBuilder.Quote(tables[1].Trim());
            string param = parameters.Count > 0 ? parameters[0].ParameterName : "NULL";
            return "SELECT " + target + ".* FROM " + target + " JOIN " + link + " ON " + target + "." + esSqlBuilder.Quote(join[0].Trim())
                + " = " + link + "." + esSqlBuilder.Quote(join[1].Trim()) + " WHERE " + link + "." + esSqlBuilder.Quote(parts[2].Trim()) + " = " + param;
        }

        internal static SqlDbType? NativeType(string native)
        {
            if (native == null) return null;
            SqlDbType t;
            if (native.Equals("numeric", StringComparison.OrdinalIgnoreCase)) return SqlDbType.Decimal;
            if (native.Equals("rowversion", StringComparison.OrdinalIgnoreCase)) return SqlDbType.Timestamp;
            return Enum.TryParse(native, true, out t) ? t : (SqlDbType?)null;
        }
    }
}
