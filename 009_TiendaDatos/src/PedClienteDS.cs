/*
 * Extends a typed DataSet for customer orders with search settings and two loaders that query SQL
 * Server into its ERP_PEDIDO_CLIENTE table. A caller sets the filter properties, then calls
 * CargarBusqueda(). That method joins the order table to fourteen lookup tables, appends one
 * parameterized condition for each active filter and refills the table. CargarBusqueda(string)
 * runs the same query restricted to one customer code. Both constructors set defaults so that a
 * plain search covers only the current year and hides finished and cancelled orders. The generated
 * members expose the four typed tables and control how the schema is serialized.
 */
namespace TiendaDatos {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PedClienteDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PedClienteDS : global::System.Data.DataSet {
        /// <summary>
        /// Date bounds on pedidoCliente_Fecha. DateTime.MinValue, the constructor default, leaves
        /// that side without a bound even while FiltroFechas is on.
        /// </summary>
        private System.DateTime _dtFDesde;
        private System.DateTime _dtFHasta;
        /// <summary>
        /// Customer code for the exact-match filter. The default empty string skips the filter.
        /// </summary>
        private string _sFiltroCliente;
        /// <summary>
        /// State id compared for equality, but only when _bFiltraEstado is set. It is never
        /// assigned in the constructors, so it starts at 0.
        /// </summary>
        private int _iFiltroEstado;
        /// <summary>
        /// Amount bounds. Zero, the default, means no bound on that side, so a bound of exactly
        /// zero cannot be expressed.
        /// </summary>
        private decimal dbImporteDesde;
        private decimal dbImporteHasta;
        /// <summary>
        /// Both constructors start these two public fields at ProcedenciaPedido.Ninguno and -1.
        /// Neither CargarBusqueda overload reads them.
        /// </summary>
        public TiendaComun.Enumerados.ProcedenciaPedido _procedencia;
        public int _idPresupuesto;

        /// <summary>
        /// Year-range filter settings, kept as strings. The filter is on by default, with both ends
        /// at the year the instance was built.
        /// </summary>
        private bool _bBuscaEjercicio;
        private string _ejerDesde;
        private string _ejerHasta;
        /// <summary>
        /// _bFiltraEstado keeps a single state and defaults to false. _OcultaFinalizados drops the
        /// finished and cancelled states and defaults to true.
        /// </summary>
        private bool _bFiltraEstado;
        private bool _OcultaFinalizados;

        /// <summary>
        /// Gate flags for the date, customer and amount filters. None is assigned in the
        /// constructors, so all start false, and the matching values are ignored while a gate is
        /// off.
        /// </summary>
        private bool _bBuscaFechas;
        private bool _bBuscaCliente;
        private bool _bBuscaImportes;

        /// <summary>
        /// Backing fields for the typed table properties and the three foreign-key relations. The
        /// constructors in this class do not assign them directly.
        /// </summary>
        private ERP_PEDIDO_CLIENTEDataTable tableERP_PEDIDO_CLIENTE;
        private ERP_PEDIDO_CLIENTE_LINEASDataTable tableERP_PEDIDO_CLIENTE_LINEAS;
        private ERP_PEDIDO_ALBARAN_CLIENTeDataTable tableERP_PEDIDO_ALBARAN_CLIENTe;
        private ERP_PRESUP_PEDIDO_CLIENTEDataTable tableERP_PRESUP_PEDIDO_CLIENTE;
        private global::System.Data.DataRelation relationFK_ERP_PEDIDO_CLIENTE_LINEAS_ERP_PEDIDO_CLIENTE;
        private global::System.Data.DataRelation relationFK_ERP_PEDIDO_ALBARAN_CLIENTe_ERP_PEDIDO_CLIENTE;
        private global::System.Data.DataRelation relationFK_ERP_PRESUP_PEDIDO_CLIENTE_ERP_PEDIDO_CLIENTE;
        /// <summary>
        /// Defaults to IncludeSchema. The deserialization constructor branches on the mode it finds
        /// in the stream.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode;

