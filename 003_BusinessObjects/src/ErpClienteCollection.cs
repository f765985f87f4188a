/*
 * Loads ERP client rows into an EntitySpaces collection, mostly through hand-built SQL text that
 * joins the client table with balance, distributor, activity-code, group, locality, payment-term
 * and bank data and adds computed columns such as a risk percentage and refundable amounts. The
 * Custom* loaders assemble a query string, bind any named parameters in an esParameters set and
 * pass both to Load, which fills this collection with the resulting rows.
 * Cadena_importe_Devolucion supplies a select-list fragment that CustomCargarClientesConSaldo
 * embeds, and the company's refund day windows read from ErpVistaEmpresa decide which subqueries
 * that fragment and CustomCargarPosibleDevolucion contain. The static helpers run their own
 * single-entity or collection queries, and nuevocodigoContableCliente calls
 * compruebaCodigoNoExiste repeatedly to find a free accounting code. Query, GetDynamicQuery,
 * QueryReset and Load(ErpClienteQuery) share one lazily created query object.
 */
namespace BusinessObjects
{
    using System;
    using System.Data;
    using EntitySpaces.Core;
    using EntitySpaces.Interfaces;
    using System.Collections.Generic;


    /// <summary>
    /// Typed collection of ErpCliente entities. It is Serializable, maps to the XML type name
    /// ErpClienteCollection, and exposes the generic IEnumerable so callers can foreach over
    /// ErpCliente directly.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpClienteCollection")]
    public class ErpClienteCollection : esErpClienteCollection, IEnumerable<ErpCliente>
    {
        /// <summary>
        /// Query object shared by Query, GetDynamicQuery and Load(ErpClienteQuery). It stays null
        /// until first needed, and QueryReset clears it so the next access builds a fresh one.
        /// </summary>
        private ErpClienteQuery query;

        /// <summary>
        /// Looks up one client by its code and returns its credit limit. A missing client and a
        /// client whose ClienteCredito is null both give 0, so the result alone cannot tell the two
        /// apart.
        /// </summary>
        public static decimal creditoCliente(string codCliente)
        {
            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo.Equal(codCliente));

            // Load reports whether a row was found; only in that case does c hold the client's
            // values.
            if (c.Query.Load())
            {
                return c.ClienteCredito.GetValueOrDefault(0);
            }

            return 0;
        }

        /// <summary>
        /// Returns the numeric id of the client with the given code, or -1 when no row matches. A
        /// matched row with a null ClienteId yields 0 through GetValueOrDefault(), so -1 is the
        /// only not-found marker.
        /// </summary>
        public static int dameIDCliente(string codCliente)
        {
            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo.Equal(codCliente));

            if (c.Query.Load())
            {
                return c.ClienteId.GetValueOrDefault();
            }

