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
            /// <summary>
        /// Saves a document kept as header rows and line rows: first the deleted lines, then the
        /// headers (a new one gets its id), then the other lines, each new line of a new header
        /// now pointing at its id.
        /// </summary>
        internal static void GuardarDocumento(DataTable cabeceras, string colId, DataTable lineas, string colFk,
            Func<DataRow[], int> guardaCabeceras, Func<DataRow[], int> guardaLineas)
        {
            DataRow[] borradas = lineas.Select("", "", DataViewRowState.Deleted);
            if (borradas.Length > 0) guardaLineas(borradas);
            System.Collections.Generic.Dictionary<int, DataRow> nuevas = new System.Collections.Generic.Dictionary<int, DataRow>();
            foreach (DataRow r in cabeceras.Rows)
                if (r.RowState == DataRowState.Added) nuevas[Convert.ToInt32(r[colId])] = r;
            DataRow[] cambiadas = cabeceras.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted);
            if (cambiadas.Length > 0) guardaCabeceras(cambiadas);
            foreach (DataRow l in lineas.Rows)
            {
                if (l.RowState != DataRowState.Added || l[colFk] == DBNull.Value) continue;
                int fk = Convert.ToInt32(l[colFk]);
                if (nuevas.ContainsKey(fk) && Convert.ToInt32(nuevas[fk][colId]) != fk) l[colFk] = nuevas[fk][colId];
            }
            DataRow[] resto = lineas.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
            if (resto.Length > 0) guardaLineas(resto);
        }

        /// <summary>
        /// Saves a table kept without a TableAdapter: its deleted rows, then its changed rows, then
        /// its new rows (each getting the identity colId the database gives it), every column of
        /// the DataTable but colId written as a parameter; then the changes are accepted. Returns
        /// the new rows' ids by the ids they had before.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<int, int> GuardarTabla(DataTable t, string conexion, string tabla, string colId)
        {
            System.Collections.Generic.Dictionary<int, int> nuevos = new System.Collections.Generic.Dictionary<int, int>();
            System.Collections.Generic.List<string> columnas = new System.Collections.Generic.List<string>();
            foreach (DataColumn c in t.Columns)
                if (c.ColumnName != colId) columnas.Add(c.ColumnName);
            Func<SqlConnection, string, DataRow, DataRowVersion, SqlCommand> comando = (cn, sql, r, version) =>
            {
                SqlCommand cmd = new SqlCommand(sql, cn);
                if (version == DataRowVersion.Current)
                    foreach (string c in columnas)
                        cmd.Parameters.AddWithValue("@" + c, r[c, version] ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@id__", r[colId, version]);
                return cmd;
            };
            using (SqlConnection cn = new SqlConnection(conexion))
            {
                cn.Open();
                foreach (DataRow r in t.Select("", "", DataViewRowState.Deleted))
                    comando(cn, "DELETE FROM " + tabla + " WHERE " + colId + " = @id__", r, DataRowVersion.Original).ExecuteNonQuery();
                foreach (DataRow r in t.Select("", "", DataViewRowState.ModifiedCurrent))
                    comando(cn, "UPDATE " + tabla + " SET " + string.Join(", ", columnas.ConvertAll(c => c + " = @" + c).ToArray()) + " WHERE " + colId + " = @id__", r, DataRowVersion.Current).ExecuteNonQuery();
                foreach (DataRow r in t.Select("", "", DataViewRowState.Added))
                {
                    object id = comando(cn, "INSERT INTO " + tabla + " (" + string.Join(", ", columnas.ToArray()) + ") VALUES (" + string.Join(", ", columnas.ConvertAll(c => "@" + c).ToArray()) + "); SELECT SCOPE_IDENTITY()",
                        r, DataRowVersion.Current).ExecuteScalar();
                    bool soloLectura = t.Columns[colId].ReadOnly;
                    t.Columns[colId].ReadOnly = false;
                    nuevos[Convert.ToInt32(r[colId])] = Convert.ToInt32(id);
                    r[colId] = Convert.ToInt32(id);
                    t.Columns[colId].ReadOnly = soloLectura;
                }
            }
            t.AcceptChanges();
            return nuevos;
        }
    }
}