        /// <summary>
        /// FiltraEjercicio switches the year filter, and ejerDesde and ejerHasta are its inclusive
        /// bounds. CargarBusqueda replaces an empty bound with the current year before using it.
        /// </summary>
        public bool FiltraEjercicio { get { return _bBuscaEjercicio; } set { _bBuscaEjercicio = value; } }
        public string ejerDesde { get { return _ejerDesde; } set { _ejerDesde = value; } }
        public string ejerHasta { get { return _ejerHasta; } set { _ejerHasta = value; } }
        /// <summary>
        /// FechaDesde and FechaHasta only take effect while FiltroFechas is true.
        /// </summary>
        public System.DateTime FechaDesde { get { return _dtFDesde; } set { _dtFDesde = value; } }
        public System.DateTime FechaHasta { get { return _dtFHasta; } set { _dtFHasta = value; } }
        /// <summary>
        /// CodigoCliente only takes effect while FiltroCliente is true and the code is not empty.
        /// </summary>
        public string CodigoCliente {get{return _sFiltroCliente;}set{ _sFiltroCliente = value;}}
        public bool FiltraEstado { get { return _bFiltraEstado; } set { _bFiltraEstado = value; } }
        public bool OcultaFinalizados { get { return _OcultaFinalizados; } set { _OcultaFinalizados = value; } }
        /// <summary>
        /// CodigoEstado only takes effect while FiltraEstado is true, and then it is applied even
        /// when it is 0.
        /// </summary>
        public int CodigoEstado {get{return _iFiltroEstado;}set{ _iFiltroEstado = value;}}
        /// <summary>
        /// Both amounts only take effect while FiltraImportes is true. A zero amount leaves that
        /// side open.
        /// </summary>
        public decimal ImporteHasta {get{return dbImporteHasta;}set{ dbImporteHasta = value;}}
        public decimal ImporteDesde {get{return dbImporteDesde;}set{ dbImporteDesde = value;}}

        public bool FiltroFechas { get { return _bBuscaFechas; } set { _bBuscaFechas = value; } }
        public bool FiltroCliente { get { return _bBuscaCliente; } set { _bBuscaCliente = value; } }
        public bool FiltraImportes { get { return _bBuscaImportes; } set { _bBuscaImportes = value; } }


