// The parts that the typed-DataSet generator writes alike into every DataTable and TableAdapter of
// TiendaDatos, written once here; the generated files (gen/datasets.spec, gen/gendatasets.py) add
// per table only its name, columns, typed row members and queries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace TiendaDatos
{
    /// <summary>
    /// A typed DataTable: its columns come from a list "name:Type" where a trailing '?' allows null,
    /// '*' marks the identity key, '!' a key column and '-' a column that is not stored in the table
    /// (read from a join or computed), and "=value" gives a default, e.g. "usuario_id:Int32*,usuario_rol:Int32?,activo:Boolean=1".
    /// </summary>
    public abstract class TablaTipada<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        protected TablaTipada(string nombre, string columnas)
        {
            TableName = nombre;
            BeginInit();
            var clave = new List<DataColumn>();
            foreach (string def in columnas.Split(','))
            {
                // name:Type[marks][=default], the default being the database's for a NOT NULL column
                int igual = def.IndexOf('=');
                string[] p = (igual < 0 ? def : def.Substring(0, igual)).Split(':');
                string tipo = p[1].TrimEnd('?', '*', '!', '-');
                string marcas = p[1].Substring(tipo.Length);
                var col = new DataColumn(p[0], Type.GetType("System." + tipo, true));
                col.AllowDBNull = !marcas.Contains('!') && !marcas.Contains('*');
                if (marcas.Contains('*'))
                {
                    col.AutoIncrement = true;
                    col.AutoIncrementSeed = -1;
                    col.AutoIncrementStep = -1;
                    col.ReadOnly = false;
                }
                if (marcas.Contains('*') || marcas.Contains('!'))
                    clave.Add(col);
                if (marcas.Contains('-'))
                    col.ExtendedProperties["NoAlmacenada"] = true;
                if (igual >= 0)
                {
                    string valor = def.Substring(igual + 1);
                    col.DefaultValue = col.DataType == typeof(bool) ? (object)(valor == "1")
                        : Convert.ChangeType(valor, col.DataType, System.Globalization.CultureInfo.InvariantCulture);
                }
                Columns.Add(col);
            }
            if (clave.Count > 0)
                Constraints.Add(new UniqueConstraint("Constraint1", clave.ToArray(), true));
            EndInit();
        }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        public int Count { get { return Rows.Count; } }

        public DataColumn Columna(string nombre) { return Columns[nombre]; }

        public void Add(TRow row) { Rows.Add(row); }

        public void Remove(TRow row) { Rows.Remove(row); }

        public TRow NewTypedRow() { return (TRow)NewRow(); }

        protected override Type GetRowType() { return typeof(TRow); }
    }

    /// <summary>
    /// What every generated TableAdapter does: its connection, the SqlDataAdapter with the INSERT,
    /// UPDATE and DELETE of its table, the queries of its command collection and their Fill,
    /// GetData, scalar and non-query methods.
    /// </summary>
    public static class TableAdapterComun
    {
        static readonly Regex Parametro = new Regex(@"(?<![@\w])@\w+");

        public static SqlCommand Comando(string sql, SqlConnection conexion)
        {
            var c = new SqlCommand(sql, conexion);
            c.CommandType = sql.IndexOf(' ') < 0 ? CommandType.StoredProcedure : CommandType.Text;
            foreach (Match m in Parametro.Matches(sql))
                if (!c.Parameters.Contains(m.Value))
                    c.Parameters.Add(new SqlParameter(m.Value, DBNull.Value));
            return c;
        }

        public static SqlCommand[] Comandos(string[] consultas, SqlConnection conexion)
        {
            return consultas.Select(q => q == null ? null : Comando(q, conexion)).ToArray();
        }

        static string Lista(IEnumerable<string> cols, string formato, string sep)
        {
            return string.Join(sep, cols.Select(c => string.Format(formato, c)));
        }

        static SqlParameter Param(string nombre, DataColumn col, DataRowVersion version)
        {
            var p = new SqlParameter(nombre, DBNull.Value);
            p.SourceColumn = col.ColumnName;
            p.SourceVersion = version;
            return p;
        }

        /// <summary>
        /// The adapter of a table: the INSERT of its stored columns (reading back the new identity),
        /// and the UPDATE and DELETE of a row by its key. 'insertar' and 'actualizar', where given,
        /// fix the order of the parameters as the table's Insert and Update methods set them; 'tablaBD' names
        /// the stored table where it is not the DataTable's name.
        /// </summary>
        public static SqlDataAdapter CrearAdapter(DataTable tabla, SqlConnection conexion, string[] insertar = null, string[] actualizar = null, string tablaBD = null)
        {
            var a = new SqlDataAdapter();
            var mapa = new DataTableMapping("Table", tabla.TableName);
            foreach (DataColumn c in tabla.Columns)
                mapa.ColumnMappings.Add(c.ColumnName, c.ColumnName);
            a.TableMappings.Add(mapa);
            var guardadas = tabla.Columns.Cast<DataColumn>().Where(c => !c.ExtendedProperties.ContainsKey("NoAlmacenada") && c.Expression == "").ToList();
            var clave = tabla.PrimaryKey;
            var identidad = clave.FirstOrDefault(c => c.AutoIncrement);
            // the identity and the row version (timestamp) are written by the server
            var valores = guardadas.Where(c => !c.AutoIncrement && !c.ColumnName.EndsWith("RowVersion", StringComparison.OrdinalIgnoreCase)).ToList();
            string t = "[" + (tablaBD ?? tabla.TableName) + "]";

            var ins = (insertar ?? valores.Select(c => c.ColumnName).ToArray()).Select(n => tabla.Columns[n.TrimStart('@')]).ToList();
            string sql = "INSERT INTO " + t + " (" + Lista(ins.Select(c => c.ColumnName), "[{0}]", ", ") + ") VALUES (" + Lista(ins.Select(c => c.ColumnName), "@{0}", ", ") + ")";
            if (identidad != null)
                sql += ";\r\nSELECT " + Lista(guardadas.Select(c => c.ColumnName), "[{0}]", ", ") + " FROM " + t + " WHERE ([" + identidad.ColumnName + "] = SCOPE_IDENTITY())";
            a.InsertCommand = new SqlCommand(sql, conexion);
            foreach (var c in ins)
                a.InsertCommand.Parameters.Add(Param("@" + c.ColumnName, c, DataRowVersion.Current));

            if (clave.Length > 0)
            {
                string donde = " WHERE (" + Lista(clave.Select(c => c.ColumnName), "[{0}] = @Original_{0}", " AND ") + ")";
                var upd = actualizar == null ? valores.Select(c => "@" + c.ColumnName).Concat(clave.Select(c => "@Original_" + c.ColumnName)).ToArray() : actualizar;
                var asignar = upd.TakeWhile(p => !p.StartsWith("@Original_") && !p.StartsWith("@IsNull_")).Select(p => p.Substring(1));
                a.UpdateCommand = new SqlCommand("UPDATE " + t + " SET " + Lista(asignar, "[{0}] = @{0}", ", ") + donde, conexion);
                foreach (string p in upd)
                {
                    bool original = p.StartsWith("@Original_"), esNulo = p.StartsWith("@IsNull_");
                    string nombre = p.Substring(original ? 10 : esNulo ? 8 : 1);
                    var sp = Param(p, tabla.Columns[nombre], original || esNulo ? DataRowVersion.Original : DataRowVersion.Current);
                    sp.SourceColumnNullMapping = esNulo;
                    a.UpdateCommand.Parameters.Add(sp);
                }
                a.DeleteCommand = new SqlCommand("DELETE FROM " + t + donde, conexion);
                foreach (var c in clave)
                    a.DeleteCommand.Parameters.Add(Param("@Original_" + c.ColumnName, c, DataRowVersion.Original));
            }
            return a;
        }

        /// <summary>
        /// The identity columns of the table number new rows 0, -1, -2…: a new document's first row is 0,
        /// as the forms' "not saved yet" checks (Id != 0) expect, and further new rows never take an id
        /// the database hands out.
        /// </summary>
        public static void IdentidadNegativa(DataTable tabla)
        {
            foreach (DataColumn c in tabla.Columns)
                if (c.AutoIncrement)
                {
                    c.AutoIncrementSeed = 0;
                    c.AutoIncrementStep = -1;
                }
        }

        static void Valores(SqlCommand c, object[] valores)
        {
            var entrada = c.Parameters.Cast<SqlParameter>().Where(p => p.Direction != ParameterDirection.ReturnValue).ToList();
            for (int i = 0; i < valores.Length; i++)
                entrada[i].Value = valores[i] ?? DBNull.Value;
        }

        public static int Fill(SqlDataAdapter a, SqlCommand c, DataTable tabla, bool limpiar, object[] valores)
        {
            Valores(c, valores);
            a.SelectCommand = c;
            if (limpiar)
                tabla.Clear();
            return a.Fill(tabla);
        }

        public static object Scalar(SqlCommand c, object[] valores)
        {
            Valores(c, valores);
            var estado = c.Connection.State;
            if ((estado & ConnectionState.Open) != ConnectionState.Open)
                c.Connection.Open();
            try
            {
                object r = c.ExecuteScalar();
                return r == null || r is DBNull ? null : r;
            }
            finally
            {
                if (estado == ConnectionState.Closed)
                    c.Connection.Close();
            }
        }

        public static int NonQuery(SqlCommand c, object[] valores)
        {
            Valores(c, valores);
            var estado = c.Connection.State;
            if ((estado & ConnectionState.Open) != ConnectionState.Open)
                c.Connection.Open();
            try
            {
                return c.ExecuteNonQuery();
            }
            finally
            {
                if (estado == ConnectionState.Closed)
                    c.Connection.Close();
            }
        }

        /// <summary>Puts the transaction (or none) on the adapter's own commands and on the queries of its
        /// command collection, all on the transaction's connection.</summary>
        public static void Transaccion(SqlDataAdapter a, SqlCommand[] consultas, SqlTransaction trans)
        {
            foreach (var c in new[] { a.SelectCommand, a.InsertCommand, a.UpdateCommand, a.DeleteCommand }.Concat(consultas))
                if (c != null)
                {
                    c.Transaction = trans;
                    if (trans != null)
                        c.Connection = trans.Connection;
                }
        }
    }

    /// <summary>
    /// The shared body of the TableAdapters: Connection, Adapter, CommandCollection, ClearBeforeFill,
    /// Update and _estableceTransaccionAdapter, over the table TTable and the queries in Consultas.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase<TTable> : Component where TTable : DataTable, new()
    {
        SqlDataAdapter _adapter;
        SqlConnection _connection;
        SqlCommand[] _commandCollection;

        protected abstract string[] Consultas { get; }

        protected abstract string CadenaConexion { get; }

        protected virtual string[] OrdenInsert { get { return null; } }

        protected virtual string[] OrdenUpdate { get { return null; } }

        /// <summary>The stored table the adapter writes, where it is not the DataTable's name.</summary>
        protected virtual string TablaBD { get { return null; } }

        public bool ClearBeforeFill { get; set; } = true;

        protected internal SqlDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                    _adapter = TableAdapterComun.CrearAdapter(new TTable(), Connection, OrdenInsert, OrdenUpdate, TablaBD);
                return _adapter;
            }
        }

        public SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = new SqlConnection(CadenaConexion);
                return _connection;
            }
            set
            {
                _connection = value;
                _adapter = null;
                _commandCollection = null;
            }
        }

        protected SqlCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null)
                    _commandCollection = TableAdapterComun.Comandos(Consultas, Connection);
                return _commandCollection;
            }
        }

        protected int FillPor(int consulta, TTable tabla, params object[] valores)
        {
            return TableAdapterComun.Fill(Adapter, CommandCollection[consulta], tabla, ClearBeforeFill, valores);
        }

        protected TTable GetDataPor(int consulta, params object[] valores)
        {
            var t = new TTable();
            TableAdapterComun.Fill(Adapter, CommandCollection[consulta], t, true, valores);
            return t;
        }

        protected object Scalar(int consulta, params object[] valores)
        {
            return TableAdapterComun.Scalar(CommandCollection[consulta], valores);
        }

        protected int NonQuery(int consulta, params object[] valores)
        {
            return TableAdapterComun.NonQuery(CommandCollection[consulta], valores);
        }

        public virtual int Update(TTable dataTable) { return Adapter.Update(dataTable); }

        public virtual int Update(DataSet dataSet) { return Adapter.Update(dataSet, new TTable().TableName); }

        public virtual int Update(DataRow dataRow) { return Adapter.Update(new[] { dataRow }); }

        public virtual int Update(DataRow[] dataRows) { return Adapter.Update(dataRows); }

        /// <summary>Runs the adapter's INSERT, UPDATE and DELETE (and its last SELECT) inside the transaction.</summary>
        public void _estableceTransaccionAdapter(SqlTransaction trans)
        {
            TableAdapterComun.Transaccion(Adapter, CommandCollection, trans);
        }
    }
}
