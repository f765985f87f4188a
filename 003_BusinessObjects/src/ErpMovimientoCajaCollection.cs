/*
 * Loads sets of cash-movement rows from ERP_MOVIMIENTO_CAJA into this EntitySpaces collection,
 * mostly by building raw SQL text and handing it to base.Load with esQueryType.SQL. String
 * arguments go through EscaparTexto, which doubles single quotes before they are pasted into
 * quoted literals, while integers and dates are appended through ToString or ToShortDateString.
 * Several queries match a movement's movCaja_Doc against a document key made of series, number and
 * year joined by backslashes. The remaining members connect the collection to the framework: one
 * lazily created ErpMovimientoCajaQuery field is shared by GetDynamicQuery, Query, QueryReset and
 * Load, and entity factories plus typed enumeration turn rows into ErpMovimientoCaja objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpMovimientoCaja entities. XmlType fixes the XML element name, and
	/// implementing IEnumerable&lt;ErpMovimientoCaja&gt; lets foreach and LINQ see typed items
	/// instead of plain objects.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpMovimientoCajaCollection")]
	public class ErpMovimientoCajaCollection : esErpMovimientoCajaCollection, IEnumerable<ErpMovimientoCaja>
	{
        /// <summary>
        /// Loads the listed movements together with display columns from client, supplier, both
        /// cash boxes, employee, cashier and bank. Left joins keep a movement even when a lookup
        /// row is missing, and isnull turns those missing values into empty strings.
        /// </summary>
        public Boolean CustomCargarMovimientosCaja(List<int> ids)
        {
            string filter; 
            // A single id gives a plain equality filter. An empty list falls into the else branch,
            // where the loop does not run and ids[0] throws ArgumentOutOfRangeException.
            if(ids.Count==1)
            {
                filter=" where ERP_MOVIMIENTO_CAJA.movCaja_id = "+ids[0].ToString()+" ";
                
            }
            else
             {  int count=0;
                filter=" where ";
                // Appends every id except the last followed by "or". For ids {4,7,9} the loop
                // writes 4 and 7, leaves count at 2, and the next line adds 9, giving "movCaja_id
                // = 4 or ... = 7 or ... = 9".
                for(count=0;count<(ids.Count)-1;count++)
                {
                     filter+="ERP_MOVIMIENTO_CAJA.movCaja_id = "+ids[count].ToString()+" or ";
                }
                 // count equals ids.Count-1 after the loop, so this adds the last id without a
                 // trailing "or".
                 filter+="ERP_MOVIMIENTO_CAJA.movCaja_id = "+ids[count].ToString()+" ";
             }
            string qSVRQrySrtAX="";
        // The filter is appended after the final join. It therefore becomes the query's WHERE
        // clause, and movCaja_id is table-qualified to keep it unambiguous among the joined
        // tables.
        qSVRQrySrtAX="select ERP_MOVIMIENTO_CAJA.*,isnull(cliente_razonSocial,'') as razoncliente,isnull(cliente_identificacionFiscal,'') as nifcliente,isnull(cliente_nombre,'') as nombrecliente,isnull(proveedor_razonSocial,'')as razonproveedor,isnull(proveedor_nombre,'') as proveedornombre,isnull(proveedor_identificacionFiscal,'') as nifproveedor,isnull(c.caja_descripcion,'') as Caja_descripcion_origen,isnull(c.caja_almacen,'') as Caja_almacen_origen,isnull(co.caja_descripcion,'') as Caja_descripcion_operacion,isnull(co.caja_almacen,'') as Caja_almacen_operacion,isnull(ERP_OBR_MAESTRO_EMPLEADOS.Nombre,'') as Nombreempleado,isnull(ERP_OBR_MAESTRO_EMPLEADOS.DNI,'')  as DNIemp,isnull(erp_dependientes.Nombre,'') as Cajero_nombre,isnull(erp_bancos.nombre,'') as nombrebanco, isnull(erp_bancos.codigo_banco,'') as codigo_banco, isnull(codigo_oficina,'') as codigo_oficina, isnull(codigo_dc,'') as codigo_dc,isnull(codigo_cuenta,'') as codigo_cuenta, isnull(codigo_iban,'') as codigo_iban from ERP_MOVIMIENTO_CAJA left join erp_cliente on movCaja_CodCliente = cliente_codigo left join erp_proveedor on movCaja_CodProveedor = proveedor_codigo left join erp_caja as c on c.caja_id = movCaja_caja_fk left join erp_caja co on co.caja_id = movCaja_CajaOperacion left join ERP_OBR_MAESTRO_EMPLEADOS on ERP_OBR_MAESTRO_EMPLEADOS.Codigo = movCaja_Empleado left join erp_dependientes on erp_dependientes.Codigo = movCaja_CodCajero left join erp_bancos on ERP_BANCOS.id = movCaja_Banco  "+filter;
            return base.Load(esQueryType.SQL,qSVRQrySrtAX);
        }

        public Boolean CustomObtenerCobrosAlbaran(string doc)
        {
           // Client movements whose movcaja_doc equals the given document and whose
           // movcaja_tipodoc is 2. Rows with no client code are excluded.
           string qSVRQrySrtAX = "select  * from dbo.ERP_MOVIMIENTO_CAJA WHERE movcaja_doc='" + EscaparTexto(doc) + "' and movcaja_tipodoc=2 and movCaja_CodCliente IS NOT NULL";
            return base.Load(esQueryType.SQL,qSVRQrySrtAX);
        }
        public Boolean CustomObtenerCobrosACuenta(string cliente)
        {
            // Client movements not tied to any document, where movcaja_doc is empty or null, with
            // movcaja_tipodoc 2, no movCaja_id_ped and a positive amount. The text date column is
            // cast to datetime so rows sort chronologically, oldest first.
            string qSVRQrySrtAX = "select  * from dbo.ERP_MOVIMIENTO_CAJA WHERE (movcaja_doc='' or movcaja_doc is null) and movcaja_tipodoc=2 and movCaja_id_ped is null and movcaja_cantidad > 0 and  movCaja_CodCliente IS NOT NULL and movCaja_CodCliente = '" + EscaparTexto(cliente)+"' order by cast( movcaja_fecha as datetime)" ;
            return base.Load(esQueryType.SQL, qSVRQrySrtAX);
        }

        public Boolean CustomObtenerCobrosACuentaConPresupuesto(string cliente)
        {
            // Same shape as CustomObtenerCobrosACuenta, but it selects movcaja_tipodoc 1, does not
            // test movCaja_id_ped, and sorts newest first.
            string qSVRQrySrtAX = "select  * from dbo.ERP_MOVIMIENTO_CAJA WHERE (movcaja_doc='' or movcaja_doc is null) and (movcaja_tipodoc=1)  and movcaja_cantidad > 0 and  movCaja_CodCliente IS NOT NULL and movCaja_CodCliente = '" + EscaparTexto(cliente) + "' order by cast( movcaja_fecha as datetime) desc";
            return base.Load(esQueryType.SQL, qSVRQrySrtAX);
        }

        public Boolean CustomObtenerCobrosFactura(string doc,int id)
        {
            // The left join carries movcaja_tipodoc=2 and the amount and client tests in its ON
            // clause, so an albaran attaches only to such movements. The WHERE then keeps
            // movements with tipodoc 3 pointing straight at doc, or movements whose albaran
            // belongs to invoice id.
            string qSVRQrySrtAX = "select  * from dbo.ERP_MOVIMIENTO_CAJA left join erp_albaran_cliente on (movcaja_doc = albarancliente_serie + '\\' +cast(albarancliente_num as nvarchar(50)) +'\\'+albarancliente_ejercicio)"+
 " and movcaja_tipodoc=2 and movcaja_cantidad > 0 and  movCaja_CodCliente IS NOT NULL "+
 " WHERE (((movcaja_doc='"+EscaparTexto(doc)+"' ) and (movcaja_tipodoc=3)) or (albaranCliente_factura_fk = "+id.ToString()+") ) " +
 " and movcaja_cantidad > 0 and  movCaja_CodCliente IS NOT NULL  order by cast( movcaja_fecha as datetime) desc";

            return base.Load(esQueryType.SQL, qSVRQrySrtAX);
        }

        public Boolean CustomObtenerCobrosCliente(string cod_cliente,string fecha)
        {
            // Every movement of the client strictly before fecha. fecha is a string that SQL
            // Server casts to datetime, so its format must be one the server can parse.
            string qSVRQrySrtAX = "select  * from dbo.ERP_MOVIMIENTO_CAJA WHERE movCaja_CodCliente ='" + EscaparTexto(cod_cliente) + "' and cast (movcaja_fecha as datetime) <  cast ('" + EscaparTexto(fecha) + "' as datetime )  ";
            return base.Load(esQueryType.SQL, qSVRQrySrtAX);
        }


        /// <summary>
        /// Builds a bank statement for one movCaja_ClaveCobro. A first row holds the summed balance
        /// before fechaInicio, labelled Saldo Anterior and set at 00:00 of that day. Next come the
        /// ungrouped movements in the range, one row each, and then one summed row per
        /// movCaja_idAgrupa. All rows are ordered by fecha.
        /// </summary>
        public Boolean CustomSaldoBancoXClaveCobro(string ClaveCobro,DateTime fechaInicio, DateTime fechafin)
        {
             string qSVRQrySrtAX="";
            // ClaveCobro is escaped once here because it is pasted into all three parts of the
            // union.
            ClaveCobro = EscaparTexto(ClaveCobro);

            // Each importe expression flips the sign for movCaja_tipo 5 rows that have no
            // movcaja_Banco_Orig, no movcaja_idnomina and an anticipo flag of 0 or null. For
            // example, such a row with cantidad 100 contributes -100, while every other row keeps
            // its amount as stored. UNION, unlike UNION ALL, drops rows that are exact duplicates.
            qSVRQrySrtAX = "Select * from (select cast ('" + fechaInicio.ToShortDateString() + "  00:00:00' as datetime) as fecha,'0:00:00' as hora,'Saldo Anterior' as descripcion,'' as CliPro,"
                        + "sum(( Case When movCaja_tipo=5 Then (Case When movcaja_Banco_Orig is null And movcaja_idnomina is null And (movcaja_es_anticipo=0 or movcaja_es_anticipo is null) Then movCaja_cantidad*-1 Else movCaja_cantidad End ) "
                        + "Else movCaja_cantidad End))  as importe,0 as id,0 as idagrupa from ERP_MOVIMIENTO_CAJA "
                        + "where cast (movcaja_fecha as datetime)<'" + fechaInicio.ToShortDateString() + "' and movCaja_ClaveCobro='" + ClaveCobro + "' Union "                        
                        + " select cast (movcaja_fecha+' '+movCaja_hora as datetime) as fecha,movCaja_hora as hora, convert(nvarchar(max),movCaja_observacion) As descripcion ,"
                        + "(Case "
                        + " When not ( movCaja_CodCliente is null) Then 'CLI: '+(Select cliente_razonSocial from ERP_CLIENTE Where cliente_codigo=movCaja_CodCliente) "
                        + "When not ( movCaja_CodProveedor is null) Then 'PRO: '+(Select proveedor_razonSocial from ERP_PROVEEDOR Where proveedor_codigo=movCaja_CodProveedor)" +
                        " Else '' End	) as CliPro,"
                        + "( Case When movCaja_tipo=5 Then (Case When movcaja_Banco_Orig is null And movcaja_idnomina is null And (movcaja_es_anticipo=0 or movcaja_es_anticipo is null) Then movCaja_cantidad*-1  "
                        + "Else movCaja_cantidad End ) Else movCaja_cantidad End)  as importe,movCaja_id  as id,0 as idagrupa from ERP_MOVIMIENTO_CAJA "
                        + "where cast (movcaja_fecha as datetime)>='" + fechaInicio.ToShortDateString() + "' and cast(movcaja_fecha as datetime)<='" + fechafin.ToShortDateString() + "' and movCaja_ClaveCobro='" + ClaveCobro + "' and (movCaja_idAgrupa=0 or movCaja_idAgrupa is null) "
                        + "Union "
                        + " select min(cast (movcaja_fecha+' '+movCaja_hora as datetime)) as fecha,min(movCaja_hora) as hora, (Select descripcion from ERP_AGRUPA_COBROS_PAGOS Where id=movCaja_idAgrupa  ) As descripcion , "
                        + "(Select descripcion from ERP_AGRUPA_COBROS_PAGOS Where id=movCaja_idAgrupa  ) as CliPro, "
                        + "sum(( Case When movCaja_tipo=5 Then (Case When movcaja_Banco_Orig is null And movcaja_idnomina is null And (movcaja_es_anticipo=0 or movcaja_es_anticipo is null) Then movCaja_cantidad*-1 Else movCaja_cantidad End ) Else movCaja_cantidad End))  as importe,"
                        + " 0 as id,movCaja_idAgrupa as idagrupa from ERP_MOVIMIENTO_CAJA  where cast (movcaja_fecha as datetime)>='" + fechaInicio.ToShortDateString() + "' and cast(movcaja_fecha as datetime)<='" + fechafin.ToShortDateString() + "' and movCaja_ClaveCobro='" + ClaveCobro + "' and movCaja_idAgrupa<>0 group by movCaja_idAgrupa ) as cons order by fecha";

            return base.Load(esQueryType.SQL,qSVRQrySrtAX);


        }


         /// <summary>
         /// Same three-part statement as CustomSaldoBancoXClaveCobro, but it reads from
         /// ERP_VISTA_MOVIMIENTOS_CAJA and filters on its CuentaContable column instead of
         /// movCaja_ClaveCobro.
         /// </summary>
         public Boolean CustomSaldoBancoXCuentaContable(string CContable,DateTime fechaInicio, DateTime fechafin)
        {
             string qSVRQrySrtAX="";
            CContable = EscaparTexto(CContable);

            qSVRQrySrtAX = "Select * from (select cast ('" + fechaInicio.ToShortDateString() + "  00:00:00' as datetime) as fecha,'0:00:00' as hora,'Saldo Anterior' as descripcion,'' as CliPro,"
                        + "sum(( Case When movCaja_tipo=5 Then (Case When movcaja_Banco_Orig is null And movcaja_idnomina is null And (movcaja_es_anticipo=0 or movcaja_es_anticipo is null) Then movCaja_cantidad*-1 Else movCaja_cantidad End ) "
                        + "Else movCaja_cantidad End))  as importe,0 as id,0 as idagrupa from ERP_VISTA_MOVIMIENTOS_CAJA "
                        + "where cast (movcaja_fecha as datetime)<'" + fechaInicio.ToShortDateString() + "' and CuentaContable='" + CContable + "' Union "
                        + " select cast (movcaja_fecha+' '+movCaja_hora as datetime) as fecha,movCaja_hora as hora, convert(nvarchar(max),movCaja_observacion) As descripcion ,"
                        + "(Case "
                        + " When not ( movCaja_CodCliente is null) Then 'CLI: '+(Select cliente_razonSocial from ERP_CLIENTE Where cliente_codigo=movCaja_CodCliente) "
                        + "When not ( movCaja_CodProveedor is null) Then 'PRO: '+(Select proveedor_razonSocial from ERP_PROVEEDOR Where proveedor_codigo=movCaja_CodProveedor)" +
                        " Else '' End	) as CliPro,"
                        + "( Case When movCaja_tipo=5 Then (Case When movcaja_Banco_Orig is null And movcaja_idnomina is null And (movcaja_es_anticipo=0 or movcaja_es_anticipo is null) Then movCaja_cantidad*-1  "
                        + "Else movCaja_cantidad End ) Else movCaja_cantidad End)  as importe,movCaja_id  as id,0 as idagrupa from ERP_VISTA_MOVIMIENTOS_CAJA "
                        + "where cast (movcaja_fecha as datetime)>='" + fechaInicio.ToShortDateString() + "' and cast(movcaja_fecha as datetime)<='" + fechafin.ToShortDateString() + "' and CuentaContable='" + CContable + "' and (movCaja_idAgrupa=0 or movCaja_idAgrupa is null) "
                        + "Union "
                        + " select min(cast (movcaja_fecha+' '+movCaja_hora as datetime)) as fecha,min(movCaja_hora) as hora, (Select descripcion from ERP_AGRUPA_COBROS_PAGOS Where id=movCaja_idAgrupa  ) As descripcion , "
                        + "(Select descripcion from ERP_AGRUPA_COBROS_PAGOS Where id=movCaja_idAgrupa  ) as CliPro, "
                        + "sum(( Case When movCaja_tipo=5 Then (Case When movcaja_Banco_Orig is null And movcaja_idnomina is null And (movcaja_es_anticipo=0 or movcaja_es_anticipo is null) Then movCaja_cantidad*-1 Else movCaja_cantidad End ) Else movCaja_cantidad End))  as importe,"
                        + " 0 as id,movCaja_idAgrupa as idagrupa from ERP_VISTA_MOVIMIENTOS_CAJA  where cast (movcaja_fecha as datetime)>='" + fechaInicio.ToShortDateString() + "' and cast(movcaja_fecha as datetime)<='" + fechafin.ToShortDateString() + "' and CuentaContable='" + CContable + "' and movCaja_idAgrupa<>0 group by movCaja_idAgrupa ) as cons order by fecha";

            return base.Load(esQueryType.SQL,qSVRQrySrtAX);


        }

        /// <summary>
        /// Lists the individual movements behind one movCaja_idAgrupa group, in the same columns as
        /// the statement rows. Unlike the statement queries, the sign flip for movCaja_tipo 5 does
        /// not test movcaja_es_anticipo.
        /// </summary>
        public Boolean CustomDetalleMultiple(int id_agrupa)
        {
            string qSVRQrySrtAX="";


            // id_agrupa is an int, so it is appended without quotes or escaping. This select has
            // no ORDER BY.
            qSVRQrySrtAX = " select cast (movcaja_fecha+' '+movCaja_hora as datetime) as fecha,movCaja_hora as hora, convert(nvarchar(max),movCaja_observacion) As descripcion ,"
            + "(Case "
            + " When not ( movCaja_CodCliente is null) Then 'CLI: '+(Select cliente_razonSocial from ERP_CLIENTE Where cliente_codigo=movCaja_CodCliente) "
            + "When not ( movCaja_CodProveedor is null) Then 'PRO: '+(Select proveedor_razonSocial from ERP_PROVEEDOR Where proveedor_codigo=movCaja_CodProveedor)" +
            " Else '' End	) as CliPro,"
            + "( Case When movCaja_tipo=5 Then (Case When movcaja_Banco_Orig is null And movcaja_idnomina is null Then movCaja_cantidad*-1  "
            + "Else movCaja_cantidad End ) Else movCaja_cantidad End)  as importe,movCaja_id  as id,0 as idagrupa from ERP_MOVIMIENTO_CAJA where movCaja_idAgrupa=" + id_agrupa.ToString();
            return base.Load(esQueryType.SQL,qSVRQrySrtAX);


        }

        /// <summary>
        /// Lists the movCaja_tipo 5 movements as transfers with an Origen and a Destino built from
        /// the bank, cash box or employee names involved. The branches are chosen by which of
        /// movcaja_Banco, movcaja_Banco_Orig, movCaja_Empleado and movCaja_CajaOperacion are set
        /// and by the amount's sign. Negative amounts swap origin and destination and are
        /// multiplied by -1, so Importe comes out positive.
        /// </summary>
        public Boolean CustomListadoApuntesTesoreria(DateTime FechaInicio, DateTime FechaFin)
        {
            string qSVRQrySrtAX="";

            // The union is wrapped as "cons", so the date range and ordering are applied once to
            // the Fecha alias, which is movcaja_fcreacion and not movcaja_fecha.
            qSVRQrySrtAX = "Select * from ( "
            + "select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
            + "'Banco : '+(Select nombre from erp_bancos where id=movcaja_Banco) AS Origen, "
            + "'Caja :'+(Select caja_descripcion from Erp_caja where caja_id=movCaja_caja_fk) as Destino,movCaja_cantidad as Importe "
            + "from [ERP_MOVIMIENTO_CAJA]  where movcaja_tipo=5 and movcaja_Banco_Orig is null  And not movcaja_banco is null And movcaja_cantidad>0 "
            + " Union"
            + " select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
            + "'Caja :'+(Select caja_descripcion from Erp_caja where caja_id=movCaja_caja_fk) AS Origen, "
            + "'Banco : '+(Select nombre from erp_bancos where id=movcaja_Banco) as Destino,movCaja_cantidad*-1 as Importe "
            + "from [ERP_MOVIMIENTO_CAJA] where movcaja_tipo=5 and movcaja_Banco_Orig is null  And not movcaja_banco is null And movcaja_cantidad<0"
            + " Union "
            + " select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
            + "'Empleado : '+(Select nombre from ERP_OBR_MAESTRO_EMPLEADOS where codigo=movCaja_Empleado) AS Origen, "
            + "'Caja :'+(Select caja_descripcion from Erp_caja where caja_id=movCaja_caja_fk) as Destino,movCaja_cantidad as Importe "
            + "from [ERP_MOVIMIENTO_CAJA] where movcaja_tipo=5 and movcaja_Banco_Orig is null  And not movCaja_Empleado is null And movcaja_cantidad>0"
            + " Union "
            + " select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
            + "'Caja :'+(Select caja_descripcion from Erp_caja where caja_id=movCaja_caja_fk) AS Origen, "
            + "'Empleado : '+(Select nombre from ERP_OBR_MAESTRO_EMPLEADOS where codigo=movCaja_Empleado) as Destino,movCaja_cantidad*-1 as Importe "
            + "from [ERP_MOVIMIENTO_CAJA] where movcaja_tipo=5 and movcaja_Banco_Orig is null  And not movCaja_Empleado is null And movcaja_cantidad<0"

             + " Union "
            + " select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
            + "'Caja : '+(Select caja_descripcion from Erp_caja where caja_id=movCaja_CajaOperacion) AS Origen, "
            + "'Caja :'+(Select caja_descripcion from Erp_caja where caja_id=movCaja_caja_fk) as Destino,movCaja_cantidad as Importe "
            + "from [ERP_MOVIMIENTO_CAJA] where movcaja_tipo=5 and movcaja_Banco_Orig is null  And not movCaja_CajaOperacion is null And movcaja_cantidad>0"

            + " Union "
            + " select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
            + "'Banco : '+(Select nombre from erp_bancos where id=movcaja_Banco) AS Origen, "
            + "'Banco : '+(Select nombre from erp_bancos where id=movcaja_Banco_Orig) as Destino,movCaja_cantidad as Importe "
            + "from [ERP_MOVIMIENTO_CAJA] where movcaja_tipo=5 and not movcaja_Banco_Orig is null  And not movcaja_banco is null And movcaja_cantidad>0"

              + " Union "
            + " select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
            + "'Banco : '+(Select nombre from erp_bancos where id=movcaja_Banco_Orig) AS Origen, "
            + "'Empleado : '+(Select nombre from ERP_OBR_MAESTRO_EMPLEADOS where codigo=movCaja_Empleado) as Destino,movCaja_cantidad*-1 as Importe "
            + "from [ERP_MOVIMIENTO_CAJA] where movcaja_tipo=5 and not movcaja_Banco_Orig is null  And movcaja_banco is null And not movCaja_Empleado is null And movcaja_cantidad<0"

            + " Union "
            + "select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
            + "'' AS Origen, "
            + "'Cuadre (Entrada) : '+(Select nombre from erp_bancos where id=movcaja_Banco_Orig) as Destino,movCaja_cantidad as Importe "
            + "from [ERP_MOVIMIENTO_CAJA] where movcaja_tipo=5 and not movcaja_Banco_Orig is null  And movcaja_banco is null And movCaja_Empleado is null And movcaja_cantidad>0"

            + " Union "
            + " select movcaja_id as Id ,movcaja_fcreacion as Fecha ,convert(nvarchar(max),movcaja_observacion) as Observa ,"
             + " 'Cuadre (Salida) : '+(Select nombre from erp_bancos where id=movcaja_Banco_Orig) AS Origen, "
            + "'' as Destino,movCaja_cantidad*-1 as Importe "
            + "from [ERP_MOVIMIENTO_CAJA] where movcaja_tipo=5 and not movcaja_Banco_Orig is null  And movcaja_banco is null And movCaja_Empleado is null And movcaja_cantidad<0 "
            + ") as cons where Fecha>='" + FechaInicio.ToShortDateString() + "' and Fecha<='" + FechaFin.ToShortDateString() + "' Order by fecha";

            return base.Load(esQueryType.SQL,qSVRQrySrtAX);
        }

        /// <summary>
        /// Loads client movements with movCaja_TipoDoc 3 for every issued invoice whose
        /// Total_Cobrar equals Cobrado.
        /// </summary>
        public Boolean Custom_Cobros_Facturas_Pagadas()
        {
            // Because this is a left join that selects only m.*, a fully paid invoice with no
            // matching movement still yields a row with all movement columns null. The invoice key
            // here is concatenated without the backslash separators used by the other methods.
            string qSVRQrySrtAX= "select m.* from ERP_FACTURAS_EMITIDAS "+
            "left join erp_movimiento_caja m on ( movCaja_Doc = Serie_Factura +''+ cast( Numero_Factura as nvarchar(50)) +'' + cast( Ejercicio_Factura as nvarchar(50) )) and movCaja_TipoDoc=3 and movCaja_CodCliente is not null and movCaja_CodCliente <> '' " +
            " where ERP_FACTURAS_EMITIDAS.Total_Cobrar=ERP_FACTURAS_EMITIDAS.Cobrado";

            return  base.Load(esQueryType.SQL,qSVRQrySrtAX);
        }

        /// <summary>
        /// Movements of one invoice, identified by serie, numero and ejer, whose date falls in a
        /// later year than ejercicio.
        /// </summary>
        public Boolean Custom_Cobros_Comprueba_Facturas_Pagadas_ejercicio(int ejercicio, string serie,string numero,string ejer)
        {
            // In C# "\\" is one backslash, so serie "A", numero "15" and ejer "7" give the SQL
            // literal 'A\15\7'. Each part is escaped separately before joining.
            string filter="'"+EscaparTexto(serie)+"\\"+EscaparTexto(numero)+"\\"+EscaparTexto(ejer)+"'";
            // year() is applied to the text date after casting it to datetime, and ejercicio is
            // compared as an unquoted integer.
            string qSVRQrySrtAX= "select m.* from  erp_movimiento_caja m where movCaja_Doc = " + filter+ 
            " and movCaja_TipoDoc=3 and movCaja_CodCliente is not null and movCaja_CodCliente <> ''  and year(cast( movcaja_fecha as datetime)) > " + ejercicio.ToString() + "";

            return  base.Load(esQueryType.SQL,qSVRQrySrtAX);
        }

        /// <summary>
        /// Like the previous method without the year condition. It returns every client movement
        /// with movCaja_TipoDoc 3 for that invoice key.
        /// </summary>
        public Boolean Custom_Cobros_Facturas_Pagada(string serie, string numero,string ejer)
        {
            string filter = "'" + EscaparTexto(serie) + "\\" + EscaparTexto(numero) + "\\" + EscaparTexto(ejer) + "'";
            string qSVRQrySrtAX = "select m.* from  erp_movimiento_caja m where movCaja_Doc = " + filter +
            " and movCaja_TipoDoc=3 and movCaja_CodCliente is not null and movCaja_CodCliente <> '' ";

            return base.Load(esQueryType.SQL, qSVRQrySrtAX);
        }

        /// <summary>
        /// Supplier counterpart of Custom_Cobros_Facturas_Pagadas. Its inner join returns only
        /// movements whose movcaja_doc equals the supplier invoice's centro, Registro and Ejercicio
        /// joined by backslashes and whose supplier code matches, for invoices with total_cobrar
        /// equal to Pagado.
        /// </summary>
        public Boolean Custom_Cobros_Facturas_Pagadas_Proveedor()
        {
            string qSVRQrySrtAX = "select  m.* from erp_facturas_proveedor inner join erp_movimiento_caja m on movcaja_doc = centro+'\\'+cast( Registro as NVARCHAR(50))+'\\'+ cast( Ejercicio as NVARCHAR(50)) and movcaja_codproveedor = Proveedor "+                                 
                                 "where total_cobrar = Pagado";

            return base.Load(esQueryType.SQL, qSVRQrySrtAX);
        }

        /// <summary>
        /// Movements of one supplier invoice key that belong to a paid supplier invoice with the
        /// same supplier and are dated in a year after cierre.
        /// </summary>
        public Boolean Custom_Cobros_Comrprueba_Facturas_Pagadas_Proveedor(int cierre, string serie,string numero,string ejercicio)
        {
            string filter = "'" + EscaparTexto(serie) + "\\" + EscaparTexto(numero) + "\\"+EscaparTexto(ejercicio)+"'";
            // The key is a constant, so any erp_facturas_proveedor row with the matching supplier
            // and total_cobrar = Pagado joins. A movement can therefore appear once per such
            // invoice.
            string qSVRQrySrtAX = "select  m.* from erp_facturas_proveedor inner join erp_movimiento_caja m on movcaja_doc =" + filter +
                                 "  and movcaja_codproveedor = Proveedor where total_cobrar = Pagado and year(cast( movcaja_fecha as datetime)) > " + cierre.ToString();

            return base.Load(esQueryType.SQL, qSVRQrySrtAX);
        }

        /// <summary>
        /// Same join as the previous method, without the paid and year conditions.
        /// </summary>
        public Boolean Custom_Cobros_Factura_Pagada_Proveedor(string serie, string numero,string ejercicio)
        {
            string filter = "'" + EscaparTexto(serie) + "\\" + EscaparTexto(numero) + "\\"+EscaparTexto(ejercicio)+"'";
            string qSVRQrySrtAX = "select  m.* from erp_facturas_proveedor inner join erp_movimiento_caja m on movcaja_doc =" + filter +
                                 "  and movcaja_codproveedor = Proveedor  ";

            return base.Load(esQueryType.SQL, qSVRQrySrtAX);
        }

        /// <summary>
        /// Loads the tipodoc 2 client movements of the albaranes behind every fully collected
        /// issued invoice. An albaran is linked to its invoice through series, number and year,
        /// with the year cast to nvarchar to match albaranCliente_facturaEjercicio.
        /// </summary>
        public Boolean Custom_Cobros_Albaranes_Facturas_Pagadas()
        {
            // The inner join on erp_movimiento_caja drops invoices and albaranes that have no
            // matching movement, even though the albaran join is a left join.
            string qSVRQrySrtAX =  "select m.* from ERP_FACTURAS_EMITIDAS "+
            "left join erp_albaran_cliente on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and albaranCliente_facturaEjercicio = cast( Ejercicio_Factura as nvarchar(50)) "+ 
            " inner join erp_movimiento_caja m on ( movCaja_Doc = albaranCliente_Serie +'\\'+ cast( albaranCliente_Num as nvarchar(50)) +'\\' + albaranCliente_Ejercicio ) and movCaja_TipoDoc=2 and movCaja_CodCliente is not null and movCaja_CodCliente <> '' "+
            " where ERP_FACTURAS_EMITIDAS.Total_Cobrar=ERP_FACTURAS_EMITIDAS.Cobrado";

            return base.Load(esQueryType.SQL,qSVRQrySrtAX);
        }

        /// <summary>
        /// Same albaran chain for one invoice, identified by Id_Factura, keeping only movements
        /// dated in a year after ejer. A null ejer throws NullReferenceException at
        /// ejer.ToString().
        /// </summary>
        public Boolean Custom_Cobros_Comprueba_Albaranes_Facturas_Pagadas(int id,string ejer)
        {
            string qSVRQrySrtAX="select m.* from ERP_FACTURAS_EMITIDAS "+
            "left join erp_albaran_cliente on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and albaranCliente_facturaEjercicio = cast( Ejercicio_Factura as nvarchar(50)) "+ 
            " inner join erp_movimiento_caja m on ( movCaja_Doc = albaranCliente_Serie +'\\'+ cast( albaranCliente_Num as nvarchar(50)) +'\\' + albaranCliente_Ejercicio ) and movCaja_TipoDoc=2 and movCaja_CodCliente is not null and movCaja_CodCliente <> '' and " +
            " year(cast( movcaja_fecha as datetime)) > '" + EscaparTexto(ejer.ToString()) + "' where ERP_FACTURAS_EMITIDAS.Id_Factura = " + id.ToString();

            return  base.Load(esQueryType.SQL,qSVRQrySrtAX);
        }

        /// <summary>
        /// Same albaran chain for one invoice, with no year limit.
        /// </summary>
        public Boolean Custom_Cobros_Albaranes_Facturas_Pagada(int id)
        {
            string qSVRQrySrtAX="select m.* from ERP_FACTURAS_EMITIDAS "+
            "left join erp_albaran_cliente on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and albaranCliente_facturaEjercicio = cast( Ejercicio_Factura as nvarchar(50)) "+ 
            " inner join erp_movimiento_caja m on ( movCaja_Doc = albaranCliente_Serie +'\\'+ cast( albaranCliente_Num as nvarchar(50)) +'\\' + albaranCliente_Ejercicio ) and movCaja_TipoDoc=2 and movCaja_CodCliente is not null and movCaja_CodCliente <> ''"+                                 
            "  where ERP_FACTURAS_EMITIDAS.Id_Factura = " + id.ToString();

            return  base.Load(esQueryType.SQL,qSVRQrySrtAX);
        }
		
/// <summary>
/// 	Loads a collection of ErpMovimientoCaja via a ManyToMany relationship
/// </summary>
/// <returns>New collection will be empty if there are no Children in this Collection</returns>
		public Boolean ManyToManyErpAlbaranClienteCollection(System.Nullable< System.Int32 > AlbaranClienteId)
		{
			// The parameter name must match the one the many-to-many load expects,
			// AlbaranClienteId.
			esParameters parms = new esParameters();
			parms.Add("AlbaranClienteId", AlbaranClienteId);
			
			// Loads movements linked to one albaran through the ERP_ALB_CLIENTE_MOV_CAJA table.
			// The string names both tables, then after the bars the key and link columns the
			// framework joins on.
			return base.Load(esQueryType.ManyToMany, "ERP_MOVIMIENTO_CAJA,ERP_ALB_CLIENTE_MOV_CAJA|movCaja_id,albCliCaja_movimiento_fk|albaranCliente_fk", parms);
		}

		public ErpMovimientoCajaCollection()
		{

		}

		#region Static Quick Access and/or Helper Methods

		/// <summary>
		/// Supplies the generated column and table metadata that the base collection uses to map
		/// rows.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpMovimientoCajaMetadata.Meta(); }
		}
		#endregion

		/// <summary>
		/// Used by the base class. It shares the query field with the Query property, so both see
		/// the same lazily created instance.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMovimientoCajaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps an already loaded DataRow. CreateEntity below builds an empty entity, which
		/// AddNewEntity uses.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMovimientoCaja(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpMovimientoCaja();
		}

		/// <summary>
		/// Hidden from designers. The first access creates and initialises the query, and later
		/// accesses return the same one until QueryReset or Load replaces it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpMovimientoCajaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMovimientoCajaQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next Query or GetDynamicQuery access builds a fresh one
		/// without earlier filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's, initialises it against this collection,
		/// then loads through it. A later Query access returns this same instance.
		/// </summary>
		public bool Load(ErpMovimientoCajaQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Adds a new entity to the collection through the base class and returns it typed. The as
		/// cast gives null if the base returns another type.
		/// </summary>
		public ErpMovimientoCaja AddNew()
		{
			ErpMovimientoCaja entity = base.AddNewEntity() as ErpMovimientoCaja;

			return entity;
		}

		/// <summary>
		/// Looks the key up among the entities already in the collection and returns null when the
		/// base finds nothing.
		/// </summary>
		public ErpMovimientoCaja FindByPrimaryKey(System.Int32 movCajaId)
		{
			return base.FindByPrimaryKey(movCajaId) as ErpMovimientoCaja;
		}

		/// <summary>
		/// Doubles each single quote, so O'Neil becomes O''Neil and stays inside the quoted SQL
		/// literal. Null stays null and is pasted into the query as an empty string.
		/// </summary>
		private static string EscaparTexto(string texto)
		{
			return texto == null ? null : texto.Replace("'", "''");
		}
		
	#region Static Quick Access Methods
		/// <summary>
		/// Copies the entity references into a new List in enumeration order. A null collection
		/// throws in foreach.
		/// </summary>
		public static implicit operator List<ErpMovimientoCaja>(ErpMovimientoCajaCollection coll)
		{
			List<ErpMovimientoCaja> list = new List<ErpMovimientoCaja>();
			
			foreach (ErpMovimientoCaja emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	#endregion
		
		#region IEnumerable<ErpMovimientoCaja> Members

		/// <summary>
		/// Iterates through the untyped base enumerator and casts lazily, so items are produced one
		/// at a time as the caller moves.
		/// </summary>
		IEnumerator<ErpMovimientoCaja> IEnumerable<ErpMovimientoCaja>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
			// The as cast yields null for any item that is not an ErpMovimientoCaja instead of
			// throwing.
			yield return iterator.Current as ErpMovimientoCaja;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Backing field shared by GetDynamicQuery, Query, QueryReset and Load.
		/// </summary>
		private ErpMovimientoCajaQuery query;
	}
}