        /// <summary>
        /// Builds one SELECT from a fixed column list and joins, then appends filters in a fixed
        /// order: year, dates, customer, state, hidden states, amounts. Every filter value goes in
        /// as a named parameter, and the only text concatenated into the SQL is the database name
        /// bd_comun. The rows replace the current contents of ERP_PEDIDO_CLIENTE, and the other
        /// three tables are not touched.
        /// </summary>
        public void CargarBusqueda()
        {
            // bFirstWhere stays true until the first condition is written, so exactly one WHERE is
            // emitted; bFirstAnd then prefixes every later condition with AND. Example: with both
            // year bounds set, the text gains ' WHERE pedidoCliente_Ejercicio >= @ejerdesde AND
            // pedidoCliente_Ejercicio <= @ejerhasta'.
            bool bFirstWhere = true;
            bool bFirstAnd = false;

            // An empty bound becomes the current year and is written back through the property.
            // Clearing ejerDesde and ejerHasta therefore narrows a search to this year rather than
            // widening it to all years. Setting FiltraEjercicio to false is how the year filter is
            // dropped.
            if (ejerDesde == "") ejerDesde = DateTime.Now.Year.ToString();
            if (ejerHasta == "") ejerHasta = DateTime.Now.Year.ToString();

            // The connection string comes from TiendaComun.ConfigSQL.Empresa. The command is
            // created by that database's provider factory and cast to SqlCommand.
            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase vDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);
            System.Data.SqlClient.SqlCommand sqlCommand = (System.Data.SqlClient.SqlCommand)vDatabase.DbProviderFactory.CreateCommand();
            // Fecha is a derived column. When pedidocliente_trasporte is 1 it takes the planned
            // delivery date, otherwise the planned pickup date. If the chosen date is null it
            // falls back to the order date, where CONVERT style 112 gives yyyymmdd text and the
            // CAST back yields midnight, dropping the time. Order columns come through '*', joined
            // columns get aliases, and the locality and province joins use three-part names in the
            // bd_comun database.
            sqlCommand.CommandText = "SELECT ERP_PEDIDO_CLIENTE.*,LF.localidad_nombre as Nombre_Localidad_Fac,LE.localidad_nombre as Nombre_Localidad_Env " +
                                     ",PF.provincia_nombre AS Nombre_Provincia_fac " +
                                     ",ISNULL(dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_prioridad, 0) AS Preferente" +
                                     ",case when pedidocliente_alb_anticipo is null then 'NO' else 'SI' end as Anticipada" +
                                     ", pedidocliente_generaprov as Pedidoprov" +
                                     ",Erp_dependientes.Nombre as Nomdependiente" +
                                     ",ERP_DELEGACIONES.Nombre,ERP_DELEGACIONES.delegacion" +
                                     ",ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep" +
                                     ",ERP_TRANSPORTISTAS.Codigo as Codtras" +
                                     ",ERP_TRANSPORTISTAS.Nombre as Nombretras" +
                                     ",ERP_TRANSPORTISTAS.Direccion as Direcctras" +
                                     ",ERP_TRANS_CAMIONES.descripcion as Nombrecamion" +
                                     ",ERP_TRANS_CAMIONES.matricula as Camatricula" +
                                     ",ERP_TRANS_CAMIONES.matricula_remolque as Rematricula" +
                                     ",ERP_TRANS_CONDUCTORES.Nombre as Nombrecond" +
                                     ",ERP_TRANS_CONDUCTORES.Nif as Cifcond" +
                                     ",pedidoCliente_fprev_recogida as Fecharecogida " +
                                     ",pedidoCliente_fprev_entrega as Fechaentrega " +
                                     ",isnull(pedidocliente_preparado,0) as Preparado " +
                                     ",CASE WHEN ISNULL(pedidocliente_trasporte, 0) = 1 " +
                                       "THEN isnull(pedidoCliente_fprev_entrega, CAST(CONVERT(NVARCHAR,pedidocliente_fecha, 112) AS DATETIME)) " +    
                                       "ELSE isnull(dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_fprev_recogida, CAST(CONVERT(NVARCHAR,pedidocliente_fecha, 112) AS DATETIME)) " +    
                                       "END AS Fecha" +
                                     ",dbo.ERP_PRIORIDAD_PARTE.prioridad_nombre as Pnombre" +
                                     ", dbo.ERP_PRIORIDAD_PARTE.prioridad_color as Pcolor" +
                                     ", dbo.ERP_PRIORIDAD_PARTE.prioridad_valor AS Pvalor" +
                                     ", ISNULL(dbo.ERP_PEDIDO_CLIENTE.pedidocliente_trasporte, 0) AS Trasporte" +
                                     ", agente.codigo as Codagente" +
                                     ", agente.nombre as Nomagente" +
                                     ",pedidocliente_fecha_carga as Fechacarga" +
                                     ",ruta_codigo as Codruta" +
                                     ",ruta_nombre as Nombreruta" +
                                     ",obra_nombre as Nombreobra" +
                                     ",obra_numero as Numobra" +
                                     "  FROM ERP_PEDIDO_CLIENTE left join ERP_DELEGACIONES on ERP_PEDIDO_CLIENTE.pedidoCliente_IdDelegacion=ERP_DELEGACIONES.id left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_PEDIDO_CLIENTE.pedidoCliente_id_departamento left join ERP_TRANSPORTISTAS on ERP_TRANSPORTISTAS.id_trans = pedidocliente_transportista_fk left join ERP_TRANS_CAMIONES on ERP_TRANS_CAMIONES.id_camion = pedidocliente_camion_fk left join ERP_TRANS_CONDUCTORES on ERP_TRANS_CONDUCTORES.idconductor = pedidocliente_conductor_fk left join erp_dependientes on erp_dependientes.Codigo = pedidoCliente_CodDep "+
                                     "left join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LF "+
                                     "   on " + "LF.localidad_codigo = pedidoCliente_clilocalidadFact "+
                                     "left join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LE "+
                                     "   on " + "LE.localidad_codigo = pedidoCliente_clilocalidadEnv "+
                                     "left join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA as PF "+
                                     "   on " + "PF.provincia_codigo = pedidoCliente_cliprovinciaFact " +
                                     "LEFT OUTER JOIN dbo.ERP_PRIORIDAD_PARTE ON dbo.ERP_PEDIDO_CLIENTE.pedidocliente_prioridad_fk = dbo.ERP_PRIORIDAD_PARTE.prioridad_id left join erp_cliente on cliente_codigo = pedidoCliente_CodCliente left join ERP_DEPENDIENTES agente on agente.Codigo = cliente_agente1_fk  left join ERP_RUTAS on ruta_id = pedidocliente_ruta_fk left join erp_obras on pedidoCliente_obra_fk = obra_id  "
                                      + " ";


