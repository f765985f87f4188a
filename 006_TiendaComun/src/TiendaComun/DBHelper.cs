/*
 * Reads lookup data and serial-number counts from SQL Server for the shop forms. Nearly every
 * method builds its connection string from ConfigSQL.DameSQL(Application.StartupPath), which
 * rereads maquina.xml, plus a database name. That name is bd_comun for shared catalogs, or
 * UsuarioData.Empresa for company data such as warehouses and serial numbers. If DameSQL returns
 * "KO", the combined text is not a valid connection string and the SqlConnection constructor
 * throws. Queries with parameters go through CargarDatasetParametros, while plain queries use
 * Funciones.Carga_Dataset. ObtenerGrupoIva differs from the rest by using the Enterprise Library
 * default database from the application configuration.
 */
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TiendaComun
{
    public class DBHelper
    {
        /// <summary>
        /// Name of the common database, appended after "Initial Catalog=". It must be set before
        /// the methods that use it are called.
        /// </summary>
        public static string bd_comun = "";

        /// <summary>
        /// Counts serial numbers of a product in a given state and warehouse by loading the
        /// matching rows and returning the row count. The enum is converted to its int value to
        /// match the numeric prodSerie_estado column.
        /// </summary>
        public static int ContarNumerosSerie(string codProd, string codAlm, Enumerados.StatusNumSerie estado)
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + UsuarioData.Empresa);
            dataConnection.Open();
            DataSet ds = new DataSet();
            int iEstado = (int)estado;
            ds = CargarDatasetParametros(dataConnection, "SELECT prodSerie_id, prodSerie_CodProducto, prodSerie_NumSerie, prodSerie_estado, prodSerie_codAlmacen " +
                                                              "FROM ERP_PRODUCTO_SERIE " +
                                                              "WHERE prodSerie_CodProducto = @codProd " +
                                                              "AND prodSerie_estado = @estado " +
                                                              "AND prodSerie_codAlmacen = @codAlm",
                                                              new SqlParameter("@codProd", codProd ?? string.Empty),
                                                              new SqlParameter("@estado", iEstado),
                                                              new SqlParameter("@codAlm", codAlm ?? string.Empty));
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// Runs sql with the given parameters on an already open connection and returns the filled
        /// DataSet. The command and adapter are disposed here. Because the connection is already
        /// open, Fill uses it and leaves it open.
        /// </summary>
        private static DataSet CargarDatasetParametros(SqlConnection conexion, string sql, params SqlParameter[] parametros)
        {
            DataSet ds = new DataSet();
            using (SqlCommand comando = new SqlCommand(sql, conexion))
            {
                comando.Parameters.AddRange(parametros);
                using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
                {
                    adaptador.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// Returns the country name for pais_id, or "" when no row matches. iPais must not be null,
        /// because ToString is called on it.
        /// </summary>
        public static string ObtenerPais(string iPais)
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();

            ds = CargarDatasetParametros(dataConnection, "SELECT ERP_PAIS.* FROM ERP_PAIS WHERE pais_id=@pais", new SqlParameter("@pais", iPais.ToString()));

            if (ds.Tables[0].Rows.Count > 0)
            {
                // The cast throws InvalidCastException if pais_nombre is NULL in the database.
                return (string)ds.Tables[0].Rows[0]["pais_nombre"];
            }
            else
            {
                dataConnection.Close();
                return "";
            }
        }
        
        /// <summary>
        /// Returns the province name for the code. A null code returns "" without querying.
        /// </summary>
        public static string ObtenerProvincia(string iPprv)
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            if (iPprv != null)
            {
                DataSet ds = new DataSet();

                ds = CargarDatasetParametros(dataConnection, "SELECT ERP_PROVINCIA.* FROM ERP_PROVINCIA WHERE provincia_codigo=@provincia", new SqlParameter("@provincia", iPprv));

                if (ds.Tables[0].Rows.Count > 0)
                {
                    return (string)ds.Tables[0].Rows[0]["provincia_nombre"];
                }
            }

            dataConnection.Close();
            return "";
        }

        /// <summary>
        /// Same pattern as ObtenerProvincia, applied to localities by localidad_codigo.
        /// </summary>
        public static string ObtenerLocalidad(string iLoc)
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            if (iLoc != null)
            {
                DataSet ds = new DataSet();

                ds = CargarDatasetParametros(dataConnection, "SELECT ERP_LOCALIDAD.* FROM ERP_LOCALIDAD WHERE localidad_codigo=@localidad", new SqlParameter("@localidad", iLoc));

                if (ds.Tables[0].Rows.Count > 0)
                {
                    return (string)ds.Tables[0].Rows[0]["localidad_nombre"];
                }
            }

            dataConnection.Close();
            return "";
        }

        public DataSet ObtenerTiposIdentificacion()
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();
            // Plain queries go through Funciones.Carga_Dataset, and the resulting table is read as
            // Tables[0] by the combo helpers.
            ds = Funciones.Carga_Dataset(dataConnection, "SELECT [tipoIden_id] ,[tipoIden_nombre]  FROM ERP_TIPO_IDENTIFICACION");
            return ds;
        }

        public DataSet ObtenerAlmacenes()
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + UsuarioData.Empresa);
            dataConnection.Open();

            DataSet ds = new DataSet();
            ds = Funciones.Carga_Dataset(dataConnection, "SELECT [almacen_codigo], [almacen_nombre] FROM [ERP_ALMACEN]");
            return ds;
        }

        public DataSet ObtenerFormasPago()
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();
            // Keeps only rows where devolucion is 0 or NULL, for the company id in
            // EmpresaData.Empresa.
            ds = Funciones.Carga_Dataset(dataConnection, "SELECT [fpago_id],[fpago_descripcion]  FROM [ERP_FORMA_PAGO] where ( devolucion = 0 or devolucion is null ) and empresa_fk = " + EmpresaData.Empresa.ToString() + " ");
            return ds;
        }

        public DataSet ObtenerFormasPagoTotal()
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();
            // Same query without the devolucion filter, so it returns every payment method of the
            // company.
            ds = Funciones.Carga_Dataset(dataConnection, "SELECT [fpago_id],[fpago_descripcion]  FROM [ERP_FORMA_PAGO] where  empresa_fk = " + EmpresaData.Empresa.ToString() + " ");
            return ds;
        }

        public DataSet ObtenerFormasPagoSinVale()
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();
            // Adds to the ObtenerFormasPago filter the condition that vale is 0 or NULL.
            ds = Funciones.Carga_Dataset(dataConnection, "SELECT [fpago_id],[fpago_descripcion]  FROM [ERP_FORMA_PAGO] where (devolucion = 0 or devolucion is null) and (vale = 0 or vale is null) and empresa_fk = " + EmpresaData.Empresa.ToString() + " ");
            return ds;
        }
        
        public DataSet ObtenerPaises()
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();
            // Sorted by name so the country combo lists them alphabetically.
            ds = Funciones.Carga_Dataset(dataConnection, "SELECT ERP_PAIS.* FROM ERP_PAIS ORDER BY pais_nombre");
            return ds;
        }

        public DataSet ObtenerGrupoIva()
        {
            // CreateDatabase with no name uses the default database set in the application
            // configuration, not maquina.xml or bd_comun.
            Database dataBase = DatabaseFactory.CreateDatabase();
            DataSet ds = new DataSet();
            string sqlCommand = "SELECT ERP_GRUPOIVA.* FROM ERP_GRUPOIVA";
            DbCommand dbCommand = dataBase.GetSqlStringCommand(sqlCommand);
            ds = dataBase.ExecuteDataSet(dbCommand);
            return ds;
        }
        
        public DataSet ObtenerTiposCalle()
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();
            ds = Funciones.Carga_Dataset(dataConnection, "SELECT ERP_TIPO_CALLE.* FROM ERP_TIPO_CALLE");
            return ds;
        }

        public DataSet ObtenerProvincias(int iPaisId)
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();
            // The int id is formatted into the text, so it always produces a numeric literal.
            ds = Funciones.Carga_Dataset(dataConnection, "SELECT ERP_PROVINCIA.* FROM ERP_PROVINCIA WHERE provincia_pais_fk=" + iPaisId);
            return ds;
        }

        public DataSet ObtenerLocalidades(string sCodProvincia)
        {
            SqlConnection dataConnection = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + bd_comun);
            dataConnection.Open();

            DataSet ds = new DataSet();
            // A null province code becomes an empty string, which matches only localities whose
            // province code is empty.
            ds = CargarDatasetParametros(dataConnection, "SELECT ERP_LOCALIDAD.* FROM ERP_LOCALIDAD WHERE localidad_provincia_fk=@provincia", new SqlParameter("@provincia", sCodProvincia ?? string.Empty));
            return ds;
        }
    }
}
