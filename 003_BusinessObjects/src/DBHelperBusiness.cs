/*
 * Static helpers for SQL Server data access. Most methods build their own connection string from
 * the shared static fields: the server comes from dame_servidor, the login from userbd and contra,
 * and the catalog is either bd_comun (the common database) or a company catalog passed in by name.
 * The static fields therefore have to be set before any database call. The methods cover name
 * lookups by code; inserts, updates and deletes for users, companies, payment methods, payment
 * terms and order states; bulk remapping of payment ids across many tables; and generic runners
 * for SQL text built by the caller. genera_sentencia_Insert and genera_sentencia_Update only build
 * parameterized statement text, which the Genera_Sentencia_*_y_ejecuta_sentencia methods then bind
 * and run. Grid layouts, window maximization records and the error log go through EntitySpaces
 * collections instead of ADO.NET.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Net.Mail;
using System.IO;
using System.Xml;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Runtime.Remoting.Messaging;
using BusinessObjects;

namespace BusinessObjects
{
    public class DBHelperBusiness
    {
        /// <summary>
        /// Put into the Password of every connection string built in this class. Together with
        /// userbd it must be set before any database method runs, because every builder here turns
        /// IntegratedSecurity off.
        /// </summary>
        public static string contra = "";
        /// <summary>
        /// SQL login name that every connection string in this class uses, together with contra.
        /// </summary>
        public static string userbd = "";
        /// <summary>
        /// Catalog name for every method that takes no catalog argument; those methods all connect
        /// to this common database.
        /// </summary>
        public static string bd_comun = "";
        /// <summary>
        /// Id of the current user, copied into each error-log row by inserta_datos_Log_Errores. It
        /// stays -1 until a caller sets it.
        /// </summary>
        public static int id_usuario = -1;
        /// <summary>
        /// User name written next to id_usuario in error-log rows.
        /// </summary>
        public static string nombre_usuario = "";
        /// <summary>
        /// When this is not empty, dame_servidor returns it directly and skips reading maquina.xml.
        /// </summary>
        public static string servidor_bd = "";
        public static int depend_actual = -1;
        public static bool metal = false;
        /// <summary>
        /// Current company id, read by elimina_usuario to limit its delete.
        /// </summary>
        public static int empresa_id = 0;
        public static bool agrupa_cargo_importe = false;
        public static string url_verifactu_prueba = "https://prewww2.aeat.es/wlpl/TIKE-CONT/ValidarQR?";
        public static string url_verifactu_produccion = "https://www2.agenciatributaria.gob.es/wlpl/TIKE-CONT/ValidarQR?";

        /// <summary>
        /// Returns the SQL Server name used as DataSource everywhere in the class. A non-empty
        /// servidor_bd wins; otherwise the value comes from the servidor column of the first row of
        /// the first table read from maquina.xml in the assembly's folder. The result is never
        /// stored back into servidor_bd, so while that field is empty every database call rereads
        /// the file.
        /// </summary>
        public static string dame_servidor()
        {
            if (servidor_bd != "")
            {
                return servidor_bd;
            }

            string path = "";
            try
            {
                // CodeBase is a file URI, so it is turned into a local path before the directory
                // is taken. If building or reading that URI throws, the assembly's Location is
                // used instead.
                path = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            }
            catch
            {
                path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }
            DataSet dt = new DataSet();
            XmlReaderSettings settings = new XmlReaderSettings();
            // With DTD processing prohibited, a maquina.xml that contains a DTD makes the reader
            // throw instead of being parsed.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            using (XmlReader reader = XmlReader.Create(path + "\\maquina.xml", settings))
            {
                // ReadXml infers tables and columns from the element structure. A missing file or
                // malformed XML raises an exception that nothing here catches, so it reaches the
                // caller of whichever database method asked for the server.
                dt.ReadXml(reader);
            }
            // Only the first row of the first inferred table is read. A file that produces no
            // table or no row throws here with an index error.
            DataRow dr = dt.Tables[0].Rows[0];

            // An empty servidor value comes back as an empty string, which the caller then puts
            // into DataSource. A first row with no servidor column throws on the column lookup.
            if (dr["servidor"].ToString() != "")
            {
                return dr["servidor"].ToString();
            }else
                return "";

        }

		/// <summary>
		/// Looks up a province name by code in ERP_PROVINCIA of the common catalog. A null code
		/// skips the query and returns an empty string, and so does a code with no match. When
		/// several rows match, the first row returned is used.
		/// </summary>
		public static string ObtenerProvincia(string iPprv)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consultaprv = Con.ConnectionString;

            // The connection is never opened here: SqlDataAdapter.Fill opens a closed connection
            // for its query and closes it again when done. The other lookups that use an adapter
            // rely on the same behaviour.
            System.Data.SqlClient.SqlConnection connectionprv = new System.Data.SqlClient.SqlConnection(consultaprv);
                         
              if(iPprv != null)
			  {
                DataSet datasetprv = new DataSet();
                string sqlprv = "SELECT ERP_PROVINCIA.* FROM ERP_PROVINCIA WHERE provincia_codigo=@provincia_codigo";
                System.Data.SqlClient.SqlDataAdapter adapterprv = new System.Data.SqlClient.SqlDataAdapter(sqlprv, connectionprv);
                // The code is passed as a parameter, so it is compared as a value and is never
                // spliced into the SQL text.
                adapterprv.SelectCommand.Parameters.Add("@provincia_codigo", iPprv);
                adapterprv.Fill(datasetprv);
                if (datasetprv.Tables[0].Rows.Count > 0)
                {
                    // The result is a direct string cast of provincia_nombre from the first
                    // matching row.
                    return (string)datasetprv.Tables[0].Rows[0]["provincia_nombre"];
                }
			}
			return "";
        }

        /// <summary>
        /// Returns the pais_nombre of the country whose pais_id matches, or an empty string when
        /// none does. There is no null guard as in the province and locality lookups, because the
        /// id is a value type.
        /// </summary>
        public static string ObtenerPais(Int32 pais)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();

            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consultapais = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connectionpais = new System.Data.SqlClient.SqlConnection(consultapais);

            DataSet datasetpais = new DataSet();
            string sqlpais = "SELECT ERP_pais.* FROM ERP_pais WHERE pais_id=@pais_id";
            System.Data.SqlClient.SqlDataAdapter adapterpais = new System.Data.SqlClient.SqlDataAdapter(sqlpais, connectionpais);
            // With a boxed Int32 value, Add(string, object) infers an integer parameter, so
            // pais_id is compared as a number.
            adapterpais.SelectCommand.Parameters.Add("@pais_id", pais);
            adapterpais.Fill(datasetpais);
            if (datasetpais.Tables[0].Rows.Count > 0)
            {
                return (string)datasetpais.Tables[0].Rows[0]["pais_nombre"];
            }
            else
            {
               return "";
            }
        }
		
		/// <summary>
		/// Locality lookup by localidad_codigo in the common catalog. It follows the same null
		/// guard, first-row rule and empty-string fallback as ObtenerProvincia.
		/// </summary>
		public static string ObtenerLocalidad(string iLoc)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consultaloc = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connectionloc = new System.Data.SqlClient.SqlConnection(consultaloc);
                         
              if(iLoc != null)
			  {
                System.Data.DataSet datasetloc = new System.Data.DataSet();
                string sqlloc = "SELECT ERP_LOCALIDAD.* FROM ERP_LOCALIDAD WHERE localidad_codigo=@codigo_localidad";
                System.Data.SqlClient.SqlDataAdapter adapterloc = new System.Data.SqlClient.SqlDataAdapter(sqlloc, connectionloc);
                // The SQL text names its placeholder @codigo_localidad, and the parameter added
                // here must carry exactly that name or the query has nothing to bind.
                adapterloc.SelectCommand.Parameters.Add("@codigo_localidad", iLoc);
                adapterloc.Fill(datasetloc);
                if (datasetloc.Tables[0].Rows.Count > 0)
                {
                    return (string)datasetloc.Tables[0].Rows[0]["localidad_nombre"];
                 }
				
			  }
			  return "";
        }

		/// <summary>
		/// Returns condicion_nombre for the payment term whose condicion_id equals idpago. The id
		/// arrives as text and is sent as a string parameter, so any conversion for the comparison
		/// happens on the server.
		/// </summary>
		public static string ObtenerFormaPago(string idpago)
        {  
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consultafpago = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connectionfpago = new System.Data.SqlClient.SqlConnection(consultafpago);
                         
              // A null id returns an empty string without touching the database.
              if(idpago != null)
			  {  
                System.Data.DataSet datasetfpago = new System.Data.DataSet();
                string sqlfpago = "SELECT ERP_CONDICION_PLAZO.* FROM ERP_CONDICION_PLAZO WHERE condicion_id=@codigo_fpago";
                System.Data.SqlClient.SqlDataAdapter adapterfpago = new System.Data.SqlClient.SqlDataAdapter(sqlfpago, connectionfpago);
                adapterfpago.SelectCommand.Parameters.Add("@codigo_fpago", idpago);
                adapterfpago.Fill(datasetfpago);
                if (datasetfpago.Tables[0].Rows.Count > 0)
                {
                    return (string)datasetfpago.Tables[0].Rows[0]["condicion_nombre"];
                 }
			}
			return "";
        }

        /// <summary>
        /// Reads empresa_AlmacenDescarta for one company from ERP_EMPRESAS;
        /// Actualizar_Almacenes_Descartados writes the same column. No matching company gives an
        /// empty string. The catch also turns a NULL column into an empty string, because DBNull
        /// fails the string cast.
        /// </summary>
        public static string devuelve_almacenes_descartados(int Id_Empresa)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
            string sql = "SELECT ERP_EMPRESAS.* FROM ERP_EMPRESAS WHERE empresa_id=@Id_Empresa";
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sql, connection);
            adapter.SelectCommand.Parameters.Add("@Id_Empresa", Id_Empresa);
            adapter.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                try { return (string)ds.Tables[0].Rows[0]["empresa_AlmacenDescarta"]; }
                catch { return ""; }
            }
            else return "";


        }

        /// <summary>
        /// Stores the text read back by devuelve_almacenes_descartados for one company. A null list
        /// is written as an empty string, not NULL. The company id goes into the WHERE clause as
        /// its decimal text, and the list goes in as a parameter.
        /// </summary>
        public static void Actualizar_Almacenes_Descartados(int Id_Empresa, string Lista_Alm)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
            string sql = "UPDATE ERP_EMPRESAS SET empresa_AlmacenDescarta=@Lista_Alm WHERE empresa_id=" + Id_Empresa.ToString();

            // Unlike SqlDataAdapter.Fill, ExecuteNonQuery needs an already open connection, so
            // every method here that runs a command opens it first and closes it afterwards.
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.AddWithValue("@Lista_Alm", Lista_Alm ?? "");
            command.ExecuteNonQuery();

              connection.Close();
        }

        /// <summary>
        /// Returns the usuario_filtro_fecha stored for one user in ERP_USUARIO, the value that
        /// Actualiza_Rango_Defecto writes. It returns 0 when the user does not exist or when the
        /// column holds a value the int cast rejects.
        /// </summary>
        public static int Obtener_Rango_Defecto(int IdUsuario)
        {
            int rango=0;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            bool existe = false;
            DataSet ds = new DataSet();
            string sql = "SELECT ERP_USUARIO.* FROM ERP_USUARIO WHERE usuario_id=@Id_Usuario";
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sql, connection);
            adapter.SelectCommand.Parameters.Add("@Id_Usuario", IdUsuario);
            adapter.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
               // The unboxing cast succeeds only for a boxed Int32. Any other type, including
               // DBNull for a NULL column, lands in the empty catch and leaves rango at 0.
               try { rango = (int)ds.Tables[0].Rows[0]["usuario_filtro_fecha"]; }
              catch {
              }
            }
            return rango;
        }


        /// <summary>
        /// Reads erp_inventario in the given company catalog and returns the numerically highest
        /// inventario_codigo. It returns -1 when the table is empty or that code cannot be turned
        /// into a number.
        /// </summary>
        public static int Obtener_Siguiente_Inventario(string Empresa)
        {
            int numero_inventario = -1;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = Empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
            // Ordering by CAST(inventario_codigo AS int) makes the comparison numeric, so code 10
            // ranks above 9. A stored code that cannot be cast to int makes the whole query fail,
            // and that error is raised outside the try below.
            string sql = "select top 1 * from erp_inventario order by cast (inventario_codigo as int) desc";
            SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
            adapter.Fill(ds);
            string c_inv = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // The cast needs inventario_codigo to be text. NULL or any other type throws
                    // into the empty catch, which leaves -1.
                    c_inv = (string)ds.Tables[0].Rows[0]["inventario_codigo"];
                    // Trim lets padded codes such as ' 12 ' convert. Convert.ToInt16 caps the
                    // result at 32767: a highest code of 40000 overflows, is caught, and the
                    // method returns -1 exactly as if no inventory existed.
                    numero_inventario = Convert.ToInt16(c_inv.Trim());
                }
                catch
                {
                }
            }
            return numero_inventario;

        }

        /// <summary>
        /// Writes a new usuario_filtro_fecha for one user, the value Obtener_Rango_Defecto reads
        /// back. Both ints are placed in the SQL as their decimal text. A user id with no row
        /// updates nothing and raises no error.
        /// </summary>
        public static void Actualiza_Rango_Defecto(int IUsuario, int idfiltro)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
            string sql = "UPDATE ERP_USUARIO SET usuario_filtro_fecha=" + idfiltro.ToString() + " WHERE usuario_id=" + IUsuario.ToString();

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Gives a user a personal copy of every standard grid layout. Each copy keeps the ventana,
        /// rejilla, nombre and xml of its template, takes the new user id as owner and is flagged
        /// as the default layout.
        /// </summary>
        public static void Copia_Vista_Rejillas_Estandar(int usuario)
        {

            ErpConfiguracionRejillaCollection Colecc = new ErpConfiguracionRejillaCollection();
            ErpConfiguracionRejillaCollection Colecc2 = new ErpConfiguracionRejillaCollection();
            Colecc2.LoadAll();
            

            // Rows whose user column holds -1 are the templates; only those are loaded and copied.
            Colecc.Query.Where(Colecc.Query.ConfiguracionRejillaUsuario.Equal(-1));
            Colecc.Query.Load();
            foreach (ErpConfiguracionRejilla col in Colecc)
            {
                ErpConfiguracionRejilla Rejilla = Colecc2.AddNew();
                Rejilla.ConfiguracionRejillaVentana = col.ConfiguracionRejillaVentana;
               Rejilla.ConfiguracionRejillaRejilla = col.ConfiguracionRejillaRejilla;
                Rejilla.ConfiguracionRejillaUsuario = usuario;
                Rejilla.ConfiguracionRejillaDefecto = true;
                Rejilla.ConfiguracionRejillaNombre = col.ConfiguracionRejillaNombre;
                Rejilla.ConfiguracionRejillaXml = col.ConfiguracionRejillaXml;
            
             
                // Save runs inside the loop, so each copy is written as soon as it is built. A
                // failure part way through leaves the copies already saved in place.
                Colecc2.Save();
            }
            Colecc.Dispose();
            Colecc2.Dispose();
        }



        /// <summary>
        /// Creates an ERP_USUARIO row in the common catalog for an employee code and company. It
        /// then looks up the new row's id, copies the standard grid layouts to that id, and returns
        /// it. It returns -1 when the lookup does not produce an int.
        /// </summary>
        public static int crea_usuario(int cod_empleado, string nombre, string empresa)
        {
            int Id_usuario = -1;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            // cod_empleado is an int, but empresa is inlined exactly as given, so callers must
            // pass the company id as plain number text. The name is the only parameterized value.
            string sql = "Insert Into ERP_USUARIO (usuario_nombre,usuario_codCajero,usuario_empresa_fk) VALUES(@nombre," + cod_empleado.ToString() + ","+empresa+")";
 
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.AddWithValue("@nombre", nombre ?? "");
            // CommandTimeout 0 lets the insert wait with no time limit.
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();

            connection.Close();

          
            // The new id is found again by searching for the same cajero code and company. If
            // several rows share that pair, the id is whichever one the query returns first. When
            // nothing matches, Obtener_Campo_ERP_COMUN returns an empty string, which fails the
            // int test below.
            object Idusuario = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + cod_empleado.ToString() + " and usuario_empresa_fk = " + empresa);
            if (Idusuario is int)
            {
                Id_usuario = (int)Idusuario;
                // Layouts are copied only once a real id is known, because every copy stores that
                // id as its owner.
                Copia_Vista_Rejillas_Estandar(Id_usuario);
            }

            return Id_usuario;
        }

        /// <summary>
        /// Duplicates one ERP_EMPRESAS row inside the common catalog with a single INSERT ...
        /// SELECT. The copy gets the code cod_nuevo, and every other listed column keeps the source
        /// company's value. Returns the new row's empresa_id, or -1.
        /// </summary>
        public static int CopiaEmpresa(int cod_empresa, string cod_nuevo)
        {
         
            int id_empresa = -1;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
           
            // The INSERT and SELECT column lists must keep the same count and order. The fifth
            // SELECT item, @cod_nuevo, is what lands in empresa_codigo, the fifth inserted column.
            // A source id that matches no row inserts nothing and raises no error.
            string sql = "insert into ERP_EMPRESAS ([empresa_nombre],[empresa_directorio],[empresa_razonSocial],[empresa_cif],[empresa_codigo],[empresa_calle],[empresa_localidad],[empresa_provincia],[empresa_pais],[empresa_logotipo],[empresa_cp],[empresa_telefono1],[empresa_telefono2],[empresa_fax1],[empresa_fax2],[empresa_centralita],[empresa_email],[empresa_sitioWeb],[empresa_cadenaConexion]           ,[empresa_clienteContado],[empresa_fCreacion],[empresa_inicio],[empresa_serieTicket],[empresa_cli_grupoiva],[empresa_cli_creditoinicial] ,[empresa_cli_grupo] ,[empresa_cli_formapago],[empresa_prov_grupoiva],[empresa_prov_creditoinicial],[empresa_prov_formapago],[empresa_cajaactual],[empresa_almacen],[empresa_almacen_rma],[empresa_cli_serieFactura],[empresa_cli_serieAlbaran] ,[empresa_cli_seriePresupuesto]    ,[empresa_cli_seriePedido]     ,[empresa_prov_seriePedido]      ,[empresa_prov_serieAlbaran]   ,[empresa_decimales]      ,[empresa_estadorecibos]       ,[empresa_codigoentidades_alfanum]  ,[empresa_ganancia_seguncompra]     ,[empresa_ganancia]    ,[empresa_actualizapreciocompra]      ,[empresa_codcapitulo]   ,[empresa_cli_serieObra]   ,[empresa_porcRetObra]     ,[empresa_CodFamGastosObra]   ,[empresa_servidor]  ,[empresa_usuariocorreo]  ,[empresa_passcorreo]  ,[empresa_codvarios]   ,[empresa_CodFamOperarios]  ,[empresa_cli_seriealbcredito]   ,[empresa_longCodContable] ,[empresa_codtarifaalbaran] ,[empresa_webbot]      ,[empresa_decimalescompras] ,[empresa_actualizaprecioventa],[empresa_productoslongitudcodigo]   ,[empresa_AlmacenDescarta] ,[empresa_tarjeta_fidelidad]  ,[empresa_fidelidad_euros_1_puntos],[empresa_fidelidad_puntos_euros] ,[empresa_muestra_cambio] ,[empresa_puntos_nueva_tarjeta],[empresa_dtomarcas] ,[empresa_sjtoRet],[empresa_porcentRet],[empresa_tipoCostoMedio] ,[empresa_ResumenPorEjercicioSaldo] ,[empresa_ajuste_rejilla_documento] ,[empresa_SeleccionPrecioCompraFijo] ,[empresa_cltr_dep] ,[empresa_server_agenda]  ,[empresa_ip_webservice],[empresa_codigo_contrato]   ,[empresa_tpv_seleccion_alb],[empresa_tpv_seleccion_fac] ,[empresa_num_copia_venta] ,[empresa_num_copia_justificante] ,[empresa_texto_ticket],[empresa_tpv_seleccion_fac_simp] ,[empresa_num_copia_factura],[empresa_num_copia_factura_simp],[empresa_ticket_num_caracteres],[empresa_aplicar_pacto],[empresa_aplicar_precio_compra_generico],[empresa_puerto_smtp],[empresa_prov_serieFactura] ,[empresa_autentifica] ,[empresa_enablessl],[empresa_salto_linea_doc],[empresa_pedir_desglose],[empresa_ivainc] ,[empresa_tpv_seleccion_jus] ,[empresa_benef_costo_linea],[empresa_calculo_meses_almacen],[empresa_almacen_clas],[empresa_genera_virtual])  select [empresa_nombre],[empresa_directorio],[empresa_razonSocial],[empresa_cif],@cod_nuevo,[empresa_calle],[empresa_localidad],[empresa_provincia],[empresa_pais],[empresa_logotipo],[empresa_cp],[empresa_telefono1],[empresa_telefono2],[empresa_fax1],[empresa_fax2],[empresa_centralita],[empresa_email],[empresa_sitioWeb],[empresa_cadenaConexion]           ,[empresa_clienteContado],[empresa_fCreacion],[empresa_inicio],[empresa_serieTicket],[empresa_cli_grupoiva],[empresa_cli_creditoinicial] ,[empresa_cli_grupo] ,[empresa_cli_formapago],[empresa_prov_grupoiva],[empresa_prov_creditoinicial],[empresa_prov_formapago],[empresa_cajaactual],[empresa_almacen],[empresa_almacen_rma],[empresa_cli_serieFactura],[empresa_cli_serieAlbaran] ,[empresa_cli_seriePresupuesto]    ,[empresa_cli_seriePedido]     ,[empresa_prov_seriePedido]      ,[empresa_prov_serieAlbaran]   ,[empresa_decimales]       ,[empresa_estadorecibos]       ,[empresa_codigoentidades_alfanum]  ,[empresa_ganancia_seguncompra]     ,[empresa_ganancia]    ,[empresa_actualizapreciocompra]      ,[empresa_codcapitulo]   ,[empresa_cli_serieObra]   ,[empresa_porcRetObra]     ,[empresa_CodFamGastosObra]   ,[empresa_servidor]  ,[empresa_usuariocorreo]  ,[empresa_passcorreo]  ,[empresa_codvarios]   ,[empresa_CodFamOperarios]  ,[empresa_cli_seriealbcredito]   ,[empresa_longCodContable] ,[empresa_codtarifaalbaran] ,[empresa_webbot]      ,[empresa_decimalescompras] ,[empresa_actualizaprecioventa],[empresa_productoslongitudcodigo]   ,[empresa_AlmacenDescarta] ,[empresa_tarjeta_fidelidad]  ,[empresa_fidelidad_euros_1_puntos],[empresa_fidelidad_puntos_euros] ,[empresa_muestra_cambio] ,[empresa_puntos_nueva_tarjeta],[empresa_dtomarcas] ,[empresa_sjtoRet],[empresa_porcentRet],[empresa_tipoCostoMedio] ,[empresa_ResumenPorEjercicioSaldo] ,[empresa_ajuste_rejilla_documento] ,[empresa_SeleccionPrecioCompraFijo] ,[empresa_cltr_dep] ,[empresa_server_agenda]  ,[empresa_ip_webservice],[empresa_codigo_contrato]   ,[empresa_tpv_seleccion_alb],[empresa_tpv_seleccion_fac] ,[empresa_num_copia_venta] ,[empresa_num_copia_justificante] ,[empresa_texto_ticket],[empresa_tpv_seleccion_fac_simp] ,[empresa_num_copia_factura],[empresa_num_copia_factura_simp],[empresa_ticket_num_caracteres],[empresa_aplicar_pacto],[empresa_aplicar_precio_compra_generico],[empresa_puerto_smtp],[empresa_prov_serieFactura] ,[empresa_autentifica] ,[empresa_enablessl],[empresa_salto_linea_doc],[empresa_pedir_desglose],[empresa_ivainc] ,[empresa_tpv_seleccion_jus] ,[empresa_benef_costo_linea],[empresa_calculo_meses_almacen],[empresa_almacen_clas],[empresa_genera_virtual]  from ERP_EMPRESAS b where b.empresa_id = " + cod_empresa.ToString();
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.AddWithValue("@cod_nuevo", cod_nuevo ?? "");
            // The copy runs with no command time limit.
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();
           
            connection.Close();


            // The connection was closed just above; Fill reopens it for this lookup and closes it
            // again afterwards.
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM ERP_EMPRESAS WHERE empresa_codigo=@cod_nuevo", connection);
            adapter.SelectCommand.Parameters.AddWithValue("@cod_nuevo", cod_nuevo ?? "");
            adapter.Fill(ds);
            // The id comes from the first row whose code equals cod_nuevo. If that code already
            // existed before the copy, the id returned can belong to the older row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                object idempresa = ds.Tables[0].Rows[0]["empresa_id"];
                // The is int test keeps -1 for anything that is not a boxed Int32.
                if (idempresa is int)
                {
                    id_empresa = (int)idempresa;
                }
            }

            return id_empresa;
        }


        /// <summary>
        /// Rebuilds producto_ultimacompra for every product in a company catalog from
        /// ERP_MOVIMIENTO. Only movements with estado 0, a non-null entry date, origin
        /// ERP_ALBARAN_PROVEEDOR and positive stock units count.
        /// </summary>
        public static int actualiza_fecha_compra(string empresa)
        {
            int id_usuario = -1;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            // Step one clears the date of every product that has no qualifying movement at all. If
            // the subquery ever returns a NULL product code, NOT IN matches no row under SQL's
            // three-valued logic, and nothing is cleared.
            string sql = "UPDATE ERP_PRODUCTO SET ERP_PRODUCTO.producto_ultimacompra = NULL "+
               "WHERE ERP_PRODUCTO.producto_codigo not in (select movimiento_codigoProducto AS FECHA_ENTRA " + 
                    " from ERP_MOVIMIENTO where movimiento_estado_fk = 0 and movimiento_fechaEntrada is NOT null and movimiento_origen = 'ERP_ALBARAN_PROVEEDOR' and movimiento_UnidadStock > 0       GROUP BY movimiento_codigoProducto)";
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();

            // Step two gives each product that does have qualifying movements its latest entry
            // date, through a grouped derived table joined on producto_codigo. The two steps touch
            // separate sets of products, so apart from the NULL case above every product ends
            // either cleared or set.
            sql = " update P SET P.producto_ultimacompra = FECHA_ENTRA"+
                  " FROM("+
                    " select movimiento_codigoProducto, MAX(movimiento_fechaEntrada) AS FECHA_ENTRA " +
                    " from ERP_MOVIMIENTO where movimiento_estado_fk = 0 and movimiento_fechaEntrada is NOT null and movimiento_origen = 'ERP_ALBARAN_PROVEEDOR' and movimiento_UnidadStock > 0 GROUP BY movimiento_codigoProducto) as vista " + 
                    " inner join ERP_PRODUCTO p on p.producto_codigo = movimiento_codigoProducto ";

            // Both commands run on the one connection opened above, in this order, and each has no
            // time limit.
            SqlCommand command2 = new SqlCommand(sql, connection);
            command2.CommandTimeout = 0;
            command2.ExecuteNonQuery();

            connection.Close();
            return id_usuario;
        }

        /// <summary>
        /// Sales counterpart of actualiza_fecha_compra. producto_ultimaventa is rebuilt from
        /// movements with estado 0, a non-null exit date, origin ERP_ALBARAN_CLIENTE and negative
        /// stock units.
        /// </summary>
        public static int actualiza_fecha_Venta(string empresa)
        {
            int id_usuario = -1;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;            
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            // Clears the sale date of products with no qualifying outgoing movement. The same NOT
            // IN behaviour on NULL product codes applies here.
            string sql = " UPDATE ERP_PRODUCTO SET ERP_PRODUCTO.producto_ultimaventa = NULL "+
                " WHERE ERP_PRODUCTO.producto_codigo not in (select movimiento_codigoProducto AS FECHA_SAL " + 
                " from ERP_MOVIMIENTO where movimiento_estado_fk = 0 and movimiento_fechaSalida is NOT null and movimiento_origen = 'ERP_ALBARAN_CLIENTE' AND movimiento_UnidadStock< 0  GROUP BY movimiento_codigoProducto)";
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();

            // Sets each remaining product to MAX(movimiento_fechaSalida) over its qualifying
            // exits. A product that left stock on two different days gets the later day.
            sql = " update P SET P.producto_ultimaventa = FECHA_sal" + 
                " FROM(" +
                " select movimiento_codigoProducto, MAX(movimiento_fechaSalida) AS FECHA_sal  " + 
                " from ERP_MOVIMIENTO where movimiento_estado_fk = 0 and movimiento_fechaSalida is NOT null and movimiento_origen = 'ERP_ALBARAN_CLIENTE' AND movimiento_UnidadStock < 0  GROUP BY movimiento_codigoProducto) as vista " +
                " inner join ERP_PRODUCTO p on p.producto_codigo = movimiento_codigoProducto ";

            SqlCommand command2 = new SqlCommand(sql, connection);
            command2.CommandTimeout = 0;
            command2.ExecuteNonQuery();

            connection.Close();
            return id_usuario;
        }

        /// <summary>
        /// Deletes a company and its users from the common catalog. First every ERP_USUARIO row
        /// whose usuario_empresa_fk equals empresa is removed, then the ERP_EMPRESAS row with that
        /// id. empresa is inlined into both statements, so it must be the numeric id as text.
        /// </summary>
        public static void elimina_usuarios(string empresa)
        {
           
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            // Users are deleted first so that no user row is left referring to a company that no
            // longer exists. The connection is closed and reopened between the two statements.
            string sql = "delete from ERP_USUARIO where usuario_empresa_fk = " +empresa ;

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();

            // The company row is removed only after the user delete has returned without an
            // exception.
            sql = "delete from ERP_EMPRESAS where empresa_id = " + empresa;
            connection.Open();
            command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Deletes invoice lines from ERP_FACTURAS_EMITIDAS_LINEAS in a company catalog, using an
        /// IN list built from their Id_Linea values.
        /// </summary>
        public static void elimina_lineas_factura_cierre(string empresa, ErpFacturasEmitidasLineasCollection lineas)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            // The loop appends every id followed by a comma, and the final step appends the last
            // id again with the closing parenthesis. For ids 4 and 9 the clause reads ' where
            // Id_Linea in (4,9,9)', and the repeated value does not change which rows match. The
            // final step reads the last element, so lineas must hold at least one line. A line
            // with no id contributes 0.
            string where = " where Id_Linea in (";
            for (int i = 0; i < lineas.Count; i++)
            {
                where = where + lineas[i].IdLinea.GetValueOrDefault().ToString()+",";
            }
            where = where + lineas[lineas.Count-1].IdLinea.GetValueOrDefault().ToString()+")";

            string sql = "delete from ERP_FACTURAS_EMITIDAS_LINEAS " +where;

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();

            connection.Close();
        }

       
        /// <summary>
        /// Inserts an employee with Emp_Es_Usuario 1 and Emp_Es_Dependiente 0 into
        /// ERP_OBR_MAESTRO_EMPLEADOS of the company catalog. It then creates the matching
        /// ERP_USUARIO in the common catalog through crea_usuario and passes that user's id back
        /// through id_usuario.
        /// </summary>
        public static int crea_empleado(string cod_empleado, string nombre, string empresa, string id_emp, ref int id_usuario)
        {
            int id_empleado = -1;
            // id_usuario is reset to -1 first, so if anything fails before crea_usuario returns,
            // the caller's variable holds -1.
            id_usuario = -1;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            // cod_empleado must be integer text: it is inlined unquoted into this INSERT, and
            // later parsed with int.Parse for crea_usuario. The name is the only parameter.
            string sql = "Insert Into ERP_OBR_MAESTRO_EMPLEADOS (Nombre,Codigo,Emp_Es_Usuario,Emp_Es_Dependiente) VALUES(@nombre," + cod_empleado + ",1,0)";

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.AddWithValue("@nombre", nombre ?? "");
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();

            connection.Close();
            // id_emp, not the catalog name empresa, is what crea_usuario stores in
            // usuario_empresa_fk and uses to find the new user again.
            id_usuario = DBHelperBusiness.crea_usuario(int.Parse(cod_empleado), nombre,id_emp);

            return id_empleado;
        }


        /// <summary>
        /// Records that a window is maximized for a user by inserting a (ventana, usuario) row into
        /// ERP_VENTANA_MAXIMIZACION. The insert happens only when the EntitySpaces query finds no
        /// such pair, so repeated calls for the same pair add no further rows.
        /// </summary>
        public static void inserta_usuario_en_maximizacion(string ventana, int id_usuario)
        {
            ErpVistaMaximizacionCollection col = new ErpVistaMaximizacionCollection();
            col.Query.Where(col.Query.Ventana.Equal(ventana) & col.Query.Usuario.Equal(id_usuario));
      
                // Load reports whether any row matched the window and user; only a miss leads to
                // the insert.
                if (!col.Query.Load())
                {
                               
                    System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
                    Con.DataSource = dame_servidor();
                    Con.InitialCatalog = bd_comun;
                    Con.IntegratedSecurity = false;
                    Con.UserID = userbd;
                    Con.Password = contra;
                    string consulta = Con.ConnectionString;

                    System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
                    DataSet ds = new DataSet();

                    // The window name travels as a parameter and the user id as its decimal text.
                    string sql = "Insert Into ERP_VENTANA_MAXIMIZACION (ventana,usuario) VALUES(@ventana,"+ id_usuario.ToString() +")";

                    connection.Open();
                    SqlCommand command = new SqlCommand(sql, connection);
                    command.Parameters.AddWithValue("@ventana", ventana ?? "");
                    command.ExecuteNonQuery();

                    connection.Close();

                }
          
        }
       
        /// <summary>
        /// Remaps payment-method ids inside a company catalog. For each pair, rows holding the old
        /// id (the key) in ERP_MOVIMIENTO_CAJA, ERP_RECIBO and ERP_ALB_CLIENTE_MOV_CAJA are
        /// switched to the new id (the value). All statements share one connection and run without
        /// a transaction, so an exception part way leaves the statements already run applied.
        /// </summary>
        public static void Actualizar_FormasPagos_Masivo(Dictionary<Int32, Int32> formas_pagos, string catalogo)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder
            {
                DataSource = dame_servidor(),
                InitialCatalog = catalogo,
                IntegratedSecurity = false,
                UserID = userbd,
                Password = contra
            };

            using (SqlConnection connection = new System.Data.SqlClient.SqlConnection(Con.ConnectionString))
            {
                connection.Open();

                // Pairs are applied in the dictionary's enumeration order, which Dictionary does
                // not guarantee. When a new id is also the old id of another pair, such as 1 to 2
                // and 2 to 3, rows that started at 1 end at 2 or at 3 depending on that order.
                foreach (KeyValuePair<Int32, Int32> forma_pago in formas_pagos)
                {
                    Int32 id_fpago_antigua = forma_pago.Key;
                    Int32 id_fpago_nueva = forma_pago.Value;

                    // Actualizar tabla ERP_MOVIMIENTO_CAJA
                    string sql_caja = string.Format("UPDATE ERP_MOVIMIENTO_CAJA SET movCaja_fpago_fk = {0} WHERE movCaja_fpago_fk = {1}", id_fpago_nueva, id_fpago_antigua);
                    SqlCommand command_caja = new SqlCommand(sql_caja, connection);
                    command_caja.ExecuteNonQuery();

                    // Actualizar tabla ERP_RECIBO
                    string sql_recibo = string.Format("UPDATE ERP_RECIBO SET recibo_formapago_fk = {0} WHERE recibo_formapago_fk = {1}", id_fpago_nueva, id_fpago_antigua);
                    SqlCommand command_recibo = new SqlCommand(sql_recibo, connection);
                    command_recibo.ExecuteNonQuery();

                    // Actualizar tabla ERP_ALB_CLIENTE_MOV_CAJA
                    string sql_alb_cliente = string.Format("UPDATE ERP_ALB_CLIENTE_MOV_CAJA SET fPago_fk = {0} WHERE fPago_fk = {1}", id_fpago_nueva, id_fpago_antigua);
                    SqlCommand command_alb_cliente = new SqlCommand(sql_alb_cliente, connection);
                    command_alb_cliente.ExecuteNonQuery();
                }

                connection.Close();
            }
        }

        
        /// <summary>
        /// Inserts a payment method into ERP_FORMA_PAGO of the common catalog and returns the new
        /// fpago_id that the OUTPUT clause reports.
        /// </summary>
        public static int crea_modifica_forma_pago_insert(ErpVistaFormaPago formapago, int empresa)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            using (SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta))
            {
                // Each nullable flag becomes 1 or 0 so it can be written as a bit literal; a
                // missing flag counts as false.
                Int32 recibo = formapago.Recibo.GetValueOrDefault() ? 1 : 0;
                Int32 vale = formapago.Vale.GetValueOrDefault() ? 1 : 0;
                Int32 efectivo = formapago.Efectivo.GetValueOrDefault() ? 1 : 0;
                Int32 transferencia = formapago.Tranferencia.GetValueOrDefault() ? 1 : 0;
                Int32 bizum = formapago.Bizum.GetValueOrDefault() ? 1 : 0;
                Int32 pagare = formapago.Pagare.GetValueOrDefault() ? 1 : 0;
                Int32 devolucion = formapago.Devolucion.GetValueOrDefault() ? 1 : 0;
                Int32 aplica_caja = formapago.AplicaCaja.GetValueOrDefault() ? 1 : 0;
                Int32 id_fpago_doc_caja = formapago.IdFpagoDocCaja.GetValueOrDefault();
                // A Clave of -1 is written as SQL NULL, and Clave 5 is written as 5. A missing
                // Clave reads as 0 through GetValueOrDefault, so it is stored as 0, not NULL.
                string id_clave_cobro = formapago.Clave.GetValueOrDefault() == -1 ? "null" : formapago.Clave.GetValueOrDefault().ToString();

                // The description is the only parameter; every other value is a number or the null
                // literal prepared above. The empresa argument lands in empresa_fk.
                string sql = "INSERT INTO ERP_FORMA_PAGO (fpago_descripcion,recibo,Efectivo,Vale,Tranferencia" +
                    ",bizum,pagare,Devolucion,aplica_caja,id_fpago_doc_caja,id_clave_cobro,empresa_fk) OUTPUT INSERTED.fpago_id " +
                    "VALUES(@fpago_descripcion," + recibo.ToString() + "," + efectivo.ToString() + 
                    "," + vale.ToString() + "," + transferencia.ToString() + "," + bizum.ToString() + "," + pagare.ToString() + 
                    "," + devolucion.ToString() + "," + aplica_caja.ToString() + "," + id_fpago_doc_caja.ToString() + "," + id_clave_cobro + "," + empresa.ToString() + ")";
                connection.Open();

                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@fpago_descripcion", formapago.FpagoDescripcion ?? "");
                    // OUTPUT INSERTED.fpago_id makes the INSERT return one row holding the new id,
                    // which ExecuteScalar reads. The using blocks dispose the command and the
                    // connection even though the method returns from inside them.
                    int inserted_id = Convert.ToInt32(command.ExecuteScalar());
                    return inserted_id;
                }
            }
        }
       
        /// <summary>
        /// Inserts a payment term into ERP_CONDICION_PLAZO of the common catalog and returns its
        /// new condicion_id through OUTPUT INSERTED. Text fields are sent as parameters; numbers
        /// and flags are written into the SQL text.
        /// </summary>
        public static int inserta_condicion_plazo(ErpVistaCondicionPlazo condicion, int empresa)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            using (SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta))
            {
                // Flags map to 1 or 0, and a null flag counts as 0.
                Int32 necesitabanco = condicion.CondicionNecesitabanco.GetValueOrDefault() ? 1 : 0;
                Int32 servicio = condicion.CondicionServicio.GetValueOrDefault() ? 1 : 0;
                Int32 proveedor = condicion.CondicionAFechaRegistroProv.GetValueOrDefault() ? 1 : 0;
                Int32 dita = condicion.CondicionDita.GetValueOrDefault() ? 1 : 0;
                Int32 desactivada = condicion.Desactivada.GetValueOrDefault() ? 1 : 0;
               
                // A null or empty string becomes DBNull.Value, so the column receives NULL rather
                // than an empty string; a name of "" is therefore stored as NULL.
                object condicion_nombre = string.IsNullOrEmpty(condicion.CondicionNombre) ? (object)DBNull.Value : condicion.CondicionNombre;
                // A nullable number is written as its digits when it has a value and as the
                // literal null otherwise. Three plazos gives 3; no value leaves NULL in the
                // column.
                string condicion_numeroplazos = condicion.CondicionNumeroplazos.HasValue ? condicion.CondicionNumeroplazos.Value.ToString() : "null";
                string condicion_diasPrimerPlazo = condicion.CondicionDiasPrimerPlazo.HasValue ? condicion.CondicionDiasPrimerPlazo.Value.ToString() : "null";
                string condicion_diasEntrePlazo = condicion.CondicionDiasEntrePlazo.HasValue ? condicion.CondicionDiasEntrePlazo.Value.ToString() : "null";
                object condicion_formaPago = string.IsNullOrEmpty(condicion.CondicionFormaPago) ? (object)DBNull.Value : condicion.CondicionFormaPago;
                object condicion_codigo = string.IsNullOrEmpty(condicion.CondicionCodigo) ? (object)DBNull.Value : condicion.CondicionCodigo;
                object condicion_cuentasbanco = string.IsNullOrEmpty(condicion.CondicionCuentasbanco) ? (object)DBNull.Value : condicion.CondicionCuentasbanco;
                object condicion_bacno = string.IsNullOrEmpty(condicion.CondicionBacno) ? (object)DBNull.Value : condicion.CondicionBacno;
                object condicion_NecesitaDocumentoCobro = string.IsNullOrEmpty(condicion.CondicionNecesitaDocumentoCobro) ? (object)DBNull.Value : condicion.CondicionNecesitaDocumentoCobro;
                object condicion_TipoDocumentoCobro = string.IsNullOrEmpty(condicion.CondicionTipoDocumentoCobro) ? (object)DBNull.Value : condicion.CondicionTipoDocumentoCobro;
                string condicion_diafijo = condicion.CondicionDiafijo.HasValue ? condicion.CondicionDiafijo.Value.ToString() : "null";
                string condicion_id_ceges = condicion.CondicionIdCeges.HasValue ? condicion.CondicionIdCeges.Value.ToString() : "null";
                string condicion_tipo_mov_fk = condicion.CodicionTipoMovFk.HasValue ? condicion.CodicionTipoMovFk.Value.ToString() : "null";

                // The values must stay in the same order as the 19 listed columns. The proveedor
                // flag fills condicion_a_fecha_registro_prov, the empresa argument fills
                // codicion_empresa_fk, and desactivada comes last.
                string sql = "INSERT INTO ERP_CONDICION_PLAZO (condicion_nombre, condicion_numeroplazos, condicion_diasPrimerPlazo, condicion_diasEntrePlazo, " +
                   "condicion_formaPago, condicion_codigo, condicion_necesitabanco, condicion_cuentasbanco, condicion_bacno, condicion_necesitaDocumentoCobro, " +
                   "condicion_tipoDocumentoCobro, condicion_diafijo, condicion_servicio, condicion_a_fecha_registro_prov, condicion_id_ceges, codicion_tipo_mov_fk, condicion_dita, codicion_empresa_fk, Desactivada) OUTPUT INSERTED.condicion_id " +
                   "VALUES (@condicion_nombre," + condicion_numeroplazos + "," + condicion_diasPrimerPlazo + "," + condicion_diasEntrePlazo + ",@condicion_formaPago,@condicion_codigo," + necesitabanco.ToString() + 
                   ",@condicion_cuentasbanco,@condicion_bacno,@condicion_necesitaDocumentoCobro,@condicion_tipoDocumentoCobro," + condicion_diafijo + "," + servicio.ToString() + "," + proveedor.ToString() + "," + condicion_id_ceges + 
                   "," + condicion_tipo_mov_fk + "," + dita.ToString() + "," +empresa.ToString() + ","+ desactivada.ToString()+")";
                    connection.Open();

                    using (SqlCommand command = new SqlCommand(sql, connection))
                    {
                        // AddWithValue infers each parameter's type from its value, and
                        // DBNull.Value sends NULL.
                        command.Parameters.AddWithValue("@condicion_nombre", condicion_nombre);
                        command.Parameters.AddWithValue("@condicion_formaPago", condicion_formaPago);
                        command.Parameters.AddWithValue("@condicion_codigo", condicion_codigo);
                        command.Parameters.AddWithValue("@condicion_cuentasbanco", condicion_cuentasbanco);
                        command.Parameters.AddWithValue("@condicion_bacno", condicion_bacno);
                        command.Parameters.AddWithValue("@condicion_necesitaDocumentoCobro", condicion_NecesitaDocumentoCobro);
                        command.Parameters.AddWithValue("@condicion_tipoDocumentoCobro", condicion_TipoDocumentoCobro);
                        int inserted_id = Convert.ToInt32(command.ExecuteScalar());
                        return inserted_id;
                    }
            }
        }

        /// <summary>
        /// Remaps payment-term ids inside a company catalog. For every old-to-new pair, sixteen
        /// UPDATE statements move the columns listed below from the old id to the new one, across
        /// customer, supplier, document, service, works, payroll, employee and due-date tables.
        /// </summary>
        public static void Actualizar_CondicionesPagos_Masivo(Dictionary<Int32, Int32> condiciones_pagos, string catalogo)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder
            {
                DataSource = dame_servidor(),
                InitialCatalog = catalogo,
                IntegratedSecurity = false,
                UserID = userbd,
                Password = contra
            };

            using (SqlConnection connection = new System.Data.SqlClient.SqlConnection(Con.ConnectionString))
            {
                connection.Open();
                // The ordering caveat of Actualizar_FormasPagos_Masivo applies here too when a new
                // id is also an old id. The statements run one at a time without a transaction, so
                // an exception stops the remaining statements and pairs while keeping those
                // already run.
                foreach (KeyValuePair<Int32, Int32> condicion_plazo in condiciones_pagos)
                {
                    Int32 id_condicion_antigua = condicion_plazo.Key;
                    Int32 id_condicion_nueva = condicion_plazo.Value;
                    // Actualizar tabla ERP_CLIENTE
                    string sql_condicion_cliente = string.Format("UPDATE ERP_CLIENTE SET cliente_condicionPago_fk = {0} WHERE cliente_condicionPago_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_condicion_cliente = new SqlCommand(sql_condicion_cliente, connection);
                    command_condicion_cliente.ExecuteNonQuery();
                    // Actualizar tabla ERP_ALBARAN_CLIENTE
                    string sql_condicion_cli_albaran = string.Format("UPDATE ERP_ALBARAN_CLIENTE SET albaranCliente_clicondicionPago_fk = {0} WHERE albaranCliente_clicondicionPago_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_cli_alb = new SqlCommand(sql_condicion_cli_albaran, connection);
                    command_cli_alb.ExecuteNonQuery();
                    // Actualizar tabla ERP_FACTURAS_EMITIDAS
                    string sql_condicion_fra_emi = string.Format("UPDATE ERP_FACTURAS_EMITIDAS SET Forma_Pago_fk = {0} WHERE Forma_Pago_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_fra_emi = new SqlCommand(sql_condicion_fra_emi, connection);
                    command_fra_emi.ExecuteNonQuery();
                    // Actualizar tabla ERP_SERVICIOS
                    string sql_condicion_servicios_01 = string.Format("UPDATE ERP_SERVICIOS SET forma_pago_fac_fk = {0} WHERE forma_pago_fac_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_servicios_01 = new SqlCommand(sql_condicion_servicios_01, connection);
                    command_servicios_01.ExecuteNonQuery();
                    // Actualizar tabla ERP_SERVICIOS
                    string sql_condicion_servicios_02 = string.Format("UPDATE ERP_SERVICIOS SET forma_pago_fk = {0} WHERE forma_pago_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_servicios_02 = new SqlCommand(sql_condicion_servicios_02, connection);
                    command_servicios_02.ExecuteNonQuery();
                    // Actualizar tabla ERP_PRESUPUESTO
                    string sql_condicion_presupuesto = string.Format("UPDATE ERP_PRESUPUESTO SET presupuesto_clicondicionPago_fk = {0} WHERE presupuesto_clicondicionPago_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_presupuesto = new SqlCommand(sql_condicion_presupuesto, connection);
                    command_presupuesto.ExecuteNonQuery();
                    // Actualizar tabla ERP_PEDIDO_CLIENTE
                    string sql_condicion_cli_pedido = string.Format("UPDATE ERP_PEDIDO_CLIENTE SET pedidoCliente_clicondicionPago_fk = {0} WHERE pedidoCliente_clicondicionPago_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_cli_pedido = new SqlCommand(sql_condicion_cli_pedido, connection);
                    command_cli_pedido.ExecuteNonQuery();
                    // Actualizar tabla ERP_FACTURAS_PROVEEDOR
                    string sql_condicion_fra_prov = string.Format("UPDATE ERP_FACTURAS_PROVEEDOR SET FPago = {0} WHERE FPago = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_fra_prov = new SqlCommand(sql_condicion_fra_prov, connection);
                    command_fra_prov.ExecuteNonQuery();
                    // Actualizar tabla ERP_ALBARAN_PROVEEDOR
                    string sql_condicion_alb_prov = string.Format("UPDATE ERP_ALBARAN_PROVEEDOR SET AlbProveedor_provCondPago = {0} WHERE AlbProveedor_provCondPago = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_alb_prov = new SqlCommand(sql_condicion_alb_prov, connection);
                    command_alb_prov.ExecuteNonQuery();
                    // Actualizar tabla ERP_PEDIDO_PROVEEDOR
                    string sql_condicion_ped_prov = string.Format("UPDATE ERP_PEDIDO_PROVEEDOR SET PedProveedor_provCondPago = {0} WHERE PedProveedor_provCondPago = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_ped_prov = new SqlCommand(sql_condicion_ped_prov, connection);
                    command_ped_prov.ExecuteNonQuery();
                    // Actualizar tabla ERP_PROVEEDOR
                    string sql_condicion_proveedor = string.Format("UPDATE ERP_PROVEEDOR SET proveedor_condPago_fk = {0} WHERE proveedor_condPago_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_proveedor = new SqlCommand(sql_condicion_proveedor, connection);
                    command_proveedor.ExecuteNonQuery();
                    // Actualizar tabla ERP_OBRAS
                    string sql_condicion_obras = string.Format("UPDATE ERP_OBRAS SET obra_forma_pago_garantia = {0} WHERE obra_forma_pago_garantia = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_obras = new SqlCommand(sql_condicion_obras, connection);
                    command_obras.ExecuteNonQuery();
                    // Actualizar tabla ERP_NOMINA
                    string sql_condicion_nomina = string.Format("UPDATE ERP_NOMINA SET forma_pago = {0} WHERE forma_pago = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_nomina = new SqlCommand(sql_condicion_nomina, connection);
                    command_nomina.ExecuteNonQuery();
                    // Actualizar tabla ERP_OBR_MAESTRO_EMPLEADOS
                    string sql_condicion_empleado = string.Format("UPDATE ERP_OBR_MAESTRO_EMPLEADOS SET formapago_fk = {0} WHERE formapago_fk = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_empleado = new SqlCommand(sql_condicion_empleado, connection);
                    command_empleado.ExecuteNonQuery();
                    // Actualizar tabla VENCIMIENTO_EMITIDAS
                    string sql_condicion_venc_emit = string.Format("UPDATE VENCIMIENTO_EMITIDAS SET FormaPago = {0} WHERE FormaPago = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_venc_emit = new SqlCommand(sql_condicion_venc_emit, connection);
                    command_venc_emit.ExecuteNonQuery();
                    // Actualizar tabla VENCIMIENTO_RECIBIDAS
                    string sql_condicion_venc_recd = string.Format("UPDATE VENCIMIENTO_RECIBIDAS SET FormaPago = {0} WHERE FormaPago = {1}", id_condicion_nueva, id_condicion_antigua);
                    SqlCommand command_venc_recd = new SqlCommand(sql_condicion_venc_recd, connection);
                    command_venc_recd.ExecuteNonQuery();
                }
                connection.Close();
            }
        }

        /// <summary>
        /// Saves a payment method in ERP_FORMA_PAGO of the common catalog. An FpagoId that is
        /// missing, zero or negative inserts a new row with EmpresaFk as its company. A positive
        /// FpagoId updates that row in place.
        /// </summary>
        public static void crea_modifica_forma_pago(ErpVistaFormaPago formapago)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "";
            Int32 recibo = formapago.Recibo.GetValueOrDefault() ? 1 : 0;
            Int32 vale = formapago.Vale.GetValueOrDefault() ? 1 : 0;
            Int32 efectivo = formapago.Efectivo.GetValueOrDefault() ? 1 : 0;
            Int32 transferencia = formapago.Tranferencia.GetValueOrDefault() ? 1 : 0;
            Int32 bizum = formapago.Bizum.GetValueOrDefault() ? 1 : 0;
            Int32 pagare = formapago.Pagare.GetValueOrDefault() ? 1 : 0;
            Int32 devolucion = formapago.Devolucion.GetValueOrDefault() ? 1 : 0;
            Int32 aplica_caja = formapago.AplicaCaja.GetValueOrDefault() ? 1 : 0;
            Int32 id_fpago_doc_caja = formapago.IdFpagoDocCaja.GetValueOrDefault();
            // Same Clave rule as crea_modifica_forma_pago_insert: -1 becomes NULL, and a missing
            // value becomes 0.
            string id_clave_cobro = formapago.Clave.GetValueOrDefault() == -1 ? "null" : formapago.Clave.GetValueOrDefault().ToString();
            // The update branch leaves empresa_fk alone, so a row keeps the company it was created
            // with.
            if (formapago.FpagoId.GetValueOrDefault() <= 0)
                sql = "Insert Into ERP_FORMA_PAGO (fpago_descripcion,recibo,Efectivo,Vale,Tranferencia,bizum,pagare,Devolucion,aplica_caja,id_fpago_doc_caja,id_clave_cobro,empresa_fk) VALUES(@fpago_descripcion," + recibo.ToString() + ","+efectivo.ToString()+","+vale.ToString()+ "," + transferencia.ToString() + ", " + bizum.ToString() + ", " + pagare.ToString() + "," + devolucion.ToString() + "," + aplica_caja.ToString() + "," + id_fpago_doc_caja.ToString() + "," + id_clave_cobro + "," + formapago.EmpresaFk.GetValueOrDefault().ToString() + ")";
            else
                sql = "Update ERP_FORMA_PAGO set fpago_descripcion=@fpago_descripcion,recibo=" + recibo.ToString() + ",Efectivo="+efectivo.ToString()+",Vale="+vale.ToString()+",Tranferencia=" + transferencia.ToString() + ",Bizum="+ bizum.ToString() + ",Pagare="+ pagare.ToString() + ",Devolucion=" + devolucion.ToString() + ",aplica_caja=" + aplica_caja.ToString() + ",id_fpago_doc_caja=" + id_fpago_doc_caja.ToString() + ",id_clave_cobro =" + id_clave_cobro + " where fpago_id=" + formapago.FpagoId.GetValueOrDefault().ToString();
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            // Both statement forms use @fpago_descripcion, so this one parameter serves either
            // branch. A null description is stored as an empty string.
            command.Parameters.AddWithValue("@fpago_descripcion", formapago.FpagoDescripcion ?? "");
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Saves a ticket-printing setup in ERP_IMPRESION_TICKET of the common catalog. An
        /// ImpresionId that is missing or 0 inserts a new row; any other value, including a
        /// negative one, updates the row with that id. Every field is a nullable number written as
        /// its digits, with a missing value written as 0.
        /// </summary>
        public static void crea_modifica_impresion(ErpVistaImpresion impresion)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
          
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "";
          
            if (impresion.ImpresionId.GetValueOrDefault() == 0)
                sql = "Insert Into ERP_IMPRESION_TICKET (impresion_tipo_opera,impresion_num_alb,impresion_num_fac,impresion_num_sim,impresion_just,impresion_empresa_fk) VALUES(" + impresion.ImpresionTipoOpera.GetValueOrDefault().ToString() + "," + impresion.ImpresionNumAlb.GetValueOrDefault().ToString() + "," + impresion.ImpresionNumFac.GetValueOrDefault().ToString()+ "," + impresion.ImpresionNumSim.GetValueOrDefault().ToString() + "," + impresion.ImpresionJust.GetValueOrDefault().ToString() + "," + impresion.ImpresionEmpresaFk.GetValueOrDefault().ToString() + ")";
            else
                sql = "Update ERP_IMPRESION_TICKET set impresion_tipo_opera=" + impresion.ImpresionTipoOpera.GetValueOrDefault().ToString() + ",impresion_num_alb=" + impresion.ImpresionNumAlb.GetValueOrDefault().ToString() + ",impresion_num_fac=" + impresion.ImpresionNumFac.GetValueOrDefault().ToString() + ",impresion_num_sim=" + impresion.ImpresionNumSim.GetValueOrDefault().ToString() + ",impresion_just=" + impresion.ImpresionJust.GetValueOrDefault().ToString() + ",impresion_empresa_fk=" + impresion.ImpresionEmpresaFk.GetValueOrDefault().ToString() + " where impresion_id=" + impresion.ImpresionId.GetValueOrDefault().ToString();

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Saves a customer order state in ERP_ESTADO_PEDIDOS_CLIENTE of the common catalog. An
        /// EstcliId that is missing or 0 inserts a new row; any other id has every field of that
        /// row overwritten.
        /// </summary>
        public static void crea_modifica_estado_cliente_pedido(ErpVistaPedidosCliente estado)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "";            
            // Each nullable flag becomes 1 or 0, with a missing flag counted as 0.
            Int32 estcli_defecto = estado.EstcliDefecto.GetValueOrDefault() ? 1 : 0;
            Int32 estcli_estadofinal = estado.EstcliEstadofinal.GetValueOrDefault() ? 1 : 0;
            Int32 estcli_cancelado = estado.EstcliCancelado.GetValueOrDefault() ? 1 : 0;
            Int32 estcli_prestashop = estado.EstcliPrestashop.GetValueOrDefault() ? 1 : 0;
            Int32 estcli_no_mostrar = estado.EstcliNoMostrar.GetValueOrDefault() ? 1 : 0;
            Int32 estcli_parcial = estado.EstcliParcial.GetValueOrDefault() ? 1 : 0;
            Int32 estcli_preparado = estado.EstcliPreparado.GetValueOrDefault() ? 1 : 0;
            Int32 estcli_fuente = estado.EstcliFuente.GetValueOrDefault() ? 1 : 0;
            // When no color is set, -1 is written, so this method never sends NULL for
            // estcli_color. A set color is written as its integer value.
            Int32 estcli_color = -1;
            if (estado.EstcliColor.HasValue)
                estcli_color = estado.EstcliColor.GetValueOrDefault();

            if (estado.EstcliId.GetValueOrDefault() == 0)
                sql = "Insert Into ERP_ESTADO_PEDIDOS_CLIENTE (estcli_desc,estcli_defecto,estcli_estadofinal,estcli_cancelado,estcli_prestashop,estcli_no_mostrar,estcli_parcial,estcli_preparado, estcli_color,estcli_fuente) VALUES(@estcli_desc," +
                    estcli_defecto.ToString() + "," + estcli_estadofinal.ToString() + "," + estcli_cancelado.ToString() +
                    "," + estcli_prestashop.ToString() + ", "  + estcli_no_mostrar.ToString() + ", "  + estcli_parcial.ToString() + ", " + estcli_preparado.ToString() + "," + estcli_color.ToString() + " ," + estcli_fuente.ToString() + ")";
            else
                sql = "Update ERP_ESTADO_PEDIDOS_CLIENTE set estcli_desc=@estcli_desc" +
                    ",estcli_defecto=" + estcli_defecto.ToString() + ",estcli_estadofinal=" + estcli_estadofinal.ToString() + 
                    ",estcli_cancelado=" + estcli_cancelado.ToString() + ",estcli_prestashop=" + estcli_prestashop.ToString() + ", estcli_no_mostrar=" 
                    + estcli_no_mostrar.ToString() + ",estcli_parcial = " + estcli_parcial.ToString() + ",estcli_preparado = " + estcli_preparado.ToString() +
                    ", estcli_color = " + estcli_color.ToString() + ",estcli_fuente = " + estcli_fuente.ToString() + " where estcli_id=" + estado.EstcliId.GetValueOrDefault().ToString();

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            // The description is the only text value and the only parameter; null is stored as an
            // empty string.
            command.Parameters.AddWithValue("@estcli_desc", estado.EstcliDesc ?? "");
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Resets three flags on every row of ERP_ESTADO_PEDIDOS_CLIENTE in the common catalog at
        /// once, because the UPDATE has no WHERE clause. estcli_prestashop becomes 1, and
        /// estcli_no_mostrar and estcli_parcial become 0.
        /// </summary>
        public static void actualiza_estados()
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "";
            sql = "Update ERP_ESTADO_PEDIDOS_CLIENTE set estcli_prestashop= 1,estcli_no_mostrar = 0,estcli_parcial = 0";
           
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        }


        /// <summary>
        /// Deletes the ERP_USUARIO row for an employee code within the company held in the static
        /// empresa_id, so that field must be set first. With its default of 0, only users whose
        /// usuario_empresa_fk is 0 can match.
        /// </summary>
        public static void elimina_usuario(int cod_empleado)
        {
            int Id_usuario = -1;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "Delete From ERP_USUARIO where usuario_codCajero=" + cod_empleado.ToString() + " and usuario_empresa_fk = "+empresa_id.ToString();

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        
        }

        
        /// <summary>
        /// Removes every maximized-window record of one user, whatever the window.
        /// elimina_usuario_maximizacion, by contrast, removes the record for a single window.
        /// </summary>
        public static void elimina_usuario_maximizaciones(int id_usuario)
        {
           
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "Delete From ERP_VENTANA_MAXIMIZACION where usuario=" + id_usuario.ToString();

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();

        }

        /// <summary>
        /// Deletes the (ventana, usuario) maximization record only when the EntitySpaces query
        /// finds it, the reverse of inserta_usuario_en_maximizacion.
        /// </summary>
        public static void elimina_usuario_maximizacion(string ventana, int id_usuario)
        {
            ErpVistaMaximizacionCollection col = new ErpVistaMaximizacionCollection();
            col.Query.Where(col.Query.Ventana.Equal(ventana) & col.Query.Usuario.Equal(id_usuario));
         
                if (col.Query.Load())
                {
                    
                    System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
                    Con.DataSource = dame_servidor();
                    Con.InitialCatalog = bd_comun;
                    Con.IntegratedSecurity = false;
                    Con.UserID = userbd;
                    Con.Password = contra;
                    string consulta = Con.ConnectionString;
                    System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
                    DataSet ds = new DataSet();

                    // The window name is a parameter and the user id is inlined as digits, as in
                    // the matching insert.
                    string sql = "Delete From ERP_VENTANA_MAXIMIZACION where ventana=@ventana and usuario=" + id_usuario.ToString();

                    connection.Open();
                    SqlCommand command = new SqlCommand(sql, connection);
                    command.Parameters.AddWithValue("@ventana", ventana ?? "");
                    command.ExecuteNonQuery();

                    connection.Close();
                }
           
        }

        /// <summary>
        /// Deletes one payment method by fpago_id from the common catalog. Rows that refer to it in
        /// other tables are left as they are.
        /// </summary>
        public static void elimina_forma_pago(int id)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "Delete From ERP_FORMA_PAGO where fpago_id=" + id.ToString();

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Deletes one ticket-printing setup by impresion_id; an id with no row deletes nothing and
        /// raises no error.
        /// </summary>
        public static void elimina_impresion(int id)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "Delete From ERP_IMPRESION_TICKET where impresion_id=" + id.ToString();

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Deletes one customer order state by estcli_id from the common catalog.
        /// </summary>
        public static void elimina_estado_pedido_cliente(int id)
        {

            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "Delete From ERP_ESTADO_PEDIDOS_CLIENTE where estcli_id=" + id.ToString();

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Returns condicion_diafijo of a payment term as a number. It returns 0 when the term is
        /// missing or its value cannot be read as text holding a small integer.
        /// </summary>
        public static int devuelve_dia_fijo_forma_pago(int id)
        {
            int id_usuario = 0;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();

            string sql = "select condicion_diafijo from ERP_CONDICION_PLAZO where condicion_id=" + id.ToString();
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sql, connection);
            adapter.Fill(ds);
            string c_inv = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // The string cast succeeds only for a text value; a numeric column value or
                    // NULL throws into the empty catch, and the result stays 0. A value of ' 15 '
                    // is trimmed and converted to 15, and anything outside the Int16 range also
                    // gives 0.
                    c_inv = (string)ds.Tables[0].Rows[0]["condicion_diafijo"];
                    id_usuario = Convert.ToInt16(c_inv.Trim());
                }
                catch
                {
                }
            }
            return id_usuario;

        }



        /// <summary>
        /// Runs UPDATE tabla SET valorset with an optional WHERE condicion on the common catalog.
        /// All three pieces are inserted verbatim, so callers pass ready SQL fragments such as
        /// campo=1 for valorset and id=5 for condicion.
        /// </summary>
        public static void Actualiza_Campo_ERP_COMUN(string tabla, string valorset, string condicion)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            string sql = "";
            // A blank or whitespace-only condition drops the WHERE and updates every row of the
            // table. A null condition throws on Trim before any SQL runs.
            if (condicion.Trim() == "")
                sql = "UPDATE " + tabla + " SET " + valorset;
            else
                sql = "UPDATE " + tabla + " SET " + valorset + " WHERE " + condicion;

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();

        }

        /// <summary>
        /// Reads one column from the first row of SELECT * FROM tabla, with an optional WHERE, in
        /// the common catalog. The raw value comes back, so a NULL column arrives as DBNull.Value.
        /// The method returns an empty string when no row matches or the column does not exist.
        /// </summary>
        public static object Obtener_Campo_ERP_COMUN(string tabla, string campo, string condicion)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
            string sql = "";
            if (condicion.Trim() == "")
                sql = "SELECT * FROM " + tabla;
            else
                sql = "SELECT * FROM " + tabla + " WHERE " + condicion;
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sql, connection);
            adapter.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // A column name absent from the result makes the row indexer throw, and the
                    // catch turns that into an empty string.
                    if (ds.Tables[0].Rows[0][campo] == null)
                        return "";
                    return ds.Tables[0].Rows[0][campo];
                }
                catch { return ""; }
            }
            else return "";


        }

        /// <summary>
        /// Runs the same query as Obtener_Campo_ERP_COMUN but returns the column from every row, in
        /// the order the rows were read. An empty result still returns a one-element list holding
        /// an empty string, so callers cannot tell it apart from a single row whose value is an
        /// empty string.
        /// </summary>
        public static List<object> Obtener_Campo_ERP_COMUN_multiples(string tabla, string campo, string condicion)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            List<object> objetos = new List<object>();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
            string sql = "";
            if (condicion.Trim() == "")
                sql = "SELECT * FROM " + tabla;
            else
                sql = "SELECT * FROM " + tabla + " WHERE " + condicion;
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sql, connection);
            adapter.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each row adds exactly one entry, so list positions line up with row positions. A
                // missing column adds an empty string for every row instead of stopping.
                for(int i = 0; i <= ds.Tables[0].Rows.Count -1; i++)
                {
                    try
                    {
                        if (ds.Tables[0].Rows[i][campo] == null)
                            objetos.Add("");
                        else
                            objetos.Add(ds.Tables[0].Rows[i][campo]);
                    }catch { objetos.Add(""); }
                }
                
            }
            else objetos.Add("");
            return objetos;


        }

        /// <summary>
        /// Executes whatever SQL text the caller supplies against the common catalog, with the
        /// default command timeout. Any statement is run, not only inserts.
        /// </summary>
        public static void Inserta_en_ERP_COMUN(string Consulta)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            string sql = Consulta;

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.ExecuteNonQuery();

            connection.Close();
        }
        /// <summary>
        /// Executes caller-supplied SQL text against the named company catalog with no command time
        /// limit.
        /// </summary>
        public static void delete_consulta_empresa(string Consulta, string empresa)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            string sql = Consulta;

            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();

            connection.Close();
        }

        /// <summary>
        /// Returns one string per row of SELECT * FROM tabla, with an optional WHERE, in the common
        /// catalog. Each string is the requested columns' text, each followed by a '|'. For campos
        /// a and b and a row with a = 7 and b NULL, the entry is 7||, because DBNull converts to an
        /// empty string. No rows give an empty list, unlike Obtener_Campo_ERP_COMUN_multiples.
        /// </summary>
        public static List<string> Obtener_Registros_ERP_COMUN(string tabla, List<string> campos, string condicion)
        {
            List<string> Cadenas = new List<string>();
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
            string sql = "";
            if (condicion.Trim() == "")
                sql = "SELECT * FROM " + tabla;
            else
                sql = "SELECT * FROM " + tabla + " WHERE " + condicion;
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sql, connection);
            adapter.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    string registro = "";

                    // Every field, the last one included, is followed by '|', so splitting an
                    // entry on '|' yields one extra empty piece at the end. A column absent from
                    // the result contributes just '|'.
                    for (int i = 0; i < campos.Count; i++)
                    {
                        try
                        {
                            if (ds.Tables[0].Rows[j][campos[i]] == null)
                                registro = registro + "|";
                            else
                                registro = registro + ds.Tables[0].Rows[j][campos[i]].ToString() + "|";
                        }
                        catch { registro = registro + "|"; }
                    }
                    Cadenas.Add(registro);
                }

            }
            return Cadenas;


        }

        /// <summary>
        /// Runs BACKUP DATABASE for the named catalog to arch_destino. Returns true only if the
        /// statement finishes without an exception within the 500-second timeout.
        /// </summary>
        public static bool HacerCopiaSeguridad(string empresa, string arch_destino)
        {
            bool correcto = false;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataSet ds = new DataSet();
            // Doubling every ']' keeps the catalog name inside a single bracketed identifier, so a
            // catalog named a]b is written [a]]b]. The destination path is a parameter and is
            // resolved on the SQL Server machine, not on the client.
            string sql = "BACKUP DATABASE [" + empresa.Replace("]", "]]") + "] TO DISK = @arch_destino";
            // The connection is opened outside the try, so a connection failure propagates to the
            // caller instead of returning false.
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.AddWithValue("@arch_destino", arch_destino ?? "");
            try
            {
                command.CommandTimeout = 500;
                command.ExecuteNonQuery();
                correcto = true;
            }catch { correcto = false; }

            connection.Close();

            return correcto;

        }

        /// <summary>
        /// Executes a statement in a company catalog with a 500-second timeout. An error from the
        /// statement is caught, and its message is kept only in a local, so the caller is not told
        /// whether it succeeded. A failure to open the connection is not caught and reaches the
        /// caller.
        /// </summary>
        public static void Ejecuta_Sentencia_No_Query(string empresa, string sentencia)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            
            string sql = sentencia;
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            try
            {
              
                command.CommandTimeout = 500;
                command.ExecuteNonQuery();
            }
                catch (Exception e)
                {
                    string error = e.Message;
                }

                connection.Close();
        }

        /// <summary>
        /// Works like Ejecuta_Sentencia_No_Query but binds parametros[i] to valores_param[i]. The
        /// two lists are read in parallel, so valores_param needs at least as many entries as
        /// parametros.
        /// </summary>
        public static void Ejecuta_Sentencia_No_Query_con_parametros(string empresa, string sentencia, List<string> parametros, List<string> valores_param)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);

            string sql = sentencia;
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.Clear();
            for (int i = 0; i < parametros.Count; i++)
            {
                 // Every parameter is typed VarChar with size 250, so the server converts the text
                 // to each target column's type, and longer values are cut to 250 characters.
                 command.Parameters.Add(parametros[i], SqlDbType.VarChar, 250).Value = valores_param[i];
            }
              

            try
            {

                command.CommandTimeout = 500;
                command.ExecuteNonQuery();
    }
            catch (Exception e)
            {
                string error = e.Message;
            }

            connection.Close();
        }
   

        /// <summary>
        /// Runs SELECT campo FROM tabla Where condicion on a company catalog and returns the first
        /// column of the first row. It returns null when no row comes back or the query fails. The
        /// composed SQL is handed back through consulta before it runs, so the caller has the
        /// statement text whatever the outcome.
        /// </summary>
        public static object Ejecuta_Consulta_estandar(string empresa, string tabla, string campo, string condicion, out string consulta)
        {
            object resultado = null;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string m_consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(m_consulta);
            DataSet ds = new DataSet();

            // There is no branch for an empty condition. The text then ends in 'Where ', the query
            // fails inside the try, and the method returns null.
            string sql = "SELECT " + campo + " FROM " + tabla + " Where " + condicion;
            consulta = sql;
            connection.Open();
            try
            {
                DataSet ds1 = new DataSet();
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sql, connection);
                adapter.Fill(ds1);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // A NULL value comes back as DBNull.Value, which is distinct from the null
                    // returned when there is no row.
                    try { resultado = ds1.Tables[0].Rows[0][0]; }
                    catch { }
                }
            }
            catch { }

            connection.Close();

            return resultado;
        }

        /// <summary>
        /// Runs caller-supplied query text on a catalog and returns the filled DataSet, with one
        /// DataTable per result set. Any failure closes the connection and returns null, so callers
        /// must check for null before reading Tables.
        /// </summary>
        public static DataSet Ejecuta_Consulta_devuelve_Resultado(string empresa, string consulta)
        {
            string m_consulta1 = "";
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string m_consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(m_consulta);
            DataSet ds = new DataSet();

            string sql = consulta;

            connection.Open();
            try
            {
                DataSet ds1 = new DataSet();
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sql, connection);
                // CommandTimeout 0 on the select command removes the time limit for long-running
                // queries.
                adapter.SelectCommand.CommandTimeout = 0;
                adapter.Fill(ds1);
                // The connection is closed before the DataSet is returned, so the caller receives
                // disconnected rows only.
                connection.Close();
                return ds1;
            }
            catch { connection.Close(); return null; }


        }

        /// <summary>
        /// Writes an exception to the error log as a new ErpLogerror row: the current time, the
        /// static id_usuario and nombre_usuario, the message, the stack trace and the method that
        /// threw. ex must not be null. A failure during the save is swallowed.
        /// </summary>
        public static void inserta_datos_Log_Errores(Exception ex)
        {
            ErpLogerrorCollection errores = new ErpLogerrorCollection();
            ErpLogerror error = errores.AddNew();
            error.FechaHora = DateTime.Now;
            error.Usuario = DBHelperBusiness.id_usuario;
            error.NUsuario = DBHelperBusiness.nombre_usuario;
            error.Error = ex.Message;
            error.PilaError = ex.StackTrace;
            // TargetSite can be null, in which case an empty string is stored instead.
            error.FuncionError = ex.TargetSite?.ToString() ?? "";
            
            try
            {
               errores.Save();
               
            }
            catch
            {
            }

            error = null;
            errores = null;

        }

        /// <summary>
        /// Builds the text of a parameterized INSERT for tabla. The adicionales names come first,
        /// then every column of the row's table that is not excluded, each written once as a column
        /// name and once as an @ placeholder of the same name. No values are bound here.
        /// </summary>
        public static string genera_sentencia_Insert(string tabla, DataRow campos, string[] adicionales, string excluye = "")
        {
            string sql = "Insert Into " + tabla + "(";
            for (int i = 0; i < adicionales.Length; i++)
            {
                sql = sql + adicionales[i] + ",";
            }
            for (int i = 0; i < campos.Table.Columns.Count; i++)
            {
                // excluye is one string tested with Contains, so exclusion works by substring:
                // excluye empresa_id also drops columns named id or empresa.
                if (excluye.Contains(campos.Table.Columns[i].ColumnName) == false)
                {
                    // Only the table's last column writes the closing parenthesis, so that column
                    // must not be excluded. With columns A, B and C, adicionales X and excluye B,
                    // the result is Insert Into T(X,A,C) VALUES (@X,@A,@C).
                    if (i < campos.Table.Columns.Count - 1)
                    {
                        sql = sql + campos.Table.Columns[i].ColumnName + ",";
                    }
                    else
                    {
                        sql = sql + campos.Table.Columns[i].ColumnName + ")";
                    }
                }
            }
            sql = sql + " VALUES (";
            for (int i = 0; i < adicionales.Length; i++)
            {
                sql = sql + "@" + adicionales[i] + ",";
            }
            for (int i = 0; i < campos.Table.Columns.Count; i++)
            {
                if (excluye.Contains(campos.Table.Columns[i].ColumnName) == false)
                {
                    if (i < campos.Table.Columns.Count - 1)
                    {
                        sql = sql + "@" + campos.Table.Columns[i].ColumnName + ",";
                    }
                    else
                    {
                        sql = sql + "@" + campos.Table.Columns[i].ColumnName + ")";
                    }
                }
            }
            return sql;
        }

        public static bool Ejecuta_Sentencia(string sentencia, DataRow campos, int usuario)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;

            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);

            string sql = sentencia;
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            try
            {
                command.Parameters.Clear();
                // With usuario -1 no @id_usuario_fk parameter is added, so the statement must not
                // refer to it in that case.
                if (usuario != -1)
                {
                    command.Parameters.Add("@id_usuario_fk", SqlDbType.Int).Value = usuario;
                }
                // These columns have no fallback: a column missing from the row makes the indexer
                // throw, and the outer catch returns false.
                command.Parameters.Add("@Empresa", SqlDbType.VarChar, 250).Value = campos["Empresa"];
                command.Parameters.Add("@almacen", SqlDbType.VarChar, 10).Value = campos["almacen"];
                command.Parameters.Add("@ImpresoraTicket", SqlDbType.VarChar, 250).Value = campos["ImpresoraTicket"];
                command.Parameters.Add("@ImpresoraInformes", SqlDbType.VarChar, 250).Value = campos["ImpresoraInformes"];
                command.Parameters.Add("@ImpresoraTermica", SqlDbType.VarChar, 250).Value = campos["ImpresoraTermica"];
                command.Parameters.Add("@Ejercicio", SqlDbType.VarChar, 50).Value = campos["Ejercicio"];
                command.Parameters.Add("@Caja", SqlDbType.VarChar, 50).Value = campos["Caja"];
                // Only the exact text 1 sets the bit; True, 0 or DBNull all give false.
                if (campos["MargenPersonalizado"].ToString() == "1")
                    command.Parameters.Add("@MargenPersonalizado", SqlDbType.Bit).Value = true;
                else
                    command.Parameters.Add("@MargenPersonalizado", SqlDbType.Bit).Value = false;
                command.Parameters.Add("@Puerto", SqlDbType.VarChar, 50).Value = campos["Puerto"];
                try
                {
                    // In C#, the Add call runs before int.Parse is evaluated, so when parsing
                    // fails the parameter is already in the collection without a value. RemoveAt
                    // drops it before it is added again with the fallback, 1 here. The same
                    // pattern gives BDatos 8, Velocidad 9800, TipoBusqueda 0, CampoBusqueda 0 and
                    // Puerto_Remoto 0.
                    command.Parameters.Add("@BStop", SqlDbType.Int).Value = int.Parse(campos["BStop"].ToString());
                }
                catch
                {
                    command.Parameters.RemoveAt("@BStop");
                    command.Parameters.Add("@BStop", SqlDbType.Int).Value = 1;
                }
                try
                {
                    command.Parameters.Add("@BDatos", SqlDbType.Int).Value = int.Parse(campos["BDatos"].ToString());
                }
                catch
                {
                    command.Parameters.RemoveAt("@BDatos");
                    command.Parameters.Add("@BDatos", SqlDbType.Int).Value = 8;
                }
                command.Parameters.Add("@Paridad", SqlDbType.VarChar, 50).Value = campos["Paridad"];
                try
                {
                    command.Parameters.Add("@Velocidad", SqlDbType.Int).Value = int.Parse(campos["Velocidad"].ToString());
                }
                catch
                {
                    command.Parameters.RemoveAt("@Velocidad");
                    command.Parameters.Add("@Velocidad", SqlDbType.Int).Value = 9800;
                }

                try
                {
                    command.Parameters.Add("@TipoBusqueda", SqlDbType.Int).Value = int.Parse(campos["TipoBusqueda"].ToString());
                }
                catch
                {
                    command.Parameters.RemoveAt("@TipoBusqueda");
                    command.Parameters.Add("@TipoBusqueda", SqlDbType.Int).Value = 0;
                }
                try
                {
                    command.Parameters.Add("@CampoBusqueda", SqlDbType.Int).Value = int.Parse(campos["CampoBusqueda"].ToString());
                }
                catch
                {
                    command.Parameters.RemoveAt("@CampoBusqueda");
                    command.Parameters.Add("@CampoBusqueda", SqlDbType.Int).Value = 0;
                }
                try
                {
                    // For this field and the next two, the only failure is a missing column. The
                    // fallback then re-adds the parameter as an Int with value 0 rather than as
                    // text.
                    command.Parameters.Add("@CampoBusquedaParte", SqlDbType.VarChar, 50).Value = campos["CampoBusquedaParte"].ToString();
                }
                catch
                {
                    command.Parameters.RemoveAt("@CampoBusquedaParte");
                    command.Parameters.Add("@CampoBusquedaParte", SqlDbType.Int).Value = 0;
                }
                try
                {
                    command.Parameters.Add("@CampoBusquedaObra", SqlDbType.VarChar, 50).Value = campos["CampoBusquedaObra"].ToString();
                }
                catch
                {
                    command.Parameters.RemoveAt("@CampoBusquedaObra");
                    command.Parameters.Add("@CampoBusquedaObra", SqlDbType.Int).Value = 0;
                }
                try
                {
                    command.Parameters.Add("@CampoBusquedaPeticion", SqlDbType.VarChar, 50).Value = campos["CampoBusquedaPeticion"].ToString();
                }
                catch
                {
                    command.Parameters.RemoveAt("@CampoBusquedaPeticion");
                    command.Parameters.Add("@CampoBusquedaPeticion", SqlDbType.Int).Value = 0;
                }
                try
                {
                    command.Parameters.Add("@Puerto_Remoto", SqlDbType.Int).Value = int.Parse(campos["Puerto_Remoto"].ToString());
                }
                catch
                {
                    command.Parameters.RemoveAt("@Puerto_Remoto");
                    command.Parameters.Add("@Puerto_Remoto", SqlDbType.Int).Value = 0;
                }

                // The timeout is 500 seconds. An exception here or during any binding above
                // reaches the catch and returns false.
                command.CommandTimeout = 500;
                command.ExecuteNonQuery();

                connection.Close();
                return true;
            }
            catch (Exception)
            {
                connection.Close();
                return false;
            }
        }

        public static string genera_sentencia_Update(string tabla, DataRow campos, string condicion, List<string> excluye)
        {
            string sql = "Update " + tabla + " Set ";
            for (int i = 0; i < campos.Table.Columns.Count; i++)
            {
                if (excluye.IndexOf(campos.Table.Columns[i].ColumnName) == -1)
                {
                    sql = sql + campos.Table.Columns[i].ColumnName + "=@" + campos.Table.Columns[i].ColumnName + ",";
                }
            }
            // Dropping the last character removes the trailing comma. If every column was
            // excluded, it removes the space after Set instead and the text is not a valid UPDATE,
            // so at least one column must remain.
            sql = sql.Substring(0, sql.Length - 1) + " Where " + condicion;
            return sql;
        }
        /// <summary>
        /// Same construction from a plain list of column names;
        /// Genera_Sentencia_Update_y_ejecuta_sentencia builds its statement with this form.
        /// </summary>
        public static string genera_sentencia_Update(string tabla, List<string> campos, string condicion, List<string> excluye)
        {
            string sql = "Update " + tabla + " Set ";
            for (int i = 0; i < campos.Count; i++)
            {
                if (excluye.IndexOf(campos[i]) == -1)
                {
                    sql = sql + campos[i] + "=@" + campos[i] + ",";
                }
            }
            sql = sql.Substring(0, sql.Length - 1) + " Where " + condicion;
            return sql;
        }

        /// <summary>
        /// Stores menu text in column campo of ERP_CONF_XML for one user of the common catalog. The
        /// text is read from the file archivo when that is not empty, and from the stream menu
        /// otherwise. Returns false on any error. A user with no row updates nothing and still
        /// returns true.
        /// </summary>
        public static bool guarda_menu_en_BBDD(string campo, int usuario, string archivo, System.IO.Stream menu)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = bd_comun;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);

            // campo names both the column and the parameter, so it must be a plain column name.
            string sql = "Update ERP_CONF_XML set " + campo + "=@" + campo + " where id_usuario_fk=" + usuario.ToString();
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            try
            {
                command.Parameters.Clear();
                // A null archivo is not equal to "", so it goes to ReadAllText, which throws; the
                // catch then returns false.
                if (archivo != "")
                {
                    string menu1 = System.IO.File.ReadAllText(archivo);
                    command.Parameters.Add("@" + campo, SqlDbType.NText).Value = menu1;
                }
                else
                {
                    // Rewinding first means the whole stream is read even if the caller already
                    // moved its position. A stream that cannot seek throws here, and the method
                    // returns false.
                    menu.Position = 0;
                    // StreamReader to read the input stream
                    System.IO.StreamReader reader = new System.IO.StreamReader(menu);

                    // Read the whole stream
                    string menu1 = reader.ReadToEnd();
                    command.Parameters.Add("@" + campo, SqlDbType.NText).Value = menu1;
                }

                command.CommandTimeout = 500;
                command.ExecuteNonQuery();

                connection.Close();
                return true;
            }
            catch { return false;  }

        }

        /// <summary>
        /// Reads column campo of ERP_CONF_XML for one user and returns it as a UTF-8 MemoryStream
        /// positioned at 0. The text can then be read back the way guarda_menu_en_BBDD reads a
        /// stream. The user must have a row: no row, or a failed query that returns null, throws
        /// here.
        /// </summary>
        public static System.IO.Stream carga_menu_desde_BBDD(string campo, int usuario)
        {
            DataSet ds = new DataSet();
            ds = Ejecuta_Consulta_devuelve_Resultado(bd_comun, "Select " + campo + " from ERP_CONF_XML where id_usuario_fk=" + usuario.ToString());
            System.Data.DataRow dr = ds.Tables[0].Rows[0];
            // A NULL column converts to an empty string and gives an empty stream.
            var menu = dr[campo].ToString();
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(menu);
          
            MemoryStream stream = new MemoryStream(byteArray);
            return stream;

        }

        /// <summary>
        /// Sends the changes held in Datos for nombre_tabla back to the company catalog. A
        /// SqlDataAdapter over select * from nombre_tabla gets its INSERT, UPDATE and DELETE
        /// commands from a SqlCommandBuilder. Returns true only when Update completes.
        /// </summary>
        public static bool Actualiza_datos_en_BBDD_con_dataset(string empresa, DataSet Datos, string nombre_tabla)
        {
            bool correcto = false;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            connection.Open();
            System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter("select * from " + nombre_tabla, connection);
            // Fill without a table name loads the current rows into Datos under the adapter's
            // default name, Table. Update below works on the DataTable in Datos named
            // nombre_tabla.
            myAdapter.Fill(Datos);
            // The builder derives the write commands from the select's schema. Update and delete
            // commands need the table to have a primary key or a unique column.
            System.Data.SqlClient.SqlCommandBuilder myBuilder = new System.Data.SqlClient.SqlCommandBuilder(myAdapter);
            try
            {
                myAdapter.Update(Datos, nombre_tabla);
                correcto = true;
            }
            catch (Exception e)
            {
                string error = e.Message;
            }
            return correcto;
        }



        /// <summary>
        /// Inserts every row of registros into tabla of a company catalog. One statement text from
        /// genera_sentencia_Insert is reused, each non-excluded column is bound as text, and the
        /// statement runs once per row. registros must hold at least one row, because the text is
        /// built from Rows[0]. A row that fails is skipped and the loop moves on.
        /// </summary>
        public static bool Genera_Sentencia_Insert_y_ejecuta_sentencia(string empresa, string tabla, DataTable registros, string[] adicionales, string excluye)
        {
            bool correcto = false;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            DataRow campos = registros.Rows[0];
            string sql = DBHelperBusiness.genera_sentencia_Insert(tabla, campos, adicionales, excluye);
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            for (int i = 0; i < registros.Rows.Count; i++)
            {
                try
                {
                    command.Parameters.Clear();
                    for (int j = 0; j < registros.Columns.Count; j++)
                    {
                        // Uses the same substring test on excluye as genera_sentencia_Insert, so
                        // the parameters bound here match the table-column placeholders in the
                        // text.
                        if (excluye.Contains(registros.Columns[j].ColumnName) == false)
                        {
                            // Values are bound exactly as they sit in the row, each typed VarChar
                            // with size 250 whatever the column's own type.
                            command.Parameters.Add("@" + registros.Columns[j].ColumnName, SqlDbType.VarChar, 250).Value = registros.Rows[i][j];
                        }
                    }

                    command.CommandTimeout = 500;
                    command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    string error = e.Message;
                }
            }
            return correcto;
        }

        /// <summary>
        /// Updates the rows of tabla in a company catalog that match condicion. Each non-excluded
        /// name in campos is set to the value at the same index in valores, so the two lists are
        /// read in parallel. Errors are caught and kept only in a local.
        /// </summary>
        public static bool Genera_Sentencia_Update_y_ejecuta_sentencia(string empresa, string tabla, List<string> campos, List<string> valores, List<string> excluye, string condicion)
        {
            bool correcto = false;
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            string sql = DBHelperBusiness.genera_sentencia_Update(tabla, campos, condicion, excluye);
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            try
            {
                command.Parameters.Clear();
                for (int i = 0; i < campos.Count; i++)
                {
                    // Contains on the list matches whole names, just as IndexOf does in
                    // genera_sentencia_Update, so the parameters bound here match the placeholders
                    // in the text.
                    if (excluye.Contains(campos[i]) == false)
                    {
                        command.Parameters.Add("@" + campos[i], SqlDbType.VarChar, 250).Value = valores[i];
                    }
                }
                command.CommandTimeout = 500;
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                string error = e.Message;
            }
            return correcto;
        }


        /// <summary>
        /// Returns an already opened connection to the named catalog, built from the shared server
        /// and login fields. The caller owns it and has to close or dispose it.
        /// </summary>
        public static System.Data.SqlClient.SqlConnection devuelve_conexion_BBDD(string empresa)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder Con = new System.Data.SqlClient.SqlConnectionStringBuilder();
            Con.DataSource = dame_servidor();
            Con.InitialCatalog = empresa;
            Con.IntegratedSecurity = false;
            Con.UserID = userbd;
            Con.Password = contra;
            string consulta = Con.ConnectionString;
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(consulta);
            connection.Open();
            return connection;
        }
    }
}