            // Year filter. Both bounds are inclusive and are sent as NVarChar values.
            if (_bBuscaEjercicio)
            {
                if (ejerDesde != "")
                {
                    if (bFirstWhere)
                        sqlCommand.CommandText += " WHERE ";
                    if (bFirstAnd)
                        sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "pedidoCliente_Ejercicio >= @ejerdesde";
                    vDatabase.AddInParameter(sqlCommand, "@ejerdesde", System.Data.SqlDbType.NVarChar, ejerDesde);
                    bFirstWhere = false;
                    bFirstAnd = true;
                }
                if (ejerHasta != "")
                {
                    if (bFirstWhere)
                        sqlCommand.CommandText += " WHERE ";
                    if (bFirstAnd)
                        sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "pedidoCliente_Ejercicio <= @ejerhasta";
                    vDatabase.AddInParameter(sqlCommand, "@ejerhasta", System.Data.SqlDbType.NVarChar, ejerHasta);
                    bFirstWhere = false;
                    bFirstAnd = true;
                }
            }

            // Date filter. The lower bound starts at midnight of FechaDesde's day, and the upper
            // bound is exclusive at midnight of the day after FechaHasta, so the whole last day is
            // included. Example: FechaHasta on day D at 15:30 becomes midnight of D+1, and an
            // order stamped D at 23:59 still matches.
            if (_bBuscaFechas)
            {
                if (_dtFDesde != DateTime.MinValue)
                {
                    if (bFirstWhere)
                        sqlCommand.CommandText += " WHERE ";
                    if (bFirstAnd)
                        sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "pedidoCliente_Fecha >= @fecha_desde";
                    // The ToShortDateString/ToDateTime round trip in the current culture drops the
                    // time part, leaving midnight of the same day.
                    vDatabase.AddInParameter(sqlCommand, "@fecha_desde", System.Data.SqlDbType.DateTime, System.Convert.ToDateTime(_dtFDesde.ToShortDateString()));
                    bFirstWhere = false;
                    bFirstAnd = true;
                }
                if (_dtFHasta != DateTime.MinValue)
                {
                    if (bFirstWhere)
                        sqlCommand.CommandText += " WHERE ";
                    if (bFirstAnd)
                        sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "pedidoCliente_Fecha < @fecha_hasta";
                    // Adding one day before truncating, paired with '<' in the condition, makes
                    // the range include the end day in full.
                    vDatabase.AddInParameter(sqlCommand, "@fecha_hasta", System.Data.SqlDbType.DateTime, System.Convert.ToDateTime(_dtFHasta.AddDays(1).ToShortDateString()));
                    bFirstWhere = false;
                    bFirstAnd = true;
                }
            }

            // Exact match on the customer code. An empty code adds no condition even when
            // FiltroCliente is on.
            if (_bBuscaCliente)
            {
                if ( _sFiltroCliente != "")
                {
                    if (bFirstWhere)
                        sqlCommand.CommandText += " WHERE ";
                    if (bFirstAnd)
                        sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "pedidoCliente_CodCliente = @pedidoCliente_CodCliente";
                    vDatabase.AddInParameter(sqlCommand, "@pedidoCliente_CodCliente", System.Data.SqlDbType.NVarChar, _sFiltroCliente);
                    bFirstWhere = false;
                    bFirstAnd = true;
                }
            }

