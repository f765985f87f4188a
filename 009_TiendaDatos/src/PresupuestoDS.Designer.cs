#pragma warning disable 1591

using System;

namespace TiendaDatos {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PresupuestoDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PresupuestoDS : global::System.Data.DataSet {
        private System.DateTime _dtFDesde = DateTime.MinValue;
        private System.DateTime _dtFHasta = DateTime.MinValue;
        private string _sFiltroCliente = "";
        private decimal dbImporteDesde = 0;
        private decimal dbImporteHasta = 0;
        private bool _filtroSeries = false;
        private bool _bBuscaEjercicio = true;
        private string _ejerDesde = DateTime.Today.Date.Year.ToString();
        private string _ejerHasta = DateTime.Today.Date.Year.ToString();

        private ERP_PRESUPUESTODataTable tableERP_PRESUPUESTO;
        
        private ERP_PRESUPUESTO_LINEASDataTable tableERP_PRESUPUESTO_LINEAS;
        
        private ERP_PRESUP_ALBARAN_CLIENTEDataTable tableERP_PRESUP_ALBARAN_CLIENTE;
        
        private ERP_PRESUP_PEDIDO_CLIENTEDataTable tableERP_PRESUP_PEDIDO_CLIENTE;
        
        private global::System.Data.DataRelation relationFK_ERP_PRESUPUESTO_LINEAS_ERP_PRESUPUESTO;
        
        private global::System.Data.DataRelation relationFK_ERP_PRESUP_ALBARAN_CLIENTE_ERP_PRESUPUESTO;
        
        private global::System.Data.DataRelation relationFK_ERP_PRESUP_PEDIDO_CLIENTE_ERP_PRESUPUESTO;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        public bool FiltrarSeriesOcultas
        {
            get { return _filtroSeries; }
            set { _filtroSeries = value; }
        }

        public bool FiltraEjercicio
        {
            get { return _bBuscaEjercicio; }
            set { _bBuscaEjercicio = value; }
        }

        public string ejerDesde
        {
            get { return _ejerDesde; }
            set { _ejerDesde = value; }
        }

        public string ejerHasta
        {
            get { return _ejerHasta; }
            set { _ejerHasta = value; }
        }

        public DateTime FechaDesde
        {
            get { return _dtFDesde; }
            set { _dtFDesde = value; }
        }

        public DateTime FechaHasta
        {
            get { return _dtFHasta; }
            set { _dtFHasta = value; }
        }

        public string CodigoCliente
        {
            get { return _sFiltroCliente; }
            set { _sFiltroCliente = value; }
        }

        public decimal ImporteHasta
        {
            get { return dbImporteHasta; }
            set { dbImporteHasta = value; }
        }

        public decimal ImporteDesde
        {
            get { return dbImporteDesde; }
            set { dbImporteDesde = value; }
        }

