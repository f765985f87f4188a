using System;
using System.Data;
using System.Data.SqlClient;

namespace TiendaNegocio
{
    /// <summary>
    /// Parameterised reads and writes for the business classes that work straight on a
    /// connection string (ConfigSQL.Empresa or ConfigSQL.Comun), as AlmacenCN does. The values
    /// are bound in order to @p0, @p1 …; a null value is sent as DBNull.
    /// </summary>
    internal static class ConsultaCN
    {
        private static SqlCommand Comando(SqlConnection conexion, string sql, object[] valores)
        {
            SqlCommand cmd = new SqlCommand(sql, conexion);
            for (int i = 0; i < valores.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>First column of the first row, or null when there is no row or it is NULL.</summary>
        internal static object Escalar(string conexion, string sql, params object[] valores)
        {
            using (SqlConnection cn = new SqlConnection(conexion))
            {
                cn.Open();
                object o = Comando(cn, sql, valores).ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        internal static int Ejecutar(string conexion, string sql, params object[] valores)
        {
            using (SqlConnection cn = new SqlConnection(conexion))
            {
                cn.Open();
                return Comando(cn, sql, valores).ExecuteNonQuery();
            }
        }

        /// <summary>Fills the given (typed) table with the rows of the query; returns the count.</summary>
        internal static int Rellenar(DataTable tabla, string conexion, string sql, params object[] valores)
        {
            using (SqlConnection cn = new SqlConnection(conexion))
            using (SqlDataAdapter da = new SqlDataAdapter(Comando(cn, sql, valores)))
                return da.Fill(tabla);
        }

        internal static DataTable Tabla(string conexion, string sql, params object[] valores)
        {
            DataTable t = new DataTable();
            Rellenar(t, conexion, sql, valores);
            return t;
        }
    }
}