            // There is no empty-value check here, so with FiltraEstado on, CodigoEstado is always
            // applied, including its default of 0.
            if (_bFiltraEstado)
            {
                if (bFirstWhere)
                    sqlCommand.CommandText += " WHERE ";
                if (bFirstAnd)
                    sqlCommand.CommandText += " AND ";
                sqlCommand.CommandText += "pedidoCliente_estado_fk = @pedidoCliente_estado_fk";
                vDatabase.AddInParameter(sqlCommand, "@pedidoCliente_estado_fk", System.Data.SqlDbType.Int, _iFiltroEstado);
                bFirstWhere = false;
                bFirstAnd = true;
            }
            // Hides two states with two '<>' conditions on the same column. If FiltraEstado is
            // also on and CodigoEstado is the finished or cancelled id, no rows come back, because
            // the equality and the exclusion cannot both hold.
            if (_OcultaFinalizados)
            {
                if (bFirstWhere)
                    sqlCommand.CommandText += " WHERE ";
                if (bFirstAnd)
                    sqlCommand.CommandText += " AND ";
                sqlCommand.CommandText += "pedidoCliente_estado_fk <> @pedidoCliente_estado_fk2";
                int iidestadofinal = TiendaComun.Funciones.Devuelve_estado_finalizado_Cliente();
                // When the lookup returns -1, state id 4 is used instead.
                if (iidestadofinal == -1) iidestadofinal = 4;
                vDatabase.AddInParameter(sqlCommand, "@pedidoCliente_estado_fk2", System.Data.SqlDbType.Int, iidestadofinal);
                bFirstWhere = false;
                bFirstAnd = true;
                //estado cancelado
                if (bFirstWhere)
                    sqlCommand.CommandText += " WHERE ";
                // bFirstWhere is already false at this point, so the cancelled-state condition is
                // always joined with AND.
                if (bFirstAnd)
                    sqlCommand.CommandText += " AND ";
                sqlCommand.CommandText += "pedidoCliente_estado_fk <> @pedidoCliente_estado_fk3";
                int iidestadocancelado = TiendaComun.Funciones.Devuelve_estado_cancelado_Cliente();
                // When no cancelled state is found, the finished id is reused, so this condition
                // repeats the previous one and changes nothing.
                if (iidestadocancelado == -1) iidestadocancelado = iidestadofinal;
                vDatabase.AddInParameter(sqlCommand, "@pedidoCliente_estado_fk3", System.Data.SqlDbType.Int, iidestadocancelado);
                bFirstWhere = false;
                bFirstAnd = true;
            }

            // Amount filter. Both bounds are inclusive and sent as SqlDbType.Float, and a zero
            // bound is skipped. Example: ImporteDesde 0 with ImporteHasta 500 adds only
            // 'pedidoCliente_Importe <= @pedidoCliente_ImporteHasta'.
            if(_bBuscaImportes)
            {
                if (dbImporteDesde != 0)
                {
                    if (bFirstWhere)
                        sqlCommand.CommandText += " WHERE ";
                    if (bFirstAnd)
                        sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "pedidoCliente_Importe >= @pedidoCliente_ImporteDesde";
                    vDatabase.AddInParameter(sqlCommand, "@pedidoCliente_ImporteDesde", System.Data.SqlDbType.Float, dbImporteDesde);
                    bFirstWhere = false;
                    bFirstAnd = true;
                }
                if (dbImporteHasta != 0)
                {
                    if (bFirstWhere)
                        sqlCommand.CommandText += " WHERE ";
                    if (bFirstAnd)
                        sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "pedidoCliente_Importe <= @pedidoCliente_ImporteHasta";
                    vDatabase.AddInParameter(sqlCommand, "@pedidoCliente_ImporteHasta", System.Data.SqlDbType.Float, dbImporteHasta);
                    bFirstWhere = false;
                    bFirstAnd = true;
                }
            }