        /// <summary>
        /// carga los presupuestos que no están cancelados,<para />
        /// finalizados ni rechazados
        /// </summary> 
        public void Cargar_pendientes()
        {
            var setDatos = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);
            var sqlCommand = setDatos.DbProviderFactory.CreateCommand();
            sqlCommand.CommandText = "SELECT ERP_PRESUPUESTO.*,dep.nombre as Comercial,  (case when E.estado_pres_aceptado = 1 then 'Aceptado' when estado_pres_cancelado = 1 then 'Cancelado' when estado_pres_finalizado = 1 then 'Finalizado' when presupuesto_fechavalidez is not null and presupuesto_fechavalidez < CONVERT(DateTIme, CONVERT(varchar, GETDATE() , 103)) then 'Fuera de Validez' else 'En Curso' end ) as Tramitacion, E.estado_pres_descripcion as Nomestado,  (presupuesto_Importe - presupuesto_total_liquido) as Imporgaran,ERP_DELEGACIONES.Nombre as Nombre_Delegacion,ERP_OBRAS.obra_numero as Numobra,ERP_OBRAS.obra_nombre as Nobra,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,case when presupuesto_BaseImp <> 0 then ((presupuesto_total_ejecutado/presupuesto_BaseImp) * 100) else 100 end as Porcejecutado, (100 - (case when presupuesto_BaseImp <> 0 then ((presupuesto_total_ejecutado/presupuesto_BaseImp) * 100) else 100 end)) as Porcsinejecutar, presupuesto_BaseImp - presupuesto_total_ejecutado as Sinejecutar , subestado_nombre as Subestado, N.Codigo AS Codnegocio,N.Descripcion AS Nomnegocio  FROM ERP_PRESUPUESTO left join ERP_ESTADO_PRESUPUESTO E on E.estado_pres_id = presupuesto_estado left join ERP_DELEGACIONES on ERP_PRESUPUESTO.presupuesto_IdDelegacion=ERP_DELEGACIONES.id Left join erp_obras on erp_obras.obra_codigo = erp_presupuesto.presupuesto_numobra left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=erp_presupuesto.presupuesto_id_departamento left join ERP_SUB_ESTADOS_PRESUPUESTOS   on presupuesto_subestado = subestado_id left join erp_dependientes dep on dep.Codigo = presupuesto_CodDep left join CRM_NEGOCIOS N on N.Id = presupuesto_id_negocio_fk where estado_pres_cancelado <> 1 and estado_pres_finalizado <> 1 and estado_pres_rechazado <> 1 ";

            ERP_PRESUPUESTO.Clear();
            setDatos.LoadDataSet(sqlCommand, this, ERP_PRESUPUESTO.TableName);
        }

        public void CargarBusqueda()
        {
            Boolean bPrimero = true;
            Boolean bWhere = false;
            string neto = TiendaComun.EmpresaData.CODIGOCAPITULO;
            if (ejerDesde == "")
                ejerDesde = DateTime.Now.Year.ToString();
            if (ejerHasta == "")
                ejerHasta = DateTime.Now.Year.ToString();
            var setDatos = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);
            var sqlCommand = setDatos.DbProviderFactory.CreateCommand();

            sqlCommand.CommandText = "SELECT  ERP_PRESUPUESTO.*, case when isnull( "
                        + " (  select min(albaranCliente_statusFacturado) from erp_albaran_cliente  where (albarancliente_factura_acuenta is null or albarancliente_factura_acuenta<> 1) and albaranCliente_seriePresup = ERP_PRESUPUESTO.presupuesto_Serie and albaranCliente_numPresup = ERP_PRESUPUESTO.presupuesto_Num and albaranCliente_ejercicioPresup = ERP_PRESUPUESTO.presupuesto_Ejercicio " +
                        ")   ,0) = 1 then 'Si' else 'No' end as Facturado,      ROUND((select sum(isnull(preslinea_costo * PresLinea_Cantidad,0)) from ERP_PRESUPUESTO_LINEAS  WHERE PresLinea_presupuesto_fk = presupuesto_id AND PresLinea_CodArticulo <> @neto  ),2) as Costo,ROUND((select sum(isnull(PresLinea_CostoMedio * PresLinea_Cantidad,0)) from ERP_PRESUPUESTO_LINEAS  WHERE PresLinea_presupuesto_fk = presupuesto_id AND PresLinea_CodArticulo <>  @neto ),2) as Costomedio "
                        + ",dep.nombre as Comercial, (case when E.estado_pres_aceptado = 1 then 'Aceptado' when estado_pres_cancelado = 1 then 'Cancelado' when estado_pres_rechazado = 1 then 'Rechazado' when estado_pres_finalizado = 1 then 'Finalizado' when presupuesto_fechavalidez is not null and presupuesto_fechavalidez < CONVERT(DateTIme, CONVERT(varchar, GETDATE() , 103)) then 'Fuera de Validez' else 'En Curso' end ) as Tramitacion, E.estado_pres_descripcion as Nomestado,  (presupuesto_Importe - presupuesto_total_liquido) as Imporgaran,ERP_DELEGACIONES.Nombre as Nombre_Delegacion,ERP_OBRAS.obra_numero as Numobra,ERP_OBRAS.obra_nombre as Nobra,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,case when presupuesto_BaseImp <> 0 then ((presupuesto_total_ejecutado/presupuesto_BaseImp) * 100) else 100 end as Porcejecutado, (100 - (case when presupuesto_BaseImp <> 0 then ((presupuesto_total_ejecutado/presupuesto_BaseImp) * 100) else 100 end)) as Porcsinejecutar, presupuesto_BaseImp - presupuesto_total_ejecutado as Sinejecutar,subestado_nombre as Subestado, N.Codigo AS Codnegocio,N.Descripcion AS Nomnegocio   FROM ERP_PRESUPUESTO left join ERP_ESTADO_PRESUPUESTO E on E.estado_pres_id = presupuesto_estado left join ERP_DELEGACIONES on ERP_PRESUPUESTO.presupuesto_IdDelegacion=ERP_DELEGACIONES.id Left join erp_obras on erp_obras.obra_codigo = erp_presupuesto.presupuesto_numobra left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=erp_presupuesto.presupuesto_id_departamento left join ERP_SUB_ESTADOS_PRESUPUESTOS   on presupuesto_subestado = subestado_id left join erp_dependientes dep on dep.Codigo = presupuesto_CodDep left join CRM_NEGOCIOS N on N.Id = presupuesto_id_negocio_fk ";
            setDatos.AddInParameter(sqlCommand, "@neto", System.Data.SqlDbType.NVarChar, neto ?? "");


