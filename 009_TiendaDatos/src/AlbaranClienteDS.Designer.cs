namespace TiendaDatos {
    
    
    public partial class AlbaranClienteDS : global::System.Data.DataSet {

        public void CargarBusqueda() {

            bool Where = true;

            bool And = false;



            if (ejerDesde == "")
                ejerDesde = TiendaComun.UsuarioData.Ejercicio;
            if (ejerHasta == "")
                ejerHasta = TiendaComun.UsuarioData.Ejercicio;

            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase sqlDb = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);



            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)sqlDb.DbProviderFactory.CreateCommand();


            string bdComun = "(SELECT top 1 provincia_nombre FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovinciaFact) AS Nombre_Provincia_fac,";
            bdComun += "(SELECT top 1 provincia_nombre FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovEnvio) AS Nombre_Provincia_Env,";
            bdComun += "(SELECT top 1 localidad_nombre FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadFact) AS Nombre_Localidad_Fac,";
            bdComun += "(SELECT top 1 localidad_nombre FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadEnv) AS Nombre_Localidad_Env,";
            bdComun += " CASE WHEN albarancliente_firma IS NULL THEN 'No' ELSE 'Si' END AS TieneFirma";

            string tipo_pago = "STUFF((SELECT CAST(' | ' AS varchar(MAX)) + FP.fpago_descripcion";
            tipo_pago += " FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_FORMA_PAGO FP,ERP_ALB_CLIENTE_MOV_CAJA MV";
            tipo_pago += " where MV.fPago_fk = FP.fpago_id And albaranCliente_Id=mv.albaranCliente_fk";
            tipo_pago += " FOR XML PATH('')), 1, 1, '') as fpago";

            string rutaPed = "(select pedCliente_fk from ERP_PEDIDO_ALBARAN_CLIENTe where albCliente_fk=albaranCliente_Id) as id_pedido,";
            rutaPed += "(select pedidoCliente_Serie +'-'+ CAST(pedidoCliente_Num AS nvarchar(50)) +'-'+ CAST(pedidoCliente_Ejercicio AS nvarchar(10)) from ERP_PEDIDO_ALBARAN_CLIENTe inner join ERP_PEDIDO_CLIENTE on pedidoCliente_Id=ERP_PEDIDO_ALBARAN_CLIENTe.pedCliente_fk where albCliente_fk=albaranCliente_Id) as doc_pedido";

            if (limiteResultados > 0)
            {
                cmd.CommandText = "SELECT TOP " + limiteResultados.ToString() + " ERP_CLIENTE.cliente_respresentante, ERP_CLIENTE.cliente_identificacion_fiscal_Representante,   ERP_DEPENDIENTES.Nombre as Agente ,case when albarancliente_alb_prov_fk is null then 'No' ELSE 'Si' END AS Liqtrasporte, case when albarancliente_alb_prov_fk is not null then  AlbProveedor_Serie +' - ' +cast( AlbProveedor_Num as nvarchar(50) ) +' / '+ AlbProveedor_Ejercicio  else '' end as Albprov,     cast (ERP_ALBARAN_CLIENTE.albaranCliente_CodCliente as int) as Codigo_de_Cliente,ERP_ALBARAN_CLIENTE.*," + bdComun + "," + tipo_pago + "," + rutaPed + ",erp_obras.obra_nombre as Nobra,DT.distribuidor_codigo as Codtercero,DT.distribuidor_razon as Nomtercero,Dp.distribuidor_codigo as Codpadretercero,Dp.distribuidor_razon as Nompadretercero,erp_obras.obra_numero as Numobra,albarancliente_comision_ter as Comisiontercero,albarancliente_comision_dep as Comisiondependiente,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,ERP_TRANSPORTISTAS.Codigo as Codtras,ERP_TRANSPORTISTAS.Nombre as Nombretras,ERP_TRANSPORTISTAS.Direccion as Direcctras,ERP_TRANS_CAMIONES.descripcion as Nombrecamion,ERP_TRANS_CAMIONES.matricula as Camatricula,ERP_TRANS_CAMIONES.matricula_remolque as Rematricula,(case when erp_cliente.cliente_tipo_envio = 0 then 'Email' when erp_cliente.cliente_tipo_envio = 1 then 'Carta' when erp_cliente.cliente_tipo_envio = 2 then 'Email + Carta' when erp_cliente.cliente_tipo_envio = 3 then 'Otro' when erp_cliente.cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,ERP_TRANS_CONDUCTORES.Nombre as Nombrecond,ERP_TRANS_CONDUCTORES.Nif as Cifcond,(albaranCliente_totalCobrar - albarancliente_total_liquido) as Imporgaran, case when co.cliente_id is null then albaranCliente_CodCliente else co.cliente_codigo end as Codoriginal,case when co.cliente_id is null then albaranCliente_clirazonSocial else co.cliente_razonSocial end as Razonoriginal,case when co.cliente_id is null then albaranCliente_clinombre else co.cliente_nombre end as Nombreoriginal,(case when albarancliente_firma is null then 'No' else 'Si' end) as firma,albarancliente_fecha_carga as Fechacarga,ruta_codigo as Codruta,ruta_nombre as Nombreruta,ERP_DELEGACIONES.* FROM ERP_ALBARAN_CLIENTE LEFT JOIN ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_ALBARAN_CLIENTE.albarancliente_id_departamento left join ERP_TRANSPORTISTAS on ERP_TRANSPORTISTAS.id_trans = albarancliente_transportista_fk left join ERP_TRANS_CAMIONES on ERP_TRANS_CAMIONES.id_camion = albarancliente_camion_fk left join ERP_TRANS_CONDUCTORES on ERP_TRANS_CONDUCTORES.idconductor = albarancliente_conductor_fk left join erp_cliente on albarancliente_codcliente = cliente_codigo left join ERP_DISTRIBUIDORES DT on DT.distribuidor_id = albarancliente_tecero_fk left join ERP_DISTRIBUIDORES Dp on Dp.distribuidor_id = DT.id_padre left join erp_cliente co on co.cliente_id = albarancliente_original_fk left join ERP_RUTAS on ruta_id = albarancliente_ruta_fk left join ERP_ALBARAN_PROVEEDOR on AlbProveedor_Id = albarancliente_alb_prov_fk left join ERP_DEPENDIENTES on ERP_DEPENDIENTES.Codigo = albaranCliente_Agente_fk ";
            }
            else
            {
                cmd.CommandText = "SELECT ERP_CLIENTE.cliente_respresentante, ERP_CLIENTE.cliente_identificacion_fiscal_Representante,ERP_DEPENDIENTES.Nombre as Agente ,case when albarancliente_alb_prov_fk is null then 'No' ELSE 'Si' END AS Liqtrasporte, case when albarancliente_alb_prov_fk is not null then  AlbProveedor_Serie +' - ' +cast( AlbProveedor_Num as nvarchar(50) ) +' / '+ AlbProveedor_Ejercicio  else '' end as Albprov,cast (ERP_ALBARAN_CLIENTE.albaranCliente_CodCliente as int) as Codigo_de_Cliente,ERP_ALBARAN_CLIENTE.*," + bdComun + "," + tipo_pago + "," + rutaPed + ",erp_obras.obra_nombre as Nobra,erp_obras.obra_numero as Numobra,DT.distribuidor_codigo as Codtercero,DT.distribuidor_razon as Nomtercero,Dp.distribuidor_codigo as Codpadretercero,Dp.distribuidor_razon as Nompadretercero,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,albarancliente_comision_ter as Comisiontercero,albarancliente_comision_dep as Comisiondependiente,ERP_TRANSPORTISTAS.Codigo as Codtras,ERP_TRANSPORTISTAS.Nombre as Nombretras,ERP_TRANSPORTISTAS.Direccion as Direcctras,ERP_TRANS_CAMIONES.descripcion as Nombrecamion,ERP_TRANS_CAMIONES.matricula as Camatricula,ERP_TRANS_CAMIONES.matricula_remolque as Rematricula,ERP_TRANS_CONDUCTORES.Nombre as Nombrecond,ERP_TRANS_CONDUCTORES.Nif as Cifcond, (albaranCliente_totalCobrar - albarancliente_total_liquido) as Imporgaran,(case when erp_cliente.cliente_tipo_envio = 0 then 'Email' when erp_cliente.cliente_tipo_envio = 1 then 'Carta' when erp_cliente.cliente_tipo_envio = 2 then 'Email + Carta' when erp_cliente.cliente_tipo_envio = 3 then 'Otro' when erp_cliente.cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,case when co.cliente_id is null then albaranCliente_CodCliente else co.cliente_codigo end as Codoriginal,case when co.cliente_id is null then albaranCliente_clirazonSocial else co.cliente_razonSocial end as Razonoriginal,case when co.cliente_id is null then albaranCliente_clinombre else co.cliente_nombre end as Nombreoriginal,(case when albarancliente_firma is null then 'No' else 'Si' end) as firma,albarancliente_fecha_carga as Fechacarga,ruta_codigo as Codruta,ruta_nombre as Nombreruta,ERP_DELEGACIONES.*  FROM ERP_ALBARAN_CLIENTE LEFT JOIN ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_ALBARAN_CLIENTE.albarancliente_id_departamento left join ERP_TRANSPORTISTAS on ERP_TRANSPORTISTAS.id_trans = albarancliente_transportista_fk left join ERP_TRANS_CAMIONES on ERP_TRANS_CAMIONES.id_camion = albarancliente_camion_fk left join ERP_TRANS_CONDUCTORES on ERP_TRANS_CONDUCTORES.idconductor = albarancliente_conductor_fk left join erp_cliente on albarancliente_codcliente = cliente_codigo left join ERP_DISTRIBUIDORES DT on DT.distribuidor_id = albarancliente_tecero_fk left join ERP_DISTRIBUIDORES Dp on Dp.distribuidor_id = DT.id_padre left join erp_cliente co on co.cliente_id = albarancliente_original_fk left join ERP_RUTAS on ruta_id = albarancliente_ruta_fk left join ERP_ALBARAN_PROVEEDOR on AlbProveedor_Id = albarancliente_alb_prov_fk left join ERP_DEPENDIENTES on ERP_DEPENDIENTES.Codigo = albaranCliente_Agente_fk ";
            }

            if (FiltrarFamilia)
            {
                FamiliaDS unaFamiliaDs = new FamiliaDS();
                FamiliaDSTableAdapters.FamiliaDA unaFamiliaDA = new FamiliaDSTableAdapters.FamiliaDA();

                unaFamiliaDA.FillByCodigo(unaFamiliaDs.ERP_FAMILIA, this.FamiliaCodigo);
                if (unaFamiliaDs.ERP_FAMILIA.Count > 0)
                {
                    string FamiliaCodProducto = "@familia0,";
                    sqlDb.AddInParameter(cmd, "@familia0", System.Data.SqlDbType.NVarChar, FamiliaCodigo);
                    System.Collections.ArrayList hijas = new System.Collections.ArrayList();
                    obtenerHijas(unaFamiliaDs.ERP_FAMILIA[0].familia_id, ref hijas);
                    if (hijas != null)
                    {
                        for (int i = 0; i < hijas.Count; i++)
                        {

                            FamiliaCodProducto = FamiliaCodProducto + "@familia" + (i + 1).ToString() + ",";
                            sqlDb.AddInParameter(cmd, "@familia" + (i + 1).ToString(), System.Data.SqlDbType.NVarChar, ((FamiliaDS.ERP_FAMILIARow)hijas[i]).familia_codigo);

                        }
                        FamiliaCodProducto = FamiliaCodProducto.Substring(0, FamiliaCodProducto.Length - 1);
                        FamiliaCodProducto = "(" + FamiliaCodProducto + ")";
                    }

                    if (FamiliaCodProducto != "()" && FamiliaCodProducto != "")
                    {

                        cmd.CommandText = cmd.CommandText + " INNER JOIN dbo.ERP_ALBARAN_CLIENTE_LINEAS ON albaranCliente_Id = AlbCliLinea_albaran_fk AND AlbCliLinea_ProdcodFamilia IN " + FamiliaCodProducto;


                    }

                }




            }

            if (_bBuscaSerie) {

                if (_sFiltroSerie != "") {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_Serie = @albaranCliente_Serie";
                    sqlDb.AddInParameter(cmd, "@albaranCliente_Serie", System.Data.SqlDbType.NVarChar, _sFiltroSerie);
                    Where = false;
                    And = true;
                }
            }



            if (FiltraNumero)
            {
                if (_sFiltroNumDoc != "") {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_num = @albaranCliente_num";
                    sqlDb.AddInParameter(cmd, "@albaranCliente_num", System.Data.SqlDbType.NVarChar, _sFiltroNumDoc);
                    Where = false;
                    And = true;
                }
            }

            if (_bBuscaEjercicio)
            {
                if (ejerDesde != "") {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_Ejercicio >= @ejerdesde";
                    sqlDb.AddInParameter(cmd, "@ejerdesde", System.Data.SqlDbType.NVarChar, ejerDesde);
                    Where = false;
                    And = true;
                }

                if (ejerHasta != "") {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_Ejercicio <= @ejerhasta";
                    sqlDb.AddInParameter(cmd, "@ejerhasta", System.Data.SqlDbType.NVarChar, ejerHasta);
                    Where = false;
                    And = true;
                }
            }

            if (_bBuscaFechas) {

                if (_dtFDesde != System.DateTime.MinValue) {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_Fecha >= @fecha_desde";
                    sqlDb.AddInParameter(cmd, "@fecha_desde", System.Data.SqlDbType.DateTime, System.Convert.ToDateTime(_dtFDesde.ToShortDateString()));
                    Where = false;
                    And = true;
                }

                if (_dtFHasta != System.DateTime.MinValue) {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_Fecha < @fecha_hasta";
                    sqlDb.AddInParameter(cmd, "@fecha_hasta", System.Data.SqlDbType.DateTime, System.Convert.ToDateTime(_dtFHasta.AddDays(1).ToShortDateString()));
                    Where = false;
                    And = true;
                }
            }







            if (_bBuscaCliente) {
                if (_sFiltroCliente != "") {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_CodCliente = @albaranCliente_CodCliente";
                    sqlDb.AddInParameter(cmd, "@albaranCliente_CodCliente", System.Data.SqlDbType.NVarChar, _sFiltroCliente);
                    Where = false;
                    And = true;
                }
            }

            if (_bBuscaPagados) {
                if (Where)
                    cmd.CommandText += " WHERE ";
                if (And)
                    cmd.CommandText += " AND ";
                cmd.CommandText += "albaranCliente_Pendiente = 0";
                Where = false;
                And = true;
            }

            if (_bBuscaFacturados) {
                if (Where)
                    cmd.CommandText += " WHERE ";
                if (And)
                    cmd.CommandText += " AND ";
                cmd.CommandText += "albaranCliente_statusFacturado = @albaranCliente_statusFacturado";
                sqlDb.AddInParameter(cmd, "@albaranCliente_statusFacturado", System.Data.SqlDbType.Int, 1);
                Where = false;
                And = true;
            }

            if (_bBuscaImPagados) {
                if (Where)
                    cmd.CommandText += " WHERE ";
                if (And)
                    cmd.CommandText += " AND ";
                cmd.CommandText += "albaranCliente_Pendiente <> 0";
                Where = false;
                And = true;
            }

            if (_bBuscaNoFacturados) {
                if (Where)
                    cmd.CommandText += " WHERE ";
                if (And)
                    cmd.CommandText += " AND ";
                cmd.CommandText += "albaranCliente_statusFacturado <> @albaranCliente_statusNoFacturado";
                sqlDb.AddInParameter(cmd, "@albaranCliente_statusNoFacturado", System.Data.SqlDbType.Int, 1);
                Where = false;
                And = true;
            }

            if (_bBuscaImportes) {
                if (dbImporteDesde != decimal.Zero) {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_Importe >= @albaranCliente_ImporteDesde";
                    sqlDb.AddInParameter(cmd, "@albaranCliente_ImporteDesde", System.Data.SqlDbType.Float, dbImporteDesde);
                    Where = false;
                    And = true;
                }
                if (dbImporteHasta != decimal.Zero) {
                    if (Where)
                        cmd.CommandText += " WHERE ";
                    if (And)
                        cmd.CommandText += " AND ";
                    cmd.CommandText += "albaranCliente_Importe <= @albaranCliente_ImporteHasta";
                    sqlDb.AddInParameter(cmd, "@albaranCliente_ImporteHasta", System.Data.SqlDbType.Float, dbImporteHasta);
                    Where = false;
                    And = true;
                }
            }


            ERP_ALBARAN_CLIENTE.Clear();
            sqlDb.LoadDataSet(cmd, this, ERP_ALBARAN_CLIENTE.TableName);

        }

        public void CargarBusqueda(string cliente) {
            Cargar(" where albaranCliente_CodCliente = CAST(@cliente AS int)", "@cliente", System.Data.SqlDbType.NVarChar, cliente);
        }

        /// <summary>The delivery notes billed on the invoice (its id), with the columns of a customer's search.</summary>
        public void CargarBusqueda(int factura) {
            Cargar(" where albaranCliente_factura_fk = @factura", "@factura", System.Data.SqlDbType.Int, factura);
        }

        private void Cargar(string where, string parametro, System.Data.SqlDbType tipo, object valor) {
            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase sqlDb = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)sqlDb.DbProviderFactory.CreateCommand();
            string bdComun = "(SELECT top 1 provincia_nombre FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovinciaFact) AS Nombre_Provincia_fac,";
            bdComun += "(SELECT top 1 provincia_nombre FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovEnvio) AS Nombre_Provincia_Env,";
            bdComun += "(SELECT top 1 localidad_nombre FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadFact) AS Nombre_Localidad_Fac,";
            bdComun += "(SELECT top 1 localidad_nombre FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadEnv) AS Nombre_Localidad_Env";

            string tipo_pago = "STUFF((SELECT CAST(' | ' AS varchar(MAX)) + FP.fpago_descripcion";
            tipo_pago += " FROM " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_FORMA_PAGO FP,ERP_ALB_CLIENTE_MOV_CAJA MV";
            tipo_pago += " where MV.fPago_fk = FP.fpago_id And albaranCliente_Id=mv.albaranCliente_fk";
            tipo_pago += " FOR XML PATH('')), 1, 1, '') as fpago";

            string rutaPed = "(select pedCliente_fk from ERP_PEDIDO_ALBARAN_CLIENTe where albCliente_fk=albaranCliente_Id) as id_pedido,";
            rutaPed += "(select pedidoCliente_Serie +'-'+ CAST(pedidoCliente_Num AS nvarchar(50)) +'-'+ CAST(pedidoCliente_Ejercicio AS nvarchar(10)) from ERP_PEDIDO_ALBARAN_CLIENTe inner join ERP_PEDIDO_CLIENTE on pedidoCliente_Id=ERP_PEDIDO_ALBARAN_CLIENTe.pedCliente_fk where albCliente_fk=albaranCliente_Id) as doc_pedido";

            cmd.CommandText = "SELECT cast (ERP_ALBARAN_CLIENTE.albaranCliente_CodCliente as int) as Codigo_de_Cliente,*," + bdComun + "," + tipo_pago + "," + rutaPed + ",erp_obras.obra_nombre as Nobra,erp_obras.obra_numero as Numobra,distribuidor_codigo as Codtercero,distribuidor_razon as Nomtercero,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,albarancliente_comision_ter as Comisiontercero,albarancliente_comision_dep as Comisiondependiente,ERP_TRANSPORTISTAS.Codigo as Codtras,ERP_TRANSPORTISTAS.Nombre as Nombretras,ERP_TRANSPORTISTAS.Direccion as Direcctras,ERP_TRANS_CAMIONES.descripcion as Nombrecamion,ERP_TRANS_CAMIONES.matricula as Camatricula,ERP_TRANS_CAMIONES.matricula_remolque as Rematricula,ERP_TRANS_CONDUCTORES.Nombre as Nombrecond,ERP_TRANS_CONDUCTORES.Nif as Cifcond, (albaranCliente_totalCobrar - albarancliente_total_liquido) as Imporgaran,(case when erp_cliente.cliente_tipo_envio = 0 then 'Email' when erp_cliente.cliente_tipo_envio = 1 then 'Carta' when erp_cliente.cliente_tipo_envio = 2 then 'Email + Carta' when erp_cliente.cliente_tipo_envio = 3 then 'Otro' when erp_cliente.cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,case when co.cliente_id is null then albaranCliente_CodCliente else co.cliente_codigo end as Codoriginal,case when co.cliente_id is null then albaranCliente_clirazonSocial else co.cliente_razonSocial end as Razonoriginal,case when co.cliente_id is null then albaranCliente_clinombre else co.cliente_nombre end as Nombreoriginal,(case when albarancliente_firma is null then 'No' else 'Si' end) as firma,albarancliente_fecha_carga as Fechacarga,ruta_codigo as Codruta,ruta_nombre as Nombreruta  FROM ERP_ALBARAN_CLIENTE LEFT JOIN ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_ALBARAN_CLIENTE.albarancliente_id_departamento left join ERP_TRANSPORTISTAS on ERP_TRANSPORTISTAS.id_trans = albarancliente_transportista_fk left join ERP_TRANS_CAMIONES on ERP_TRANS_CAMIONES.id_camion = albarancliente_camion_fk left join ERP_TRANS_CONDUCTORES on ERP_TRANS_CONDUCTORES.idconductor = albarancliente_conductor_fk left join erp_cliente on albarancliente_codcliente = cliente_codigo left join ERP_DISTRIBUIDORES on distribuidor_id = albarancliente_tecero_fk left join erp_cliente co on co.cliente_id = albarancliente_original_fk left join ERP_RUTAS on ruta_id = albarancliente_ruta_fk ";
            cmd.CommandText += where;
            sqlDb.AddInParameter(cmd, parametro, tipo, valor);
            ERP_ALBARAN_CLIENTE.Clear();
            sqlDb.LoadDataSet(cmd, this, ERP_ALBARAN_CLIENTE.TableName);
        }

    }
}