            // Clearing first leaves the table holding only this search's rows. LoadDataSet fills
            // the named table of this DataSet, and without the clear, earlier rows not returned
            // now would remain beside the new ones.
            ERP_PEDIDO_CLIENTE.Clear();
            vDatabase.LoadDataSet(sqlCommand, this, ERP_PEDIDO_CLIENTE.TableName);            
        }
        /// <summary>
        /// Loads the orders of one customer code with the same SELECT; none of the filter
        /// properties shape this query. It still replaces an empty ejerDesde or ejerHasta with the
        /// current year, which a later CargarBusqueda() call will see. A null cliente throws on
        /// Trim, and a blank or whitespace-only code adds no WHERE, so every order is loaded.
        /// </summary>
        public void CargarBusqueda(string cliente)
        {
            bool bFirstWhere = true;
            bool bFirstAnd = false;


            if (ejerDesde == "") ejerDesde = DateTime.Now.Year.ToString();
            if (ejerHasta == "") ejerHasta = DateTime.Now.Year.ToString();

            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase vDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);
            System.Data.SqlClient.SqlCommand sqlCommand = (System.Data.SqlClient.SqlCommand)vDatabase.DbProviderFactory.CreateCommand();
            sqlCommand.CommandText = "SELECT ERP_PEDIDO_CLIENTE.*,LF.localidad_nombre as Nombre_Localidad_Fac,LE.localidad_nombre as Nombre_Localidad_Env " +
                                     ",PF.provincia_nombre AS Nombre_Provincia_fac " +
                                     ",ISNULL(dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_prioridad, 0) AS Preferente" +
                                     ",case when pedidocliente_alb_anticipo is null then 'NO' else 'SI' end as Anticipada" +
                                     ", pedidocliente_generaprov as Pedidoprov" +
                                     ",Erp_dependientes.Nombre as Nomdependiente" +
                                     ",ERP_DELEGACIONES.Nombre,ERP_DELEGACIONES.delegacion" +
                                     ",ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep" +
                                     ",ERP_TRANSPORTISTAS.Codigo as Codtras" +
                                     ",ERP_TRANSPORTISTAS.Nombre as Nombretras" +
                                     ",ERP_TRANSPORTISTAS.Direccion as Direcctras" +
                                     ",ERP_TRANS_CAMIONES.descripcion as Nombrecamion" +
                                     ",ERP_TRANS_CAMIONES.matricula as Camatricula" +
                                     ",ERP_TRANS_CAMIONES.matricula_remolque as Rematricula" +
                                     ",ERP_TRANS_CONDUCTORES.Nombre as Nombrecond" +
                                     ",ERP_TRANS_CONDUCTORES.Nif as Cifcond" +
                                     ",pedidoCliente_fprev_recogida as Fecharecogida " +
                                     ",pedidoCliente_fprev_entrega as Fechaentrega " +
                                     ",isnull(pedidocliente_preparado,0) as Preparado " +
                                     ",CASE WHEN ISNULL(pedidocliente_trasporte, 0) = 1 " +
                                       "THEN isnull(pedidoCliente_fprev_entrega, CAST(CONVERT(NVARCHAR,pedidocliente_fecha, 112) AS DATETIME)) " +    
                                       "ELSE isnull(dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_fprev_recogida, CAST(CONVERT(NVARCHAR,pedidocliente_fecha, 112) AS DATETIME)) " +    
                                       "END AS Fecha" +
                                     ",dbo.ERP_PRIORIDAD_PARTE.prioridad_nombre as Pnombre" +
                                     ", dbo.ERP_PRIORIDAD_PARTE.prioridad_color as Pcolor" +
                                     ", dbo.ERP_PRIORIDAD_PARTE.prioridad_valor AS Pvalor" +
                                     ", ISNULL(dbo.ERP_PEDIDO_CLIENTE.pedidocliente_trasporte, 0) AS Trasporte" +
                                     ", agente.codigo as Codagente" +
                                     ", agente.nombre as Nomagente" +
                                     ",pedidocliente_fecha_carga as Fechacarga" +
                                     ",ruta_codigo as Codruta" +
                                     ",ruta_nombre as Nombreruta" +
                                     ",obra_nombre as Nombreobra" +
                                     ",obra_numero as Numobra" +
                                     "  FROM ERP_PEDIDO_CLIENTE left join ERP_DELEGACIONES on ERP_PEDIDO_CLIENTE.pedidoCliente_IdDelegacion=ERP_DELEGACIONES.id left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_PEDIDO_CLIENTE.pedidoCliente_id_departamento left join ERP_TRANSPORTISTAS on ERP_TRANSPORTISTAS.id_trans = pedidocliente_transportista_fk left join ERP_TRANS_CAMIONES on ERP_TRANS_CAMIONES.id_camion = pedidocliente_camion_fk left join ERP_TRANS_CONDUCTORES on ERP_TRANS_CONDUCTORES.idconductor = pedidocliente_conductor_fk left join erp_dependientes on erp_dependientes.Codigo = pedidoCliente_CodDep " +
                                     "left join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LF " +
                                     "   on " + "LF.localidad_codigo = pedidoCliente_clilocalidadFact " +
                                     "left join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LE " +
                                     "   on " + "LE.localidad_codigo = pedidoCliente_clilocalidadEnv " +
                                     "left join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA as PF " +
                                     "   on " + "PF.provincia_codigo = pedidoCliente_cliprovinciaFact " +
                                     "LEFT OUTER JOIN dbo.ERP_PRIORIDAD_PARTE ON dbo.ERP_PEDIDO_CLIENTE.pedidocliente_prioridad_fk = dbo.ERP_PRIORIDAD_PARTE.prioridad_id left join erp_cliente on cliente_codigo = pedidoCliente_CodCliente left join ERP_DEPENDIENTES agente on agente.Codigo = cliente_agente1_fk  left join ERP_RUTAS on ruta_id = pedidocliente_ruta_fk left join erp_obras on pedidoCliente_obra_fk = obra_id  " 
                                      + " ";