            if(_bBuscaEjercicio)
            {
                if (ejerDesde != "")
                {
                    if (bPrimero) sqlCommand.CommandText += " WHERE ";
                    if (bWhere) sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "presupuesto_Ejercicio >= @ejerdesde";
                    setDatos.AddInParameter(sqlCommand, "@ejerdesde", System.Data.SqlDbType.NVarChar, ejerDesde);
                    bPrimero = false; bWhere = true;
                }

                if (ejerHasta != "")
                {
                    if (bPrimero) sqlCommand.CommandText += " WHERE ";
                    if (bWhere) sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "presupuesto_Ejercicio <= @ejerhasta";
                    setDatos.AddInParameter(sqlCommand, "@ejerhasta", System.Data.SqlDbType.NVarChar, ejerHasta);
                    bPrimero = false; bWhere = true;
                }
            }

            if (_bBuscaFechas)
            {
                if (_dtFDesde != DateTime.MinValue)
                {

                    if (bPrimero) sqlCommand.CommandText += " WHERE ";
                    if (bWhere) sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "presupuesto_Fecha >= @fecha_desde";
                    setDatos.AddInParameter(sqlCommand, "@fecha_desde", System.Data.SqlDbType.DateTime, Convert.ToDateTime(_dtFDesde.ToShortDateString()));
                    bPrimero = false; bWhere = true;
                }


                if (_dtFHasta != DateTime.MinValue)
                {
                    if (bPrimero) sqlCommand.CommandText += " WHERE ";
                    if (bWhere) sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "presupuesto_Fecha < @fecha_hasta";
                    setDatos.AddInParameter(sqlCommand, "@fecha_hasta", System.Data.SqlDbType.DateTime, Convert.ToDateTime(_dtFHasta.AddDays(1).ToShortDateString()));
                    bPrimero = false; bWhere = true;

                }
            }

            if (_bBuscaCliente)
            {

                if (_sFiltroCliente != "")
                {
                    if (bPrimero) sqlCommand.CommandText += " WHERE ";
                    if (bWhere) sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "presupuesto_CodCliente = @presupuesto_CodCliente";
                    setDatos.AddInParameter(sqlCommand, "@presupuesto_CodCliente", System.Data.SqlDbType.NVarChar, _sFiltroCliente);
                    bPrimero = false; bWhere = true;

                }
            }