            return -1;
        }

        /// <summary>
        /// Loads into this collection one row with the column cliente_saldo, the amount for the
        /// given client that still falls inside the refund windows. The windows come from the
        /// ErpVistaEmpresa row of the current company, DBHelperBusiness.empresa_id, rather than
        /// from a parameter. The SQL text is chosen by which of the two day counts is positive.
        /// </summary>
        public bool CustomCargarPosibleDevolucion(string cliente)
        {
            string query = "";
            ErpVistaEmpresa emp1 = new ErpVistaEmpresa();
            emp1.Query.Where(emp1.Query.EmpresaId.Equal(DBHelperBusiness.empresa_id));
            if (emp1.Query.Load())
            {
                // GetValueOrDefault turns a null setting into 0. A value of 0 or less removes the
                // matching subquery in the branches below.
                int diasRecibo = emp1.EmpresaDiasDevolRecibo.GetValueOrDefault();
                int diasPagare = emp1.EmpresaDiasDevolPagare.GetValueOrDefault();

                // When both windows are positive, paid receipts (recibo_pagado = 1) are summed,
                // each against the window of its payment form, and collected but not yet emitted
                // pagaré maturities from VENCIMIENTO_EMITIDAS within the pagaré window are added.
                // Example: with diasRecibo 30 and diasPagare 90, a receipt paid by a pagaré form
                // counts if issued in the last 90 days, and any other receipt counts only if
                // issued in the last 30.
                if (diasRecibo > 0 && diasPagare > 0)
                {
                    query = @"
                                select 
                                (                                

                                isnull
                                (
                                (select isnull(sum(recibo_cantidad),0) from ERP_RECIBO 

                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on recibo_formapago_fk = p.fpago_id 

                                where recibo_codcli = @cliente and  recibo_pagado = 1 and CONVERT(DATE, recibo_femision) >=  (case when ISNULL(p.pagare,0)  = 1 then " +
                              "   DATEADD(DAY, -" + diasPagare.ToString() + @", CAST(GETDATE() AS DATE)) else DATEADD(DAY, -" +
                    diasRecibo.ToString() + @", CAST(GETDATE() AS DATE)) end) ) , 0)  +



                                isnull(

                                ( select isnull(sum(Importe),0) from VENCIMIENTO_EMITIDAS INNER join ERP_COMUN.dbo.ERP_CONDICION_PLAZO c on c.condicion_id = VENCIMIENTO_EMITIDAS.FormaPago 
                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on c.codicion_tipo_mov_fk = p.fpago_id 


                                where Cliente = @cliente and Cobrado = 1 and Emitido = 0  and pagare = 1 and  CONVERT(DATE,Fecha )>= DATEADD(DAY, -" +
                    diasPagare.ToString() + @", CAST(GETDATE() AS DATE))) ,0)  ) as cliente_saldo ";

                }
                else
                {
                    // Only the receipt window is positive, so the VENCIMIENTO_EMITIDAS term is
                    // left out and only the ERP_RECIBO sum is returned.
                    if (diasRecibo > 0)
                    {
                        query = @"
                                select 
                                (                                

                                isnull
                                (
                                (select isnull(sum(recibo_cantidad),0) from ERP_RECIBO 

                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on recibo_formapago_fk = p.fpago_id 

                                where recibo_codcli = @cliente and  recibo_pagado = 1 and CONVERT(DATE, recibo_femision) >=  (case when ISNULL(p.pagare,0)  = 1 then " +
                                      "   DATEADD(DAY, -" + diasPagare.ToString() + @", CAST(GETDATE() AS DATE)) else DATEADD(DAY, -" +
                            diasRecibo.ToString() + @", CAST(GETDATE() AS DATE)) end) ) , 0)  



                                  ) as cliente_saldo ";
                    }
                    else
                    {
                        // Only the pagaré window is positive, so the result is just the collected,
                        // not emitted pagaré maturities whose Fecha falls within the last
                        // diasPagare days.
                        if (diasPagare > 0)
                        {
                            query = @"
                                select 
                                
                                (                                

                               

                                isnull(

                                ( select isnull(sum(Importe),0) from VENCIMIENTO_EMITIDAS INNER join ERP_COMUN.dbo.ERP_CONDICION_PLAZO c on c.condicion_id = VENCIMIENTO_EMITIDAS.FormaPago 
                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on c.codicion_tipo_mov_fk = p.fpago_id 


                                where Cliente = @cliente and Cobrado = 1 and Emitido = 0  and pagare = 1 and  CONVERT(DATE,Fecha )>= DATEADD(DAY, -" +
                                   diasPagare.ToString() + @", CAST(GETDATE() AS DATE))) ,0)  ) as cliente_saldo ";
                        }
                        else
                        {
                            // Neither window is positive, so the query still returns one row with
                            // cliente_saldo 0 instead of no rows.
                            query = @"select  0 as cliente_saldo ";
                        }

                    }
                }
            }

            // The parameter name matches @cliente in the variants that filter by client. The day
            // counts are not parameters; they are written into the text.
            EntitySpaces.Interfaces.esParameters esParams = new EntitySpaces.Interfaces.esParameters();
            esParams.Add("cliente", cliente);

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query, esParams);
        }

        /// <summary>
        /// Builds the select-list expression aliased Importedevolucion that
        /// CustomCargarClientesConSaldo embeds, using the refund windows of the company passed in.
        /// Its subqueries are correlated on erp_cliente.cliente_codigo, so the fragment only works
        /// inside a query whose FROM includes erp_cliente. It is the constant ' 0 as
        /// Importedevolucion ' when saldo is false, when the company is not found, or when both
        /// windows are zero or less.
        /// </summary>
        public string Cadena_importe_Devolucion(bool saldo, int empresa)
        {
            string bruto_query = " 0 as Importedevolucion ";
            // The caller's devolucion flag arrives here as saldo. False skips the company lookup
            // entirely.
            if (saldo == false)
            {
                bruto_query = " 0 as Importedevolucion ";
            }
            else
            {

                ErpVistaEmpresa emp1 = new ErpVistaEmpresa();
                emp1.Query.Where(emp1.Query.EmpresaId.Equal(empresa));
                if (emp1.Query.Load())
                {
                    int diasRecibo = emp1.EmpresaDiasDevolRecibo.GetValueOrDefault();
                    int diasPagare = emp1.EmpresaDiasDevolPagare.GetValueOrDefault();

                    // Same three-way choice as CustomCargarPosibleDevolucion. The @cliente
                    // parameter is replaced by the outer row's cliente_codigo, so each client in
                    // the list gets its own sum.
                    if (diasRecibo > 0 && diasPagare > 0)
                    {
                        bruto_query = @"
                                
                                (                                

                                isnull
                                (
                                (select isnull(sum(recibo_cantidad),0) from ERP_RECIBO 

                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on recibo_formapago_fk = p.fpago_id 

                                where recibo_codcli = erp_cliente.cliente_codigo and  recibo_pagado = 1 and CONVERT(DATE, recibo_femision) >=  (case when ISNULL(p.pagare,0)  = 1 then " +
                                   "   DATEADD(DAY, -" + diasPagare.ToString() + @", CAST(GETDATE() AS DATE)) else DATEADD(DAY, -" +
                              diasRecibo.ToString() + @", CAST(GETDATE() AS DATE)) end) ) , 0)  +



                                isnull(

                                ( select isnull(sum(Importe),0) from VENCIMIENTO_EMITIDAS INNER join ERP_COMUN.dbo.ERP_CONDICION_PLAZO c on c.condicion_id = VENCIMIENTO_EMITIDAS.FormaPago 
                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on c.codicion_tipo_mov_fk = p.fpago_id 


                                where Cliente = erp_cliente.cliente_codigo and Cobrado = 1 and Emitido = 0  and pagare = 1 and  CONVERT(DATE,Fecha )>= DATEADD(DAY, -" +
                              diasPagare.ToString() + @", CAST(GETDATE() AS DATE))) ,0)  ) as Importedevolucion ";
                    }
                    else
                    {
                        if (diasRecibo > 0)
                        {
                            bruto_query = @"
                                
                                (                                

                                isnull
                                (
                                (select isnull(sum(recibo_cantidad),0) from ERP_RECIBO 

                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on recibo_formapago_fk = p.fpago_id 

                                where recibo_codcli = erp_cliente.cliente_codigo and  recibo_pagado = 1 and CONVERT(DATE, recibo_femision) >=  (case when ISNULL(p.pagare,0)  = 1 then " +
                                   "   DATEADD(DAY, -" + diasPagare.ToString() + @", CAST(GETDATE() AS DATE)) else DATEADD(DAY, -" +
                              diasRecibo.ToString() + @", CAST(GETDATE() AS DATE)) end) ) , 0)  



                                  ) as Importedevolucion ";
                        }
                        else
                        {
                            if (diasPagare > 0)
                            {
                                bruto_query = @"
                                
                                (                                

                               

                                isnull(

                                ( select isnull(sum(Importe),0) from VENCIMIENTO_EMITIDAS INNER join ERP_COMUN.dbo.ERP_CONDICION_PLAZO c on c.condicion_id = VENCIMIENTO_EMITIDAS.FormaPago 
                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on c.codicion_tipo_mov_fk = p.fpago_id 


                                where Cliente = erp_cliente.cliente_codigo and Cobrado = 1 and Emitido = 0  and pagare = 1 and  CONVERT(DATE,Fecha )>= DATEADD(DAY, -" +
                                   diasPagare.ToString() + @", CAST(GETDATE() AS DATE))) ,0)  ) as Importedevolucion ";
                            }
                            else
                            {
                                // Both windows are zero or less, so every client row gets 0.
                                bruto_query = @" 0 as Importedevolucion ";
                            }

                        }
                    }
                }
                else
                    bruto_query = @" 0 as Importedevolucion ";
            }

            // The fragment has no leading or trailing comma; the caller adds the separators around
            // it.
            return bruto_query;
        }


        /// <summary>
        /// Loads the client list with display columns and optional filters. saldo chooses between
        /// the full query, which joins erp_vista_saldoclientes and computes risk figures, and a
        /// lighter one with those columns fixed at 0. economicos adds last payment, last invoice
        /// and yearly totals, and mailing adds the signature status. condicion, grupo and
        /// solo_activos add WHERE clauses. A grupo of "-1" means no group filter, and an empty
        /// condicion means no text search.
        /// </summary>
        public bool CustomCargarClientesConSaldo(
            string condicion = "",
            string ejercicio = "",
            string grupo = "-1",
            bool solo_activos = false,
            bool economicos = true,
            bool saldo = true,
            bool devolucion = false,
            int empresa = 0,
            bool mailing = false
            )
        {
            // A null or empty ejercicio falls back to the current year as text. Only the
            // @ejercicio references in the economicos block read it.
            if (ejercicio == null || ejercicio == "")
            {
                ejercicio = DateTime.Now.Year.ToString();
            }

            string query = "";
            if (saldo == true)
            {
                // Porcentajeriesgo is 0 when saldopendiente is zero or negative, and 100 when the
                // client has no credit limit (null or 0). Otherwise it is
                // saldopendiente*100/cliente_credito as decimal(18,2); for example, 250 pending
                // against a credit of 1000 gives 25.00. Tienedelegaciones is 'Si' when any
                // erp_delegaciones row points at the client. The select list ends with a comma
                // because more columns always follow.
                query = @"select erp_cliente.*,LF.localidad_nombre as Localidadfac,LE.localidad_nombre as Localidadenv,grupoCliente_Nombre AS Grupocliente,condicion_nombre as Formapago, case when (select count(*) from erp_delegaciones where cliente_fk = cliente_id ) > 0 then 'Si' else 'No' end as Tienedelegaciones, (case when cliente_tipo_envio = 0 then 'Email' when cliente_tipo_envio = 1 then 'Carta' when cliente_tipo_envio = 2 then 'Email + Carta' when cliente_tipo_envio = 3 then 'Otro' when cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,   erp_vista_cnae.*,erp_distribuidores.*,cast(erp_cliente.cliente_codigo as int) as Cli_Codigo,saldopendiente as Saldoriesgo,TotalVentas as Totalventas, case when saldopendiente <= 0 then Convert(decimal(18,2),0)  when cliente_credito is null or cliente_credito=0  then Convert(decimal(18,2),100)  else Convert(decimal(18,2),saldopendiente*100/cliente_credito) end as Porcentajeriesgo, " + Cadena_importe_Devolucion(devolucion, empresa) + @" ,";
                if (mailing)
                {
                    // Takes the client's newest pending-signature record by
                    // firma_cliente_pendiente_fecha and reports 'No firmado' when there is none.
                    query += "ISNULL((SELECT TOP 1 CASE WHEN fc.firma_cliente_pendiente_recepcion_comercial = 1 THEN 'Ley de Proteccion de Datos y Recepcion comercial' ELSE 'Ley de Proteccion de Datos' END FROM ERP_FIRMA_CLIENTE_PENDIENTE fc WHERE fc.firma_cliente_pendiente_cliente_fk = erp_cliente.cliente_id ORDER BY fc.firma_cliente_pendiente_fecha DESC), 'No firmado') AS FirmaCliente, ";
                }

                if (economicos)
                {
                    // Fechacobro is the latest cash movement, built by joining the date and time
                    // strings and parsing them with style 103 (dd/mm/yyyy). Ultimafactura formats
                    // the newest invoice as serie-numero/ejercicio. Toltalejercicio adds the
                    // year's invoiced Total_Cobrar to the year's not yet invoiced delivery notes,
                    // both filtered by @ejercicio.
                    query = query + "(select max( CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) ) AS Fecha from erp_movimiento_caja where movCaja_CodCliente =erp_cliente.cliente_codigo ) as Fechacobro,(select top 1 serie_factura + '-' + convert(nvarchar(50),numero_factura)+'/'+convert(nvarchar(50),ejercicio_factura) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo order by fecha_factura desc) as Ultimafactura,(select max( fecha_factura) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo ) as Fechaultfac, (Select total_pendiente + total_facturado from (SELECT  ISNULL(SUM(Total_Cobrar),0) AS total_facturado,(SELECT     ISNULL(SUM(albaranCliente_totalCobrar),0) AS Importe FROM         dbo.ERP_ALBARAN_CLIENTE WHERE     ((albaranCliente_statusFacturado = 0) OR (albaranCliente_statusFacturado IS NULL)) and albaranCliente_CodCliente=erp_cliente.cliente_codigo and albaranCliente_Ejercicio=@ejercicio )AS total_pendiente FROM dbo.ERP_FACTURAS_EMITIDAS WHERE Cod_Cliente=erp_cliente.cliente_codigo and Ejercicio_Factura=@ejercicio ) as vista) AS Toltalejercicio, ";
                }
                // The bank columns close the select list without a trailing comma, and the FROM
                // clause follows. The bank join keeps only the client's default account
                // (bancocliente_defecto = 1). DBHelperBusiness.bd_comun is written in as the
                // database qualifier for the group, locality and payment-term tables. Every join
                // is LEFT, so clients without a balance, group or bank row still appear.
                query = query + "  ba.BANCOCLIENTE_iban  as Bancoclienteiban,   ba.BANCOCLIENTE_CODIGO  as Bancoclientecodigo,   ba.BANCOCLIENTE_oficina  as Bancoclienteoficina,   ba.BANCOCLIENTE_dc as Bancoclientedc,   ba.BANCOCLIENTE_cuenta as Bancoclientecuenta  from erp_cliente left join erp_vista_saldoclientes on erp_cliente.cliente_codigo = erp_vista_saldoclientes.cliente_codigo left join erp_distribuidores on erp_cliente.cliente_distribuidor = erp_distribuidores.distribuidor_id left join erp_vista_cnae on erp_cliente.cliente_codigo_cnae_fk = erp_vista_cnae.cnae_id left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk " +
                    "left join  " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LF    on  LF.localidad_codigo = dbo.erp_cliente.cliente_localidadFact  " +
                    "left join  " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LE    on  LE.localidad_codigo = dbo.erp_cliente.cliente_localidadEnv  " +
                    "left join ERP_CLIENTE_BANCO ba on ba.BANCOCLIENTE_CLIENTE_FK= cliente_id and ba.bancocliente_defecto = 1 " +
                    "left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id = dbo.erp_cliente.cliente_condicionPago_fk ";

                // The search text is matched as a substring against the phone numbers, tax id,
                // company name, name and email. It opens the WHERE clause, so later filters attach
                // with 'and'.
                if (condicion != "")
                {
                    query += " where ( cliente_movil LIKE '%' + @condicion + '%' or cliente_telefono1 LIKE '%' + @condicion + '%' or cliente_telefono2 LIKE '%' + @condicion +" +
                        " '%' or   erp_cliente.cliente_identificacionFiscal LIKE '%' + @condicion + '%' or  erp_cliente.cliente_razonSocial LIKE '%' + @condicion +" +
                        " '%' or erp_cliente.cliente_nombre LIKE '%' + @condicion + '%' or cliente_email LIKE '%' + @condicion + '%' ) ";
                }

                // Whether the group filter opens or continues the WHERE clause depends only on
                // whether the search clause was added.
                if (grupo != "-1")
                {
                    if (condicion != "")
                    {
                        query = query + " and cliente_grupo_fk = @grupo";
                    }
                    else
                    {
                        query = query + " where cliente_grupo_fk = @grupo";
                    }
                }

                if (solo_activos)
                {
                    // Both earlier filters are checked because either one may have opened the
                    // WHERE clause. A null cliente_activo counts as active.
                    if (condicion != "" || grupo != "-1")
                    {
                        query += " and ( cliente_activo is null or cliente_activo = 1 ) ";
                    }
                    else
                        query += " where cliente_activo is null or cliente_activo = 1 ";
                }


            }
            else
            {
                // Without saldo the balance view is not joined. Saldoriesgo, Totalventas,
                // Porcentajeriesgo and Importedevolucion are constant 0, so those column names are
                // still returned. The devolucion, economicos and mailing flags have no effect in
                // this branch, and FirmaCliente is always included.
                query = @"select erp_cliente.*,LF.localidad_nombre as Localidadfac,LE.localidad_nombre as Localidadenv,grupoCliente_Nombre AS Grupocliente,condicion_nombre as Formapago, case when (select count(*) from erp_delegaciones where cliente_fk = cliente_id ) > 0 then 'Si' else 'No' end as Tienedelegaciones, (case when cliente_tipo_envio = 0 then 'Email' when cliente_tipo_envio = 1 then 'Carta' when cliente_tipo_envio = 2 then 'Email + Carta' when cliente_tipo_envio = 3 then 'Otro' when cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,   erp_vista_cnae.*,erp_distribuidores.*,cast(erp_cliente.cliente_codigo as int) as Cli_Codigo,0 as Saldoriesgo,0 as Totalventas, 0 as Porcentajeriesgo,0 as Importedevolucion,";
                query += "ISNULL((SELECT CASE WHEN fc.firma_cliente_pendiente_recepcion_comercial = 1 THEN 'Ley de Proteccion de Datos y Recepcion comercial' ELSE 'Ley de Proteccion de Datos' END FROM ERP_FIRMA_CLIENTE_PENDIENTE fc WHERE fc.firma_cliente_pendiente_cliente_fk = erp_cliente.cliente_id ), 'No firmado') AS FirmaCliente, ";
                query = query + "  ba.BANCOCLIENTE_iban  as Bancoclienteiban,   ba.BANCOCLIENTE_CODIGO  as Bancoclientecodigo,   ba.BANCOCLIENTE_oficina  as Bancoclienteoficina,   ba.BANCOCLIENTE_dc as Bancoclientedc,   ba.BANCOCLIENTE_cuenta as Bancoclientecuenta  from erp_cliente " +
                    " left join erp_distribuidores on erp_cliente.cliente_distribuidor = erp_distribuidores.distribuidor_id left join erp_vista_cnae on erp_cliente.cliente_codigo_cnae_fk = erp_vista_cnae.cnae_id " +
                    "left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk " +
                    "left join  " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LF    on  LF.localidad_codigo = dbo.erp_cliente.cliente_localidadFact  " +
                    "left join  " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LE    on  LE.localidad_codigo = dbo.erp_cliente.cliente_localidadEnv  " +
                    "left join ERP_CLIENTE_BANCO ba on ba.BANCOCLIENTE_CLIENTE_FK= cliente_id and ba.bancocliente_defecto = 1 " +
                    "left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id = dbo.erp_cliente.cliente_condicionPago_fk ";


                // The filters below repeat the saldo branch, so both variants accept the same
                // search, group and active options.
                if (condicion != "")
                {
                    query += " where ( cliente_movil LIKE '%' + @condicion + '%' or cliente_telefono1 LIKE '%' + @condicion + '%' or cliente_telefono2 LIKE '%' + @condicion +" +
                        " '%' or   erp_cliente.cliente_identificacionFiscal LIKE '%' + @condicion + '%' or  erp_cliente.cliente_razonSocial LIKE '%' + @condicion +" +
                        " '%' or erp_cliente.cliente_nombre LIKE '%' + @condicion + '%' or cliente_email LIKE '%' + @condicion + '%' ) ";
                }

                if (grupo != "-1")
                {
                    if (condicion != "")
                    {
                        query = query + " and cliente_grupo_fk = @grupo";
                    }
                    else
                    {
                        query = query + " where cliente_grupo_fk = @grupo";
                    }
                }
                if (solo_activos)
                {
                    if (condicion != "" || grupo != "-1")
                    {
                        query += " and ( cliente_activo is null or cliente_activo = 1 ) ";
                    }
                    else
                        query += " where cliente_activo is null or cliente_activo = 1 ";
                }
            }

            // All three parameters are always bound, even when the chosen text does not reference
            // them. With a null condicion the != "" checks above are true, so the search clause is
            // added and, bound as an empty string, becomes LIKE '%%', which matches any non-null
            // value.
            EntitySpaces.Interfaces.esParameters esParams = new EntitySpaces.Interfaces.esParameters();
            esParams.Add("condicion", condicion ?? "");
            esParams.Add("grupo", grupo);
            esParams.Add("ejercicio", ejercicio);

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query, esParams);
        }

        /// <summary>
        /// Lighter client list with no balance, bank or payment-term data: only the billing
        /// locality, group, activity code, distributor and the derived Tienedelegaciones, Tipoenvio
        /// and Cli_Codigo columns. Unlike CustomCargarClientesConSaldo, it always restricts the
        /// result to active clients.
        /// </summary>
        public bool CustomCargarClientesSinSaldo(string condicion = "", string grupo = "-1")
        {
            // Tipoenvio maps cliente_tipo_envio values 0 to 4 to fixed labels. Any other value,
            // including null, falls to 'Agrupado Por Email'.
            string query = @"select erp_cliente.*,L.localidad_nombre as Localidadfac ,case when (select count(*) from erp_delegaciones where cliente_fk = cliente_id ) > 0 then 'Si' else 'No' end as Tienedelegaciones,grupoCliente_Nombre AS Grupocliente, (case when cliente_tipo_envio = 0 then 'Email' when cliente_tipo_envio = 1 then 'Carta' when cliente_tipo_envio = 2 then 'Email + Carta' when cliente_tipo_envio = 3 then 'Otro' when cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,   erp_vista_cnae.*,erp_distribuidores.*,cast(erp_cliente.cliente_codigo as int) as Cli_Codigo  from erp_cliente " +
                " left join erp_distribuidores on erp_cliente.cliente_distribuidor = erp_distribuidores.distribuidor_id left join erp_vista_cnae on erp_cliente.cliente_codigo_cnae_fk = erp_vista_cnae.cnae_id " +
                "left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk " +
                "left join  " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as L    on  L.localidad_codigo= dbo.erp_cliente.cliente_localidadFact ";

            if (condicion != "")
            {
                query += " where ( cliente_movil LIKE '%' + @condicion + '%' or cliente_telefono1 LIKE '%' + @condicion + '%' or cliente_telefono2 LIKE '%' + @condicion +" +
                    " '%' or   erp_cliente.cliente_identificacionFiscal LIKE '%' + @condicion + '%' or  erp_cliente.cliente_razonSocial LIKE '%' + @condicion +" +
                    " '%' or erp_cliente.cliente_nombre LIKE '%' + @condicion + '%' or cliente_email LIKE '%' + @condicion + '%' ) ";
            }

            if (grupo != "-1")
            {
                if (condicion != "")
                {
                    query = query + " and cliente_grupo_fk = @grupo";
                }
                else
                {
                    query = query + " where cliente_grupo_fk = @grupo";
                }
            }
            // The active filter is unconditional here, so it opens the WHERE clause when neither
            // the search nor the group filter did.
            if (condicion != "" || grupo != "-1")
            {
                query += " and ( cliente_activo is null or cliente_activo = 1 ) ";
            }
            else
                query += " where cliente_activo is null or cliente_activo = 1 ";

            EntitySpaces.Interfaces.esParameters esParams = new EntitySpaces.Interfaces.esParameters();
            esParams.Add("condicion", condicion ?? "");
            esParams.Add("grupo", grupo);

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query, esParams);
        }

        /// <summary>
        /// Client lookup whose search also accepts an exact cliente_codigo. It is always limited to
        /// active clients and ordered numerically.
        /// </summary>
        public bool CustomCargarClientesTPV(string condicion = "")
        {
            /*Select de cliente tpv */
            string query = "select erp_cliente.*,cast(erp_cliente.cliente_codigo as int) as Clicodigo  from erp_cliente    ";

            if (condicion != "")
            {
                query += " where ( cliente_codigo = @condicion or cliente_movil LIKE '%' + @condicion + '%' or cliente_telefono1 LIKE '%' + @condicion + '%' or cliente_telefono2 LIKE '%' + @condicion + '%' or   erp_cliente.cliente_identificacionFiscal LIKE '%' + @condicion + '%' or  erp_cliente.cliente_razonSocial LIKE '%' + @condicion + '%' or erp_cliente.cliente_nombre LIKE '%' + @condicion + '%' or cliente_email LIKE '%' + @condicion + '%' ) ";
            }

            if (condicion != "")
            {
                query += " and ( cliente_activo is null or cliente_activo = 1 ) ";
            }
            else
                query += " where cliente_activo is null or cliente_activo = 1  ";


            // Casting to int orders codes by number instead of as text, so '10' comes after '9'.
            query += " order by cast(erp_cliente.cliente_codigo as int) asc";

            EntitySpaces.Interfaces.esParameters esParams = new EntitySpaces.Interfaces.esParameters();
            esParams.Add("condicion", condicion ?? "");

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query, esParams);
        }


        /// <summary>
        /// Loads the full risk and economic columns for the listed client ids. The ids are written
        /// into the SQL as literals joined by 'or'; for [5, 9, 12] the clause is ' where CLIENTE_ID
        /// = 5 or CLIENTE_ID  = 9 or CLIENTE_ID =  12 '. An empty list takes the else branch, skips
        /// the loop and then reads ids[0], which throws ArgumentOutOfRangeException. The current
        /// year is written into the text rather than bound.
        /// </summary>
        public bool CustomCargarClientesConSaldo(List<int> ids)
        {
            string ejercicio = DateTime.Now.Year.ToString();
            string where;
            if (ids.Count == 1)
            {
                where = " where CLIENTE_ID = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                where = " where ";
                // The loop stops one short of the end so the last id can be appended without a
                // trailing 'or'; after the loop, i equals Count - 1.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    where = where + "CLIENTE_ID  = " + ids[i].ToString() + " or ";
                }
                where = where + "CLIENTE_ID =  " + ids[i].ToString() + " ";
            }

            // Same columns as the saldo plus economicos form of CustomCargarClientesConSaldo,
            // minus the locality, group, payment-term, devolution and signature columns, with the
            // default-bank join. No parameters are passed to Load.
            string query = @"select erp_cliente.*,case when (select count(*) from erp_delegaciones where cliente_fk = cliente_id ) > 0 then 'Si' else 'No' end as Tienedelegaciones, (case when cliente_tipo_envio = 0 then 'Email' when cliente_tipo_envio = 1 then 'Carta' when cliente_tipo_envio = 2 then 'Email + Carta' when cliente_tipo_envio = 3 then 'Otro' when cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,   erp_vista_cnae.*,erp_distribuidores.*,cast(erp_cliente.cliente_codigo as int) as Cli_Codigo,saldopendiente as Saldoriesgo,TotalVentas as Totalventas, case when saldopendiente <= 0 then Convert(decimal(18,2),0)  when cliente_credito is null or cliente_credito=0  then Convert(decimal(18,2),100)  else Convert(decimal(18,2),saldopendiente*100/cliente_credito) end as Porcentajeriesgo,(select max( CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103)) AS Fecha from erp_movimiento_caja where movCaja_CodCliente =erp_cliente.cliente_codigo ) as Fechacobro,(select top 1 serie_factura + '-' + convert(nvarchar(50),numero_factura)+'/'+convert(nvarchar(50),ejercicio_factura) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo order by fecha_factura desc) as Ultimafactura,(select max( fecha_factura) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo ) as Fechaultfac, (Select total_pendiente + total_facturado from (SELECT  ISNULL(SUM(Total_Cobrar),0) AS total_facturado,(SELECT     ISNULL(SUM(albaranCliente_totalCobrar),0) AS Importe FROM         dbo.ERP_ALBARAN_CLIENTE WHERE     ((albaranCliente_statusFacturado = 0) OR (albaranCliente_statusFacturado IS NULL)) and albaranCliente_CodCliente=erp_cliente.cliente_codigo and albaranCliente_Ejercicio=" + ejercicio + " )AS total_pendiente FROM dbo.ERP_FACTURAS_EMITIDAS WHERE Cod_Cliente=erp_cliente.cliente_codigo and Ejercicio_Factura=" + ejercicio + " ) as vista) AS Toltalejercicio,   ba.BANCOCLIENTE_iban  as Bancoclienteiban,   ba.BANCOCLIENTE_CODIGO  as Bancoclientecodigo,   ba.BANCOCLIENTE_oficina  as Bancoclienteoficina,   ba.BANCOCLIENTE_dc as Bancoclientedc,   ba.BANCOCLIENTE_cuenta as Bancoclientecuenta from erp_cliente left join erp_vista_saldoclientes on erp_cliente.cliente_codigo = erp_vista_saldoclientes.cliente_codigo left join erp_distribuidores on erp_cliente.cliente_distribuidor = erp_distribuidores.distribuidor_id left join erp_vista_cnae on erp_cliente.cliente_codigo_cnae_fk = erp_vista_cnae.cnae_id left join ERP_CLIENTE_BANCO ba on ba.BANCOCLIENTE_CLIENTE_FK= cliente_id and ba.bancocliente_defecto = 1 " + where;



            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query);
        }

        /// <summary>
        /// Same selection and id handling as CustomCargarClientesConSaldo(List&lt;int&gt;), except
        /// that the bank columns come from the account whose bancoCliente_id equals id_banco
        /// instead of the default account. Clients who do not own that account get null bank
        /// columns because the join is LEFT.
        /// </summary>
        public bool CustomCargarClientesConBanco(List<int> ids, int id_banco)
        {
            string ejercicio = DateTime.Now.Year.ToString();
            string where;
            if (ids.Count == 1)
            {
                where = " where CLIENTE_ID = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                where = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    where = where + "CLIENTE_ID  = " + ids[i].ToString() + " or ";
                }
                where = where + "CLIENTE_ID =  " + ids[i].ToString() + " ";
            }

            string query = "select erp_cliente.*,case when (select count(*) from erp_delegaciones where cliente_fk = cliente_id ) > 0 then 'Si' else 'No' end as Tienedelegaciones, (case when cliente_tipo_envio = 0 then 'Email' when cliente_tipo_envio = 1 then 'Carta' when cliente_tipo_envio = 2 then 'Email + Carta' when cliente_tipo_envio = 3 then 'Otro' when cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,   erp_vista_cnae.*,erp_distribuidores.*,cast(erp_cliente.cliente_codigo as int) as Cli_Codigo,saldopendiente as Saldoriesgo,TotalVentas as Totalventas, case when saldopendiente <= 0 then Convert(decimal(18,2),0)  when cliente_credito is null or cliente_credito=0  then Convert(decimal(18,2),100)  else Convert(decimal(18,2),saldopendiente*100/cliente_credito) end as Porcentajeriesgo,(select max( CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103)) AS Fecha from erp_movimiento_caja where movCaja_CodCliente =erp_cliente.cliente_codigo ) as Fechacobro,(select top 1 serie_factura + '-' + convert(nvarchar(50),numero_factura)+'/'+convert(nvarchar(50),ejercicio_factura) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo order by fecha_factura desc) as Ultimafactura,(select max( fecha_factura) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo ) as Fechaultfac, (Select total_pendiente + total_facturado from (SELECT  ISNULL(SUM(Total_Cobrar),0) AS total_facturado,(SELECT     ISNULL(SUM(albaranCliente_totalCobrar),0) AS Importe FROM         dbo.ERP_ALBARAN_CLIENTE WHERE     ((albaranCliente_statusFacturado = 0) OR (albaranCliente_statusFacturado IS NULL)) and albaranCliente_CodCliente=erp_cliente.cliente_codigo and albaranCliente_Ejercicio=" + ejercicio + " )AS total_pendiente FROM dbo.ERP_FACTURAS_EMITIDAS WHERE Cod_Cliente=erp_cliente.cliente_codigo and Ejercicio_Factura=" + ejercicio + " ) as vista) AS Toltalejercicio,   ba.BANCOCLIENTE_iban  as Bancoclienteiban,   ba.BANCOCLIENTE_CODIGO  as Bancoclientecodigo,   ba.BANCOCLIENTE_oficina  as Bancoclienteoficina,   ba.BANCOCLIENTE_dc as Bancoclientedc,   ba.BANCOCLIENTE_cuenta as Bancoclientecuenta from erp_cliente left join erp_vista_saldoclientes on erp_cliente.cliente_codigo = erp_vista_saldoclientes.cliente_codigo left join erp_distribuidores on erp_cliente.cliente_distribuidor = erp_distribuidores.distribuidor_id left join erp_vista_cnae on erp_cliente.cliente_codigo_cnae_fk = erp_vista_cnae.cnae_id left join ERP_CLIENTE_BANCO ba on ba.BANCOCLIENTE_CLIENTE_FK= cliente_id and ba.bancoCliente_id =  " + id_banco.ToString() + " " + where;

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query);
        }

        /// <summary>
        /// Loads the clients linked to distributor dis through ERP_DISTRIBUIDORES_CLIENTES. The
        /// INNER join drops clients without that link, while the balance view stays a LEFT join.
        /// The columns cover send type, numeric code, risk, last payment and last invoice, with no
        /// yearly totals or bank data.
        /// </summary>
        public bool CustomCargarClientesConSaldoDistribuidor(int dis)
        {
            string query = "select erp_cliente.*, (case when cliente_tipo_envio = 0 then 'Email' when cliente_tipo_envio = 1 then 'Carta' when cliente_tipo_envio = 2 then 'Email + Carta' when cliente_tipo_envio = 3 then 'Otro' when cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio,cast(erp_cliente.cliente_codigo as int) as Cli_Codigo,saldopendiente as Saldoriesgo,case when saldopendiente <= 0 then Convert(decimal(18,2),0)  when cliente_credito is null or cliente_credito=0  then Convert(decimal(18,2),100)  else Convert(decimal(18,2),saldopendiente*100/cliente_credito) end as Porcentajeriesgo,(select max( CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) ) AS Fecha from erp_movimiento_caja where movCaja_CodCliente =erp_cliente.cliente_codigo ) as Fechacobro,(select top 1 serie_factura + '-' + convert(nvarchar(50),numero_factura)+'/'+convert(nvarchar(50),ejercicio_factura) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo order by fecha_factura desc) as Ultimafactura,(select max( fecha_factura ) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo ) as Fechaultfac from erp_cliente left join erp_vista_saldoclientes on erp_cliente.cliente_codigo = erp_vista_saldoclientes.cliente_codigo inner join ERP_DISTRIBUIDORES_CLIENTES on codigo_clt= erp_cliente.cliente_codigo and tercero_fk = " + dis.ToString();


            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query);
        }


        /// <summary>
        /// Loads only cliente_codigo for every client except code '0', in numeric order.
        /// </summary>
        public bool CustomCargarClientesOrdenados()
        {
            string query = "select cliente_codigo from erp_cliente where cliente_codigo<>'0' order by cast( cliente_codigo as int )";
            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query);
        }

        /// <summary>
        /// Returns, in table order, the names of the loaded DataTable's columns that also have an
        /// entry in the entity metadata; columns without an entry are skipped. Returns null when
        /// Table is null.
        /// </summary>
        public List<string> GetAllColumns()
        {
            if ((this.Table == null)) { return null; }

            var colummnasInDataTable = new List<string>();
            EntitySpaces.Interfaces.esColumnMetadataCollection columns = this.es.Meta.Columns;

            foreach (DataColumn c in this.Table.Columns)
            {
                EntitySpaces.Interfaces.esColumnMetadata columnMetadata = columns[c.ColumnName];
                if ((columnMetadata != null))
                {
                    colummnasInDataTable.Add(c.ColumnName);
                }
            }

            return colummnasInDataTable;
        }

        /// <summary>
        /// Loads at most one row holding the highest client code by numeric value. The next code is
        /// not computed here, and an empty table leaves the collection empty.
        /// </summary>
        public bool nuevo_codigo_cliente()
        {
            string query = "select top 1 erp_cliente.cliente_codigo from erp_cliente order by cast( cliente_codigo as int ) desc";
            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, query);
        }



        /// <summary>
        /// Proposes the next free accounting code starting with _inicioCodigo, ignoring the client
        /// with the given id so that client's own code does not count as taken. It takes the
        /// highest existing code with that prefix and parses what follows the prefix. It then
        /// counts up, padding the number with zeros to longitudCodigo minus the prefix length,
        /// until compruebaCodigoNoExiste accepts the candidate. Example: prefix '430', length 8 and
        /// highest '43000012' give suffix '00012', then 13, padded to '00013', proposing
        /// '43000013'.
        /// </summary>
        public static string nuevocodigoContableCliente(string _inicioCodigo, int longitudCodigo, int id)
        {
            // The Where call below reads the private query field directly. That works because
            // evaluating cCollection.Query first, as the call's receiver, creates it.
            ErpClienteCollection cCollection = new ErpClienteCollection();
            //Buscamos los códigos que empiecen por el código inicio
            cCollection.Query.Where(cCollection.Query.ClienteCodigoContable.Like(_inicioCodigo + "%") & cCollection.query.ClienteId.NotEqual(id));
            //Ordendamos el select por orden descendiente
            cCollection.Query.OrderBy(new EntitySpaces.Interfaces.esOrderByItem[]{cCollection.query.ClienteCodigoContable.Descending});

            string numero_texto = "";
            int numero_entero;
            string codigo_propuesto;

            // Descending text order makes the first row the greatest code as a string. That
            // matches the greatest number only while all suffixes have the same length.
            if (cCollection.Query.Load())
            {
                //Obtenemos el sufijo, es decir lo que hay despues del código fijo
                numero_texto = cCollection[0].ClienteCodigoContable.Substring(_inicioCodigo.Length);

                if (numero_texto.Length > 0)
                {
                    // A suffix that is not an integer, such as one containing letters, restarts
                    // the count from 1 and searches upward for the first free code.
                    if (!int.TryParse(numero_texto, out numero_entero))
                    {
                        //Si la cadena no es  un entero el numero propuesto es 1.
                        numero_entero = 0;

                        do
                        {
                            numero_entero++;

                            // When longitudCodigo is shorter than the prefix there is no room to
                            // pad, so the number is appended as is; prefix '430' with length 2
                            // gives '4301'. PadLeft never truncates, so a number wider than the
                            // space left makes the code longer than longitudCodigo.
                            if (longitudCodigo < _inicioCodigo.Length)
                                codigo_propuesto = _inicioCodigo + numero_entero.ToString();
                            else
                                codigo_propuesto = _inicioCodigo + numero_entero.ToString().PadLeft(
                                    longitudCodigo - _inicioCodigo.Length, '0');
                        }
                        while (compruebaCodigoNoExiste(codigo_propuesto, id) == false);

                        return codigo_propuesto;
                    }
                    else
                    {
                        //Si la cadena es un entero, lo incrementamos y comprobamos
                        do
                        {
                            // Counting starts from the parsed suffix, so the first candidate is
                            // one above the highest existing code. The loop only continues if
                            // another client already uses that candidate.
                            numero_entero++;

                            if (longitudCodigo < _inicioCodigo.Length)
                                codigo_propuesto = _inicioCodigo + numero_entero.ToString();
                            else
                                codigo_propuesto = _inicioCodigo +
                                    numero_entero.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
                        }
                        while (compruebaCodigoNoExiste(codigo_propuesto, id) == false);

                        return codigo_propuesto;
                    }
                }
                else
                {
                    // The highest match is the prefix itself with nothing after it, so numbering
                    // starts at 1.
                    numero_entero = 0;

                    do
                    {
                        numero_entero++;

                        if (longitudCodigo < _inicioCodigo.Length)
                            codigo_propuesto = _inicioCodigo + numero_entero.ToString();
                        else
                            codigo_propuesto = _inicioCodigo +
                                numero_entero.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
                    }
                    while (compruebaCodigoNoExiste(codigo_propuesto, id) == false);

                    return codigo_propuesto;
                }
            }
            else
            {
                // No other client has a code with this prefix, so the first candidate is the
                // prefix plus 1 padded, for example '43000001' for prefix '430' and length 8.
                numero_entero = 0;

                do
                {
                    numero_entero++;

                    if (longitudCodigo < _inicioCodigo.Length)
                        codigo_propuesto = _inicioCodigo + numero_entero.ToString();
                    else
                        codigo_propuesto = _inicioCodigo + numero_entero.ToString().PadLeft(
                            longitudCodigo - _inicioCodigo.Length, '0');
                }
                while (compruebaCodigoNoExiste(codigo_propuesto, id) == false);

                return codigo_propuesto;
            }
        }

        /// <summary>
        /// Returns true when no client other than id has exactly codigopropuesto as its accounting
        /// code. Each call runs its own database query, so nuevocodigoContableCliente issues one
        /// query per candidate it tries.
        /// </summary>
        public static bool compruebaCodigoNoExiste(string codigopropuesto, int id)
        {
            ErpClienteCollection clienteCollection = new ErpClienteCollection();
            // As in nuevocodigoContableCliente, the direct query field access relies on Query
            // being evaluated first in this expression.
            clienteCollection.Query.Where(clienteCollection.Query.ClienteCodigoContable.Equal(codigopropuesto) & clienteCollection.query.ClienteId.NotEqual(id));
            if (!clienteCollection.query.Load())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Loads the clients related to contact ContactoId through the ERP_CLIENTE_CONTACTO
        /// junction table. The descriptor names the client and junction tables, then pairs
        /// cliente_id with the junction's cliente_fk, then gives the junction's contacto_fk column
        /// that the ContactoId parameter is compared with.
        /// </summary>
        public bool ManyToManyErpContactoCollection(System.Nullable<int> ContactoId)
        {
            EntitySpaces.Interfaces.esParameters esParams = new EntitySpaces.Interfaces.esParameters();
            esParams.Add("ContactoId", ContactoId);
            return this.Load(EntitySpaces.Interfaces.esQueryType.ManyToMany, "ERP_CLIENTE,ERP_CLIENTE_CONTACTO|cliente_id,cliente_fk|contacto_fk", esParams);
        }

        public ErpClienteCollection()
        {
        }

        /// <summary>
        /// Builds a new List holding the items in enumeration order. Adding to or removing from the
        /// returned list does not change the collection.
        /// </summary>
        public static implicit operator List<ErpCliente>(ErpClienteCollection coll)
        {
            List<ErpCliente> list = new List<ErpCliente>();

            // Casting to the generic interface routes the loop through the explicit GetEnumerator
            // at the end of the class.
            foreach (ErpCliente entity in (IEnumerable<ErpCliente>)coll)
            {
                list.Add(entity);
            }

            return list;
        }

        /// <summary>
        /// Supplies the client table metadata from ErpClienteMetadata to the base class.
        /// </summary>
        protected override EntitySpaces.Interfaces.IMetadata Meta
        {
            get
            {
                return ErpClienteMetadata.Meta();
            }
        }

        /// <summary>
        /// Returns the same lazily created query as the Query property, so base-class loading and
        /// code that uses Query share one object and its conditions.
        /// </summary>
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpClienteQuery();
                // InitQuery ties the new query to this collection before it is used.
                this.InitQuery(this.query);
            }
            return this.query;
        }

        protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpCliente(row);
        }

        protected override EntitySpaces.Core.esEntity CreateEntity()
        {
            return new ErpCliente();
        }

        /// <summary>
        /// Creates the query on first access. Conditions added through it remain for later loads
        /// until QueryReset or Load(ErpClienteQuery) replaces the object.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpClienteQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpClienteQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Drops the current query so the next Query access or load starts with no conditions.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the stored query with one built elsewhere, binds it to this collection with
        /// InitQuery, then loads through it. The passed object stays attached for later Query
        /// calls.
        /// </summary>
        public bool Load(ErpClienteQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        /// <summary>
        /// Asks the base class for a new entity added to the collection; the 'as' cast yields null
        /// if the result is not an ErpCliente.
        /// </summary>
        public ErpCliente AddNew()
        {
            ErpCliente entity = base.AddNewEntity() as ErpCliente;

            return entity;
        }

        /// <summary>
        /// Typed wrapper over the base lookup; the 'as' cast returns null when nothing is found or
        /// the result is another type.
        /// </summary>
        public ErpCliente FindByPrimaryKey(int clienteId)
        {
            return base.FindByPrimaryKey(clienteId) as ErpCliente;
        }

        /// <summary>
        /// Walks the base collection's non-generic enumerator and casts each item with 'as', so any
        /// item that is not an ErpCliente appears as null instead of throwing.
        /// </summary>
        IEnumerator<ErpCliente> IEnumerable<ErpCliente>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpCliente;
            }
        }
    }
}