            if (cliente.Trim() != "")
            {
                // The code is trimmed both for the emptiness test and for the parameter, so ' C1 '
                // matches 'C1'.
                sqlCommand.CommandText = sqlCommand.CommandText + " WHERE  pedidoCliente_CodCliente = @pedidoCliente_CodCliente";
                vDatabase.AddInParameter(sqlCommand, "@pedidoCliente_CodCliente", System.Data.SqlDbType.NVarChar, cliente.Trim());

                bFirstWhere = false;
                bFirstAnd = true;
            }
            
            // Replaces the previous results, as in CargarBusqueda().
            ERP_PEDIDO_CLIENTE.Clear();
            vDatabase.LoadDataSet(sqlCommand, this, ERP_PEDIDO_CLIENTE.TableName);
        }

        /// <summary>
        /// Sets the search defaults before building the schema. The year filter is on for the
        /// current year and finished and cancelled orders are hidden. Dates are MinValue and
        /// amounts zero, so those bounds are open, and the date, customer, amount and state gates
        /// stay false. The schema is built inside BeginInit/EndInit, and SchemaChanged is attached
        /// to Tables and Relations only after InitClass, so building the tables does not raise it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public PedClienteDS() {
            this._dtFDesde = System.DateTime.MinValue;
            this._dtFHasta = System.DateTime.MinValue;
            this._sFiltroCliente = "";
            this.dbImporteDesde = new decimal();
            this.dbImporteHasta = new decimal();
            this._procedencia = TiendaComun.Enumerados.ProcedenciaPedido.Ninguno;
            this._idPresupuesto = -1;
            this._bBuscaEjercicio = true;
            // The year is read once, here. An instance kept past the end of the year keeps the old
            // year until the bounds are set again, because CargarBusqueda only refills empty
            // bounds.
            this._ejerDesde = System.DateTime.Today.Date.Year.ToString();
            this._ejerHasta = System.DateTime.Today.Date.Year.ToString();
            this._bFiltraEstado = false;
            this._OcultaFinalizados = true;
            this._schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the set from serialized data. The search settings get the same defaults as in
        /// the public constructor, since nothing here reads them from info. Binary payloads only
        /// need InitVars(false) and the handlers, then the method returns early. Otherwise the
        /// XmlSchema string is read: with IncludeSchema, each known table found in it is recreated
        /// as its typed class, the set properties are copied, the schema is merged and InitVars
        /// runs. In any other mode the schema is read directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected PedClienteDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this._dtFDesde = System.DateTime.MinValue;
            this._dtFHasta = System.DateTime.MinValue;
            this._sFiltroCliente = "";
            this.dbImporteDesde = new decimal();
            this.dbImporteHasta = new decimal();
            this._procedencia = TiendaComun.Enumerados.ProcedenciaPedido.Ninguno;
            this._idPresupuesto = -1;
            this._bBuscaEjercicio = true;
            this._ejerDesde = System.DateTime.Today.Date.Year.ToString();
            this._ejerHasta = System.DateTime.Today.Date.Year.ToString();
            this._bFiltraEstado = false;
            this._OcultaFinalizados = true;
            this._schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["ERP_PEDIDO_CLIENTE"] != null)) {
                    base.Tables.Add(new ERP_PEDIDO_CLIENTEDataTable(ds.Tables["ERP_PEDIDO_CLIENTE"]));
                }
                if ((ds.Tables["ERP_PEDIDO_CLIENTE_LINEAS"] != null)) {
                    base.Tables.Add(new ERP_PEDIDO_CLIENTE_LINEASDataTable(ds.Tables["ERP_PEDIDO_CLIENTE_LINEAS"]));
                }
                if ((ds.Tables["ERP_PEDIDO_ALBARAN_CLIENTe"] != null)) {
                    base.Tables.Add(new ERP_PEDIDO_ALBARAN_CLIENTeDataTable(ds.Tables["ERP_PEDIDO_ALBARAN_CLIENTe"]));
                }
                if ((ds.Tables["ERP_PRESUP_PEDIDO_CLIENTE"] != null)) {
                    base.Tables.Add(new ERP_PRESUP_PEDIDO_CLIENTEDataTable(ds.Tables["ERP_PRESUP_PEDIDO_CLIENTE"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add brings in the parts of the schema in ds, such as
                // relations, that the typed tables above do not already hold.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only after the schema exists, so they land in the typed tables.
            this.GetSerializationData(info, context);
            // The handler is attached last, so rebuilding the schema above does not trigger it.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed accessor for the search results that both CargarBusqueda overloads fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ERP_PEDIDO_CLIENTEDataTable ERP_PEDIDO_CLIENTE {
            get {
                return this.tableERP_PEDIDO_CLIENTE;
            }
        }
        
        /// <summary>
        /// Typed accessors for the other three tables. Neither CargarBusqueda overload fills them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ERP_PEDIDO_CLIENTE_LINEASDataTable ERP_PEDIDO_CLIENTE_LINEAS {
            get {
                return this.tableERP_PEDIDO_CLIENTE_LINEAS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ERP_PEDIDO_ALBARAN_CLIENTeDataTable ERP_PEDIDO_ALBARAN_CLIENTe {
            get {
                return this.tableERP_PEDIDO_ALBARAN_CLIENTe;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ERP_PRESUP_PEDIDO_CLIENTEDataTable ERP_PRESUP_PEDIDO_CLIENTE {
            get {
                return this.tableERP_PRESUP_PEDIDO_CLIENTE;
            }
        }
        
        /// <summary>
        /// Returns the stored mode, which is IncludeSchema unless set. Clone carries it over to the
        /// copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base collection only to mark it Hidden for designer serialization; it returns
        /// the same object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same pattern as Tables, applied to the relation collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Rebuilds the typed schema through InitClass inside a BeginInit/EndInit pair when the
        /// base DataSet asks the derived set to initialise itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new PedClienteDS. The clone then runs InitVars and
        /// takes this set's serialization mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            PedClienteDS cln = ((PedClienteDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false here and in ShouldSerializeRelations keeps these collections out of
        /// designer-generated code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
    }
}