            if (_bBuscaImportes)
            {
                if (dbImporteDesde != 0)
                {
                    if (bPrimero) sqlCommand.CommandText += " WHERE ";
                    if (bWhere) sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "presupuesto_Importe >= @presupuesto_ImporteDesde";
                    setDatos.AddInParameter(sqlCommand, "@presupuesto_ImporteDesde", System.Data.SqlDbType.Float, dbImporteDesde);
                    bPrimero = false; bWhere = true;


                }

                if (dbImporteHasta != 0)
                {
                    if (bPrimero) sqlCommand.CommandText += " WHERE ";
                    if (bWhere) sqlCommand.CommandText += " AND ";
                    sqlCommand.CommandText += "presupuesto_Importe <= @presupuesto_ImporteHasta";
                    setDatos.AddInParameter(sqlCommand, "@presupuesto_ImporteHasta", System.Data.SqlDbType.Float, dbImporteHasta);
                    bPrimero = false; bWhere = true;

                }
            }
            
            ERP_PRESUPUESTO.Clear();
            setDatos.LoadDataSet(sqlCommand, this, ERP_PRESUPUESTO.TableName);
        }

        public void CargarBusquedaObra(int codigo)
        {
            Boolean bPrimero = true;
            Boolean bWhere = false;
            string neto = TiendaComun.EmpresaData.CODIGOCAPITULO;
            if (ejerDesde == "")
                ejerDesde = DateTime.Now.Year.ToString();
            if (ejerHasta == "")
                ejerHasta = DateTime.Now.Year.ToString();
            var setDatos = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);
            var sqlCommand = setDatos.DbProviderFactory.CreateCommand();

            sqlCommand.CommandText =    " SELECT ERP_PRESUPUESTO.*," +
                                        " ROUND((select sum(isnull(preslinea_costo * PresLinea_Cantidad,0)) from ERP_PRESUPUESTO_LINEAS  WHERE PresLinea_presupuesto_fk = presupuesto_id AND PresLinea_CodArticulo <> @neto  ),2) as Costo," +
                                        " ROUND((select sum(isnull(PresLinea_CostoMedio * PresLinea_Cantidad,0)) from ERP_PRESUPUESTO_LINEAS  WHERE PresLinea_presupuesto_fk = presupuesto_id AND PresLinea_CodArticulo <>  @neto ),2) as Costomedio " +
                                        " ,dep.nombre as Comercial, (case when E.estado_pres_aceptado = 1 then 'Aceptado' when estado_pres_cancelado = 1 " +
                                        " then 'Cancelado' when estado_pres_rechazado = 1 then 'Rechazado' when estado_pres_finalizado = 1 then 'Finalizado' " +
                                        " when presupuesto_fechavalidez is not null and presupuesto_fechavalidez <  " +
                                        " CONVERT(DateTIme, CONVERT(varchar, GETDATE() , 103)) then 'Fuera de Validez' else 'En Curso' end ) as Tramitacion, E.estado_pres_descripcion as Nomestado,  " +
                                        " (presupuesto_Importe - presupuesto_total_liquido) as Imporgaran,ERP_DELEGACIONES.Nombre as Nombre_Delegacion,ERP_OBRAS.obra_numero as Numobra, " +
                                        " ERP_OBRAS.obra_nombre as Nobra,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,case when presupuesto_BaseImp <> 0 " +
                                        " then ((presupuesto_total_ejecutado/presupuesto_BaseImp) * 100) else 100 end as Porcejecutado, (100 - (case when presupuesto_BaseImp <> 0 then " +
                                        " ((presupuesto_total_ejecutado/presupuesto_BaseImp) * 100) else 100 end)) as Porcsinejecutar, presupuesto_BaseImp " +
                                        " - presupuesto_total_ejecutado as Sinejecutar,subestado_nombre as Subestado, N.Codigo AS Codnegocio,N.Descripcion AS Nomnegocio " +  
                                        " FROM ERP_PRESUPUESTO " +
                                        " left join ERP_ESTADO_PRESUPUESTO E on E.estado_pres_id = presupuesto_estado left join ERP_DELEGACIONES on  " +
                                        " ERP_PRESUPUESTO.presupuesto_IdDelegacion=ERP_DELEGACIONES.id Left join erp_obras on erp_obras.obra_codigo = erp_presupuesto.presupuesto_numobra  " +
                                        " left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=erp_presupuesto.presupuesto_id_departamento left join ERP_SUB_ESTADOS_PRESUPUESTOS   " +
                                        " on presupuesto_subestado = subestado_id left join erp_dependientes dep on dep.Codigo = presupuesto_CodDep left join CRM_NEGOCIOS N on  " +
                                        " N.Id = presupuesto_id_negocio_fk"+
                                        " where presupuesto_numobra =  @codigo";
            setDatos.AddInParameter(sqlCommand, "@neto", System.Data.SqlDbType.NVarChar, neto ?? "");
            setDatos.AddInParameter(sqlCommand, "@codigo", System.Data.SqlDbType.Int, codigo);

            ERP_PRESUPUESTO.Clear();
            setDatos.LoadDataSet(sqlCommand, this, ERP_PRESUPUESTO.TableName);
        }

        public void CargarBusquedaNegocio(int negocio)
        {
            Boolean bPrimero = true;
            Boolean bWhere = false;
            string neto = TiendaComun.EmpresaData.CODIGOCAPITULO;
            if (ejerDesde == "")
                ejerDesde = DateTime.Now.Year.ToString();
            if (ejerHasta == "")
                ejerHasta = DateTime.Now.Year.ToString();
            var setDatos = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);
            var sqlCommand = setDatos.DbProviderFactory.CreateCommand();

            sqlCommand.CommandText = " SELECT ERP_PRESUPUESTO.*," +
                                        " ROUND((select sum(isnull(preslinea_costo * PresLinea_Cantidad,0)) from ERP_PRESUPUESTO_LINEAS  WHERE PresLinea_presupuesto_fk = presupuesto_id AND PresLinea_CodArticulo <> @neto  ),2) as Costo," +
                                        " ROUND((select sum(isnull(PresLinea_CostoMedio * PresLinea_Cantidad,0)) from ERP_PRESUPUESTO_LINEAS  WHERE PresLinea_presupuesto_fk = presupuesto_id AND PresLinea_CodArticulo <>  @neto ),2) as Costomedio " +
                                        " ,dep.nombre as Comercial, (case when E.estado_pres_aceptado = 1 then 'Aceptado' when estado_pres_cancelado = 1 " +
                                        " then 'Cancelado' when estado_pres_rechazado = 1 then 'Rechazado' when estado_pres_finalizado = 1 then 'Finalizado' " +
                                        " when presupuesto_fechavalidez is not null and presupuesto_fechavalidez <  " +
                                        " CONVERT(DateTIme, CONVERT(varchar, GETDATE() , 103)) then 'Fuera de Validez' else 'En Curso' end ) as Tramitacion, E.estado_pres_descripcion as Nomestado,  " +
                                        " (presupuesto_Importe - presupuesto_total_liquido) as Imporgaran,ERP_DELEGACIONES.Nombre as Nombre_Delegacion,ERP_OBRAS.obra_numero as Numobra, " +
                                        " ERP_OBRAS.obra_nombre as Nobra,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,case when presupuesto_BaseImp <> 0 " +
                                        " then ((presupuesto_total_ejecutado/presupuesto_BaseImp) * 100) else 100 end as Porcejecutado, (100 - (case when presupuesto_BaseImp <> 0 then " +
                                        " ((presupuesto_total_ejecutado/presupuesto_BaseImp) * 100) else 100 end)) as Porcsinejecutar, presupuesto_BaseImp " +
                                        " - presupuesto_total_ejecutado as Sinejecutar,subestado_nombre as Subestado, N.Codigo AS Codnegocio,N.Descripcion AS Nomnegocio " +
                                        " FROM ERP_PRESUPUESTO " +
                                        " left join ERP_ESTADO_PRESUPUESTO E on E.estado_pres_id = presupuesto_estado left join ERP_DELEGACIONES on  " +
                                        " ERP_PRESUPUESTO.presupuesto_IdDelegacion=ERP_DELEGACIONES.id Left join erp_obras on erp_obras.obra_codigo = erp_presupuesto.presupuesto_numobra  " +
                                        " left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=erp_presupuesto.presupuesto_id_departamento left join ERP_SUB_ESTADOS_PRESUPUESTOS   " +
                                        " on presupuesto_subestado = subestado_id left join erp_dependientes dep on dep.Codigo = presupuesto_CodDep left join CRM_NEGOCIOS N on  " +
                                        " N.Id = presupuesto_id_negocio_fk" +
                                        " where presupuesto_id_negocio_fk =  @negocio";
            setDatos.AddInParameter(sqlCommand, "@neto", System.Data.SqlDbType.NVarChar, neto ?? "");
            setDatos.AddInParameter(sqlCommand, "@negocio", System.Data.SqlDbType.Int, negocio);


            ERP_PRESUPUESTO.Clear();
            setDatos.LoadDataSet(sqlCommand, this, ERP_PRESUPUESTO.TableName);

        }

        private bool _bBuscaFechas = false;
        public bool FiltroFechas 
        {
            get { return _bBuscaFechas; }
            set { _bBuscaFechas = value; }
        }
        private bool _bBuscaCliente = false;
        public bool FiltroCliente
        {
            get { return _bBuscaCliente; }
            set { _bBuscaCliente = value; }
        }
        private bool _bBuscaImportes = false;
        public bool FiltraImportes
        {
            get { return _bBuscaImportes; }
            set { _bBuscaImportes = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public PresupuestoDS() {
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
            this.InitExpressions();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected PresupuestoDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.ExcludeSchema)) {
                    this.InitExpressions();
                }
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ERP_PRESUPUESTO"] != null)) {
                    base.Tables.Add(new ERP_PRESUPUESTODataTable(ds.Tables["ERP_PRESUPUESTO"]));
                }
                if ((ds.Tables["ERP_PRESUPUESTO_LINEAS"] != null)) {
                    base.Tables.Add(new ERP_PRESUPUESTO_LINEASDataTable(ds.Tables["ERP_PRESUPUESTO_LINEAS"]));
                }
                if ((ds.Tables["ERP_PRESUP_ALBARAN_CLIENTE"] != null)) {
                    base.Tables.Add(new ERP_PRESUP_ALBARAN_CLIENTEDataTable(ds.Tables["ERP_PRESUP_ALBARAN_CLIENTE"]));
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
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                this.InitExpressions();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ERP_PRESUPUESTODataTable ERP_PRESUPUESTO {
            get {
                return this.tableERP_PRESUPUESTO;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ERP_PRESUPUESTO_LINEASDataTable ERP_PRESUPUESTO_LINEAS {
            get {
                return this.tableERP_PRESUPUESTO_LINEAS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ERP_PRESUP_ALBARAN_CLIENTEDataTable ERP_PRESUP_ALBARAN_CLIENTE {
            get {
                return this.tableERP_PRESUP_ALBARAN_CLIENTE;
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            PresupuestoDS cln = ((PresupuestoDS)(base.Clone()));
            cln.InitVars();
            cln.InitExpressions();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        private const string RELACION_PADRE = "FK_ERP_PRESUPUESTO_LINEAS_ERP_PRESUPUESTO";
    }
}

#pragma warning restore 1591
