/*
 * Loads lists of service due-date records (rows of ERP_VENCIMIENTOS_SERVICIOS) from hand-written
 * SQL and exposes them as a typed EntitySpaces collection. The Custom loaders build one SQL
 * statement each from their arguments and pass it to the inherited Load with esQueryType.ByText,
 * which fills this collection and returns its bool result. String inputs go through TextoSql when
 * quoted and NumeroSql when bare, and int inputs are appended with ToString. The queries join the
 * due-date table to services, the service master, clients, works, phases and delivery notes, and
 * to tables in the shared database named by DBHelperBusiness.bd_comun. The lower region builds one
 * dynamic-query object lazily in the query field and supplies the entity factories and typed
 * enumeration the base class relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpVencimientosServicios entities over the generated
	/// esErpVencimientosServiciosCollection base. [Serializable] and the fixed XmlType name let it
	/// take part in binary and XML serialization under that element type name.
	/// </summary>
	[Serializable]
    [XmlType("ErpVencimientosServiciosCollection")]
	public class ErpVencimientosServiciosCollection : esErpVencimientosServiciosCollection, IEnumerable<ErpVencimientosServicios>, IEnumerable
	{
        /// <summary>
        /// Lazily created dynamic query shared by GetDynamicQuery, the Query property and
        /// Load(query). Null means no query has been built yet, and QueryReset returns the field to
        /// that state.
        /// </summary>
        private ErpVencimientosServiciosQuery query;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil. A null value stays null, and no other characters are
        /// changed.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Rewrites the value as a plain integer when it parses as a long, and otherwise returns
        /// the text NULL. For example, '0042' becomes 42, ' 7 ' becomes 7 because surrounding
        /// whitespace is accepted, and '12a', an empty string or a number too large for a long
        /// become NULL. In SQL, comparing a column with NULL is never true, so a bad number makes
        /// the condition it sits in match no rows.
        /// </summary>
        private static string NumeroSql(string valor)
        {
            long numero;
            return long.TryParse(valor, out numero) ? numero.ToString() : "NULL";
        }

        /// <summary>
        /// Loads the distinct fecha_libramiento values of the due dates that belong to one client
        /// service. Only that column is selected, so each loaded entity carries just that one
        /// value.
        /// </summary>
        public bool CustomCargarVencimientosFechasLibramiento(string id_servicio)
        {
            string strQuery="";
            // A non-numeric id becomes NULL, and servicioClt_fk=NULL matches nothing, so the
            // collection loads empty instead of the statement failing.
            id_servicio = NumeroSql(id_servicio);
            // DISTINCT collapses repeated dates, and SQL treats NULLs as equal here, so a NULL
            // date also appears at most once.
            strQuery ="SELECT DISTINCT erp_vencimientos_servicios.fecha_libramiento from erp_vencimientos_servicios where servicioClt_fk="+id_servicio;
            // Returns the bool result of the inherited text-query Load.
            return this.Load(esQueryType.ByText,strQuery);
        }
        /// <summary>
        /// Loads the full due-date listing for an inclusive range of client codes. The listing can
        /// be narrowed further to an inclusive due-date range and to one serial number or service
        /// description. Rows are ordered by numeric client code, then due date, then row id.
        /// </summary>
        public bool CustomCargarVencimientos(string fechaini,string fechafin,string codcltini,string codcltfin,string numserie="")
        {
            string strQuery="";
             string serie="";
            // Dates are embedded as quoted text and are not parsed here, so their format must be
            // one SQL Server can convert when it compares them with fecha_vencimiento.
            fechaini = TextoSql(fechaini);
            fechafin = TextoSql(fechafin);
            // Client codes go into the SQL unquoted and are compared with CAST(cliente_codigo AS
            // int). As a result, '7' and '007' select the same client, and a non-numeric bound
            // becomes NULL, which empties the result.
            codcltini = NumeroSql(codcltini);
            codcltfin = NumeroSql(codcltfin);
            // numserie defaults to an empty string, which adds no serial condition.
            numserie = TextoSql(numserie);
            // The value is trimmed before the check, so input made only of spaces also adds no
            // serial condition.
            if (numserie.Trim() != "")
            {
                // Matches the value against either the service's num_serie or its descripcion. The
                // leading ' and' lets this fragment be appended directly after the client-code
                // conditions in both branches.
                serie = " and (num_serie='" + numserie + "' or dbo.ERP_SERVICIOS.descripcion='" + numserie + "')";
            }
            // If either date is an empty string, the date range is dropped entirely, even when the
            // other date is given. Only the client range and the serial condition then apply.
            if ((fechaini=="")||(fechafin==""))
            {
                // Date-free variant. The inner joins to ERP_SERVICIOS, ERP_RETENCION (reached
                // through the left-joined service master) and the shared ERP_CONDICION_PLAZO drop
                // any due date lacking a service, a retention or a billing payment term.
                // ERP_CLIENTE is left-joined, but the where clause on its code still drops rows
                // without a client. The left join to ERP_PARTE_DETALLE_RECOGIDA produces one row
                // per linked pickup detail, so a due date with several details appears several
                // times.
                strQuery="select dbo.ERP_VENCIMIENTOS_SERVICIOS.id as Id,ERP_PARTE_DETALLE_RECOGIDA.estado as Estadorecogida,ERP_PARTE_DETALLE_RECOGIDA.parte_fk as Numrecogida,dbo.ERP_SERVICIOS.descripcion as Referencia,"+
                         "dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento,ERP_VENCIMIENTOS_SERVICIOS.facturado as Facturado,ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk,ERP_VENCIMIENTOS_SERVICIOS.periodo_inicial "+
                         ",ERP_VENCIMIENTOS_SERVICIOS.periodo_final,ERP_VENCIMIENTOS_SERVICIOS.precio,dbo.ERP_SERVICIOS.estado_servicios_fk AS Estadofk,dbo.ERP_SERVICIOS.contacto as Contacto,"+
                         "CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente ,dbo.ERP_ESTADO_SERVICIOS.nombre as Estado,dbo.ERP_VENCIMIENTOS_SERVICIOS.cantidad as Cantidad,"+
                         "dbo.ERP_VENCIMIENTOS_SERVICIOS.descuento as Descuento,(dbo.ERP_ALBARAN_CLIENTE.albarancliente_serie+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albarancliente_num AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albarancliente_ejercicio) AS Albaran, "+
                         "CASE WHEN dbo.ERP_ALBARAN_CLIENTE.albarancliente_id IS NULL THEN 0 ELSE 1 END as Albdoc, CASE WHEN (dbo.ERP_ALBARAN_CLIENTE.albaranCliente_numeroFactura IS NULL or dbo.ERP_ALBARAN_CLIENTE.albaranCliente_numeroFactura = 0) THEN 0 ELSE 1 END as Facdoc,"+
                         "(dbo.ERP_ALBARAN_CLIENTE.albaranCliente_serieFactura+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albaranCliente_numeroFactura AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albaranCliente_facturaEjercicio) AS Factura, "+ 
                        " dbo.ERP_VENCIMIENTOS_SERVICIOS.total as Total,CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo AS int) as Servicio,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Serviciodes,dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,"+
                          "dbo.ERP_CLIENTE.cliente_razonSocial as Razon,dbo.ERP_OBRAS.obra_nombre AS Obra,dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado,"+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as Pfac,"+
                          "dbo.ERP_TIPO_SERVICIOS.nombre as Tipo,CASE dbo.ERP_TIPO_SERVICIOS.tipo WHEN 1 THEN 'Extintor' WHEN 2 THEN 'BIE' WHEN 3 THEN 'Mantenimiento' WHEN 4 THEN 'Cilindro' Else 'Normal' END as Actividad,"+
                          "dbo.ERP_SERVICIOS.fecha_vencimiento as Venser,dbo.ERP_SERVICIOS.num_serie as numserie,dbo.ERP_VENCIMIENTOS_SERVICIOS.resuelto,dbo.Erp_VENCIMIENTOS_SERVICIOS.fecha_certificado,ERP_DELEGACIONES.nombre as Delegacion,ERP_DELEGACIONES.delegacion as Coddelega, "+
            "(select top 1 CASE WHEN EMAIL IS NULL THEN ' ' ELSE EMAIL END as correo from erp_cliente_emails where Cod_Cliente=ERP_CLIENTE.cliente_codigo and Defecto=1  ) as Emailclientedefecto, erp_cliente.cliente_telefono1 as Telefono1,erp_cliente.cliente_telefono2 as Telefono2, "+
                          "erp_dependientes.codigo as Coddepen,erp_dependientes.nombre as Depen, " +
                          "ERP_RETENCION.tipo as tiporet,ERP_PRODUCTO.producto_porcIvaVenta as productoiva,ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod, "+
                          "ERP_PRODUCTO.producto_descripcion as Proddes,dbo.ERP_CLIENTE.cliente_email as Emailcliente,dbo.ERP_CLIENTE.cliente_movil as Movil,ERP_CLIENTE_EMAILS.Email as Emailservicio,dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_aviso as Fechaaviso,dbo.ERP_VENCIMIENTOS_SERVICIOS.avisado as Avisado,operario.codigo as Codoper,"+
                          "operario.nombre as oper,dbo.ERP_VENCIMIENTOS_SERVICIOS.Recarga,dbo.ERP_VENCIMIENTOS_SERVICIOS.Nuevo,dbo.ERP_VENCIMIENTOS_SERVICIOS.Revision,dbo.ERP_VENCIMIENTOS_SERVICIOS.Retimbrado,"+
                          "dbo.ERP_VENCIMIENTOS_SERVICIOS.Defectuoso,dbo.ERP_VENCIMIENTOS_SERVICIOS.caducado,dbo.ERP_VENCIMIENTOS_SERVICIOS.Descartado,dbo.ERP_SERVICIOS.Baja,dbo.ERP_VENCIMIENTOS_SERVICIOS.descartado_total as Descartadototal,"+
                          "dbo.ERP_VENCIMIENTOS_SERVICIOS.bueno,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,"+
                        "dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,"+
                        "ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,"+
                        "LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,dbo.ERP_VENCIMIENTOS_SERVICIOS.pre_fk,dbo.ERP_VENCIMIENTOS_SERVICIOS.linea_pre_fk,"+
                        "(dbo.ERP_PRESUPUESTO.presupuesto_Serie+'-'+CAST(dbo.ERP_PRESUPUESTO.presupuesto_Num AS nvarchar(50) )+'/'+dbo.ERP_PRESUPUESTO.presupuesto_Ejercicio) AS Presupuesto," +
                        "ERP_VENCIMIENTOS_SERVICIOS.observaciones as Observaciones "+
                " From dbo.ERP_VENCIMIENTOS_SERVICIOS Inner Join dbo.ERP_SERVICIOS on dbo.ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id "+ 
                            " left Join dbo.ERP_MAESTRO_SERVICIOS  on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                            " Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id " +
                            "LEFT Join dbo.ERP_PRODUCTO  on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id "+ 
                            "Inner Join dbo.ERP_RETENCION  on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK "+ 
                            "Left Join dbo.ERP_OBRAS on dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                            " Left Join dbo.ERP_TIPO_CONTRATO  on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk "+ 
                            " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id "+ 
                            "Left Join dbo.ERP_Delegaciones on dbo.ERP_VENCIMIENTOS_SERVICIOS.delega_fk=dbo.ERP_Delegaciones.id"+
                            " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente"+
                            " Left Join dbo.ERP_DEPENDIENTES operario on operario.Id_Dependiente=dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk"+
                            " Left Join dbo.ERP_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk=dbo.ERP_CLIENTE.cliente_id "+ 
                            " Left Join dbo.ERP_ALBARAN_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.albaran_fk=dbo.ERP_ALBARAN_CLIENTE.albarancliente_id "+
                            " Left Join dbo.ERP_PRESUPUESTO on dbo.ERP_VENCIMIENTOS_SERVICIOS.pre_fk=dbo.ERP_PRESUPUESTO.presupuesto_id "+ 
                            " Left Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id "+
                            " Inner Join "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO  on "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk "+ 
                            " left Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PAIS  on "+DBHelperBusiness.bd_comun+".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact "+
                " left join ERP_PARTE_DETALLE_RECOGIDA on ERP_PARTE_DETALLE_RECOGIDA.vencimiento_fk = dbo.ERP_VENCIMIENTOS_SERVICIOS.id "+
                 " where  CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) >= " + codcltini + " and CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) <= " + codcltfin+serie+" order by CAST(dbo.ERP_CLIENTE.cliente_codigo AS int),dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento, dbo.ERP_VENCIMIENTOS_SERVICIOS.id";
            }
            else
            {
                // Uses the same columns and joins as the date-free branch, plus an inclusive
                // fecha_vencimiento range, so the result has the same shape whichever branch runs.
                // Actividad maps ERP_TIPO_SERVICIOS.tipo values 1 to 4 to fixed labels, and any
                // other value, including NULL, maps to 'Normal'. Emailclientedefecto takes one
                // email row flagged Defecto=1 for the client code and shows a NULL email as a
                // single space.
                strQuery = "select dbo.ERP_VENCIMIENTOS_SERVICIOS.id as Id,ERP_PARTE_DETALLE_RECOGIDA.estado as Estadorecogida,ERP_PARTE_DETALLE_RECOGIDA.parte_fk as Numrecogida,dbo.ERP_SERVICIOS.descripcion as Referencia," +
                          "dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento,ERP_VENCIMIENTOS_SERVICIOS.facturado as Facturado,ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk,ERP_VENCIMIENTOS_SERVICIOS.periodo_inicial " +
                          "  ,ERP_VENCIMIENTOS_SERVICIOS.periodo_final,ERP_VENCIMIENTOS_SERVICIOS.precio,dbo.ERP_SERVICIOS.estado_servicios_fk as Estadofk,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente ,"+
                          "dbo.ERP_SERVICIOS.contacto as Contacto," +
                          "dbo.ERP_ESTADO_SERVICIOS.nombre as Estado ,dbo.ERP_VENCIMIENTOS_SERVICIOS.cantidad as Cantidad,dbo.ERP_VENCIMIENTOS_SERVICIOS.descuento as Descuento,"+
                           "(dbo.ERP_ALBARAN_CLIENTE.albarancliente_serie+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albarancliente_num AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albarancliente_ejercicio) AS Albaran," +
                           "CASE WHEN dbo.ERP_ALBARAN_CLIENTE.albarancliente_id IS NULL THEN 0 ELSE 1 END as Albdoc, CASE WHEN (dbo.ERP_ALBARAN_CLIENTE.albaranCliente_numeroFactura IS NULL or dbo.ERP_ALBARAN_CLIENTE.albaranCliente_numeroFactura = 0) THEN 0 ELSE 1 END as Facdoc,"+ 
                        "(dbo.ERP_ALBARAN_CLIENTE.albaranCliente_serieFactura+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albaranCliente_numeroFactura AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albaranCliente_facturaEjercicio) AS Factura, "+
                        "dbo.ERP_VENCIMIENTOS_SERVICIOS.total as Total,CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo AS int) as Servicio,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Serviciodes,"+
                        "dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,dbo.ERP_CLIENTE.cliente_razonSocial as Razon,dbo.ERP_OBRAS.obra_nombre AS Obra,dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado,"+
                        DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as Pfac,dbo.ERP_TIPO_SERVICIOS.nombre as Tipo,CASE dbo.ERP_TIPO_SERVICIOS.tipo WHEN 1 THEN 'Extintor' "+
                        "WHEN 2 THEN 'BIE' WHEN 3 THEN 'Mantenimiento' WHEN 4 THEN 'Cilindro' Else 'Normal' END as Actividad,dbo.ERP_SERVICIOS.fecha_vencimiento as Venser,dbo.ERP_SERVICIOS.num_serie as numserie,"+
                        "dbo.ERP_VENCIMIENTOS_SERVICIOS.resuelto,dbo.Erp_VENCIMIENTOS_SERVICIOS.fecha_certificado,ERP_DELEGACIONES.nombre as Delegacion,ERP_DELEGACIONES.delegacion as Coddelega, "+
"(select top 1 CASE WHEN EMAIL IS NULL THEN ' ' ELSE EMAIL END as correo from erp_cliente_emails where Cod_Cliente=ERP_CLIENTE.cliente_codigo and Defecto=1  ) as Emailclientedefecto, erp_cliente.cliente_telefono1 as Telefono1,erp_cliente.cliente_telefono2 as Telefono2, "+
                        "erp_dependientes.codigo as Coddepen,erp_dependientes.nombre as Depen,ERP_RETENCION.tipo as tiporet,"+ 
                         "ERP_PRODUCTO.producto_porcIvaVenta as productoiva,ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod,ERP_PRODUCTO.producto_descripcion "+
                         " as Proddes,dbo.ERP_CLIENTE.cliente_email as Emailcliente,dbo.ERP_CLIENTE.cliente_movil as Movil,ERP_CLIENTE_EMAILS.Email as Emailservicio,dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_aviso as Fechaaviso,"+
                         "dbo.ERP_VENCIMIENTOS_SERVICIOS.avisado as Avisado,operario.codigo as Codoper,operario.nombre as oper,"+
                        "dbo.ERP_VENCIMIENTOS_SERVICIOS.Recarga,dbo.ERP_VENCIMIENTOS_SERVICIOS.Nuevo,dbo.ERP_VENCIMIENTOS_SERVICIOS.Revision,dbo.ERP_VENCIMIENTOS_SERVICIOS.Retimbrado,"+
                         "dbo.ERP_VENCIMIENTOS_SERVICIOS.Defectuoso,dbo.ERP_VENCIMIENTOS_SERVICIOS.caducado,dbo.ERP_VENCIMIENTOS_SERVICIOS.Descartado,dbo.ERP_SERVICIOS.Baja,dbo.ERP_VENCIMIENTOS_SERVICIOS.descartado_total as Descartadototal,"+
                      "dbo.ERP_VENCIMIENTOS_SERVICIOS.bueno,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,"+
                      "dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,"+
                        "ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,"+
                        "LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,dbo.ERP_VENCIMIENTOS_SERVICIOS.pre_fk,dbo.ERP_VENCIMIENTOS_SERVICIOS.linea_pre_fk,"+
                        "(dbo.ERP_PRESUPUESTO.presupuesto_Serie+'-'+CAST(dbo.ERP_PRESUPUESTO.presupuesto_Num AS nvarchar(50) )+'/'+dbo.ERP_PRESUPUESTO.presupuesto_Ejercicio) AS Presupuesto," +
                        "ERP_VENCIMIENTOS_SERVICIOS.observaciones as Observaciones "+
                        " From dbo.ERP_VENCIMIENTOS_SERVICIOS Inner Join dbo.ERP_SERVICIOS on dbo.ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id "+ 
                            " left Join dbo.ERP_MAESTRO_SERVICIOS  on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                            " Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id " +
                            "LEFT Join dbo.ERP_PRODUCTO  on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id "+ 
                            "Inner Join dbo.ERP_RETENCION  on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK "+ 
                            "Left Join dbo.ERP_OBRAS on dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+ 
                            " Left Join dbo.ERP_TIPO_CONTRATO  on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk "+ 
                            " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id "+ 
                            "Left Join dbo.ERP_Delegaciones on dbo.ERP_VENCIMIENTOS_SERVICIOS.delega_fk=dbo.ERP_Delegaciones.id"+ 
                            " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente"+ 
                            " Left Join dbo.ERP_DEPENDIENTES operario on operario.Id_Dependiente=dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk"+ 
                            " left Join dbo.ERP_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk=dbo.ERP_CLIENTE.cliente_id "+ 
                            " Left Join dbo.ERP_ALBARAN_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.albaran_fk=dbo.ERP_ALBARAN_CLIENTE.albarancliente_id "+
                            " Left Join dbo.ERP_PRESUPUESTO on dbo.ERP_VENCIMIENTOS_SERVICIOS.pre_fk=dbo.ERP_PRESUPUESTO.presupuesto_id "+ 
                            " left Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id "+
                            " Inner Join "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO  on "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk "+ 
                            " left Join dbo.ERP_TIPO_SERVICIOS  on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PAIS  on "+DBHelperBusiness.bd_comun+".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact "+ 
                            " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact "+
                " left join ERP_PARTE_DETALLE_RECOGIDA on ERP_PARTE_DETALLE_RECOGIDA.vencimiento_fk = dbo.ERP_VENCIMIENTOS_SERVICIOS.id "+
                   " where dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento >='" + fechaini + "' and dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento <='" + fechafin + "' and CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) >= " + codcltini + " and CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) <= " + codcltfin + serie +" order by CAST(dbo.ERP_CLIENTE.cliente_codigo AS int),dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento, dbo.ERP_VENCIMIENTOS_SERVICIOS.id";
            }
            // Runs whichever statement was built. In both, Albdoc is 1 when a delivery note is
            // linked, and Facdoc is 1 only when that note has a non-zero invoice number. Albaran,
            // Factura and Presupuesto are built as series-number/year and come out NULL when any
            // part is NULL under SQL Server's usual null-concatenation setting.
            return this.Load(esQueryType.ByText, strQuery);
        }
        /// <summary>
        /// Loads open due dates that have a pickup detail. The inner join to
        /// ERP_PARTE_DETALLE_RECOGIDA keeps only rows with at least one detail. The where clause
        /// then drops rows flagged resuelto, descartado or descartado_total, and details whose
        /// estado is 0. Because NULL &lt;&gt; 1 is not true in SQL, a NULL flag or NULL estado also
        /// excludes the row.
        /// </summary>
        public bool CustomCargarVencimientosPendientes()
        {
            string strQuery = "";
           // Returns a reduced column set ordered like the main listing. The filter columns
           // resuelto, descartado and descartado_total are unqualified, so adding a join to a
           // table with columns of the same names would make them ambiguous.
           strQuery="select dbo.ERP_VENCIMIENTOS_SERVICIOS.id as Id,ERP_PARTE_DETALLE_RECOGIDA.estado as Estadorecogida,ERP_PARTE_DETALLE_RECOGIDA.parte_fk as Numrecogida,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente,dbo.ERP_CLIENTE.cliente_razonSocial as Razon,dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,dbo.ERP_OBRAS.obra_nombre AS Obra,"+
                        "dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado,dbo.ERP_SERVICIOS.num_serie as numserie,operario.codigo as Codoper,operario.nombre as oper, "+
                        "LocalidadObrEnv.localidad_nombre as Locobrenv, "+
                        "ERP_VENCIMIENTOS_SERVICIOS.observaciones as Observaciones "+
                        " From dbo.ERP_VENCIMIENTOS_SERVICIOS "+ 
                        " inner join ERP_PARTE_DETALLE_RECOGIDA on ERP_PARTE_DETALLE_RECOGIDA.vencimiento_fk = dbo.ERP_VENCIMIENTOS_SERVICIOS.id " +
                        " Inner Join dbo.ERP_SERVICIOS on dbo.ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id  "+ 
                            "Left Join dbo.ERP_OBRAS on dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                            " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id "+ 
                            " Left Join dbo.ERP_DEPENDIENTES operario on operario.Id_Dependiente=dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk"+
                             " LEFT Join dbo.ERP_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk=dbo.ERP_CLIENTE.cliente_id "+
                             " LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv "+ 
                        " where  " +
                      "    resuelto <> 1 and descartado <> 1 and descartado_total <> 1 and " +
                      "     ERP_PARTE_DETALLE_RECOGIDA.estado <> 0 " + 
                        " order by CAST(dbo.ERP_CLIENTE.cliente_codigo AS int),dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento, dbo.ERP_VENCIMIENTOS_SERVICIOS.id";
            // A due date with several qualifying pickup details appears once per detail.
            return this.Load(esQueryType.ByText, strQuery);
        }


        /// <summary>
        /// Loads every due date of one client service (servicioClt_fk), ordered by id. Besides the
        /// listing columns, it returns the revision, recharge, retimbrado and nuevo flags and the
        /// descriptions joined from ERP_AUX1, ERP_AUX3 and ERP_AUX4.
        /// </summary>
        public bool CustomCargarVencimientosExtintores(string codcontrato)
        {
            string strQuery="";
            // Non-numeric input becomes NULL, which matches no rows.
            codcontrato = NumeroSql(codcontrato);

                // Unlike CustomCargarVencimientos, this query inner-joins the service master,
                // client, service state, service type, retention and billing payment term, so a
                // due date missing any of them is left out. Here ERP_DEPENDIENTES is joined on the
                // due date's own dependiente_fk and returned as Operario.
                strQuery = "select dbo.ERP_VENCIMIENTOS_SERVICIOS.id as Id,dbo.ERP_VENCIMIENTOS_SERVICIOS.ref_contrato as Referencia,dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk,dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento,ERP_VENCIMIENTOS_SERVICIOS.facturado as Facturado,ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk,ERP_VENCIMIENTOS_SERVICIOS.periodo_inicial " +
                         " ,ERP_VENCIMIENTOS_SERVICIOS.periodo_final,ERP_VENCIMIENTOS_SERVICIOS.precio,dbo.ERP_SERVICIOS.estado_servicios_fk AS Estadofk,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente ,dbo.ERP_ESTADO_SERVICIOS.nombre as Estado,"+
                         "dbo.ERP_VENCIMIENTOS_SERVICIOS.cantidad as Cantidad,dbo.ERP_VENCIMIENTOS_SERVICIOS.descuento as Descuento,(dbo.ERP_ALBARAN_CLIENTE.albarancliente_serie+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albarancliente_num AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albarancliente_ejercicio) AS Albaran," +
                         "dbo.ERP_VENCIMIENTOS_SERVICIOS.total as Total,CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo AS int) as Servicio,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Serviciodes,dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,dbo.ERP_CLIENTE.cliente_razonSocial as Razon,dbo.ERP_OBRAS.obra_nombre AS Obra,"+
                         "dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado," + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as Pfac,dbo.ERP_TIPO_SERVICIOS.nombre as Tipo,CASE dbo.ERP_TIPO_SERVICIOS.tipo WHEN 1 THEN 'Extintor' "+
                         " WHEN 2 THEN 'BIE' WHEN 3 THEN 'Mantenimiento' WHEN 4 THEN 'Cilindro' Else 'Normal' END as Actividad,dbo.ERP_SERVICIOS.fecha_vencimiento as Venser,dbo.ERP_VENCIMIENTOS_SERVICIOS.revision,dbo.ERP_VENCIMIENTOS_SERVICIOS.recarga,"+
                          "dbo.ERP_VENCIMIENTOS_SERVICIOS.retimbrado,dbo.ERP_VENCIMIENTOS_SERVICIOS.nuevo,dbo.ERP_VENCIMIENTOS_SERVICIOS.bueno,dbo.ERP_Aux1.descripcion as Agente,dbo.ERP_Aux3.descripcion as Eficacia,dbo.ERP_Aux4.descripcion as Reparacion,"+
                          "dbo.ERP_Dependientes.Nombre as Operario,dbo.ERP_VENCIMIENTOS_SERVICIOS.resuelto,dbo.Erp_VENCIMIENTOS_SERVICIOS.fecha_certificado, ERP_RETENCION.tipo as tiporet,ERP_PRODUCTO.producto_porcIvaVenta as productoiva,ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod, "+
                          "ERP_PRODUCTO.producto_descripcion as Proddes," +
                          "dbo.ERP_VENCIMIENTOS_SERVICIOS.Recarga,dbo.ERP_VENCIMIENTOS_SERVICIOS.Nuevo,dbo.ERP_VENCIMIENTOS_SERVICIOS.Revision,dbo.ERP_VENCIMIENTOS_SERVICIOS.Retimbrado,"+
                          "dbo.ERP_VENCIMIENTOS_SERVICIOS.Defectuoso,dbo.ERP_VENCIMIENTOS_SERVICIOS.caducado,dbo.ERP_VENCIMIENTOS_SERVICIOS.Descartado,dbo.ERP_SERVICIOS.Baja "+
                        " From dbo.ERP_VENCIMIENTOS_SERVICIOS Inner Join dbo.ERP_SERVICIOS on dbo.ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id "+ 
                            " Inner Join dbo.ERP_MAESTRO_SERVICIOS  on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id "+ 
                            "Left Join dbo.ERP_OBRAS on dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                            " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id "+ 
                            " Inner Join dbo.ERP_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk=dbo.ERP_CLIENTE.cliente_id "+ 
                            " Left Join dbo.ERP_ALBARAN_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.albaran_fk=dbo.ERP_ALBARAN_CLIENTE.albarancliente_id "+ 
                            " Inner Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id "+
                            " Inner Join "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO  on "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk "+ 
                            " Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id "+ 
                            " Left Join dbo.ERP_AUX1 on dbo.ERP_VENCIMIENTOS_SERVICIOS.agente_fk=dbo.ERP_AUX1.id "+ 
                            " Left Join dbo.ERP_AUX3 on dbo.ERP_VENCIMIENTOS_SERVICIOS.eficacia_fk=dbo.ERP_AUX3.id "+ 
                            " Left Join dbo.ERP_AUX4 on dbo.ERP_VENCIMIENTOS_SERVICIOS.reparacion_fk=dbo.ERP_AUX4.id "+ 
                            " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente "+ 
                            " LEFT Join dbo.ERP_PRODUCTO  on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id "+ 
                            "Inner Join dbo.ERP_RETENCION  on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK "+
                       "where dbo.ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk=" + codcontrato + " order by dbo.ERP_VENCIMIENTOS_SERVICIOS.id";
            return this.Load(esQueryType.ByText, strQuery);
        }
        /// <summary>
        /// Loads current unresolved due dates of one client, narrowed by work and phase, with -1
        /// meaning "none". When obra is -1, only rows with no work are kept. When apartado is -1,
        /// only rows of the given work with no phase are kept. Otherwise both must match exactly.
        /// For example, (5, 12, -1) selects client id 5, work 12, phase NULL.
        /// </summary>
        public bool CustomCargarVencimientosRevisiones(int cliente, int obra, int apartado)
        {
            string strQuery = "";


            // select * returns every column of every joined table, so column names shared by
            // several tables appear more than once. Estadorecogida2 is the pickup state, or 3 when
            // the left join finds no pickup detail and leaves NULL.
            strQuery = "select *,isnull(ERP_PARTE_DETALLE_RECOGIDA.estado,3) as Estadorecogida2,ERP_SERVICIOS.num_serie as Serie,dbo.ERP_Aux4.descripcion as Reparacion,"+
                         "dbo.ERP_Dependientes.Nombre as Operario "+
                        " From dbo.ERP_VENCIMIENTOS_SERVICIOS Inner Join dbo.ERP_SERVICIOS on dbo.ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id "+ 
                            " Inner Join dbo.ERP_MAESTRO_SERVICIOS  on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id "+ 
                            "Left Join dbo.ERP_OBRAS on dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                            " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id "+ 
                            " Inner Join dbo.ERP_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk=dbo.ERP_CLIENTE.cliente_id "+ 
                            " Left Join dbo.ERP_ALBARAN_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.albaran_fk=dbo.ERP_ALBARAN_CLIENTE.albarancliente_id "+ 
                            " Inner Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id "+
                            " Inner Join "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO  on "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk "+ 
                            " Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id "+ 
                            " Left Join dbo.ERP_AUX1 on dbo.ERP_VENCIMIENTOS_SERVICIOS.agente_fk=dbo.ERP_AUX1.id "+ 
                            " Left Join dbo.ERP_AUX3 on dbo.ERP_VENCIMIENTOS_SERVICIOS.eficacia_fk=dbo.ERP_AUX3.id "+ 
                            " Left Join dbo.ERP_AUX4 on dbo.ERP_VENCIMIENTOS_SERVICIOS.reparacion_fk=dbo.ERP_AUX4.id "+ 
                            " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente "+ 
                            " LEFT Join dbo.ERP_PRODUCTO  on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id "+ 
                            "Inner Join dbo.ERP_RETENCION  on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK "+
                            " left join ERP_PARTE_DETALLE_RECOGIDA on ERP_PARTE_DETALLE_RECOGIDA.vencimiento_fk = dbo.ERP_VENCIMIENTOS_SERVICIOS.id ";
            
                       // apartado is only examined when obra is not -1, so with obra -1 the phase
                       // argument is ignored.
                       if (obra == -1)
                       {
                           // cliente is compared with cliente_id, the internal key, not with the
                           // numeric client code the other loaders filter on.
                           strQuery += " where  dbo.ERP_CLIENTE.cliente_id=" + cliente.ToString() +
                        "and dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk is NULL";
                       }
                        
                       else if (apartado == -1)
                       {
                           strQuery += " where  dbo.ERP_CLIENTE.cliente_id=" + cliente.ToString() +
                            "and dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk =" + obra.ToString() +
                            " and dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk is NULL ";
                       }
                       else
                       {
                           strQuery += " where  dbo.ERP_CLIENTE.cliente_id=" + cliente.ToString() +
                            "and dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk =" + obra.ToString() +
                            " and dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk = " + apartado.ToString();
                       }
                           // Appended after every branch. It keeps only rows with resuelto 0 and
                           // actual 1 whose due year is no later than the server's current year.
                           // So a due date from a past year or later this year is included, and
                           // one falling next year is not.
                           strQuery += " and dbo.ERP_VENCIMIENTOS_SERVICIOS.resuelto=0 and dbo.ERP_VENCIMIENTOS_SERVICIOS.actual=1 and year(dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento) <= year(getdate()) "; 
                           // Ordered by id only, so rows from different works and phases are not
                           // grouped.
                           strQuery += " order by dbo.ERP_VENCIMIENTOS_SERVICIOS.id";
            return this.Load(esQueryType.ByText, strQuery);
        }
        /// <summary>
        /// Loads the report-generator rows for an explicit list of due-date ids. It adds all
        /// client, billing province, country and locality columns through .*, the office columns,
        /// and one Bancocliente account string. Rows come back ordered by clt_fk, not in the order
        /// of ids.
        /// </summary>
        public bool CustomCargarVencimientosGeneradorInformes(List<int> ids)
        {
            string Query = "";
            string condicion = "";
            // One id gives a single equality test. Several ids take the else branch, which joins
            // equality tests with or.
            if (ids.Count==1)
            {
                // The trailing space lets the order by clause follow directly.
                condicion=" where dbo.ERP_VENCIMIENTOS_SERVICIOS.id = "+ids[0].ToString()+" ";
            }
            else
            {
                int i=0;
                condicion=" where ";
                // Loops over all ids but the last, each followed by ' or '. Once the last id is
                // added below, ids [4, 9, 11] give 'id = 4 or id = 9 or id = 11'. A repeated id
                // only repeats a test, so its row still appears once.
                for (i=0;i<ids.Count-1;i++)
                {
                    condicion=condicion+"dbo.ERP_VENCIMIENTOS_SERVICIOS.id = "+ids[i].ToString()+" or ";
                }
                // After the loop, i equals ids.Count - 1, the last index. With an empty list, i is
                // 0 and reading ids[0] throws ArgumentOutOfRangeException, so at least one id is
                // required.
                condicion=condicion+"dbo.ERP_VENCIMIENTOS_SERVICIOS.id = "+ids[i].ToString()+" ";
            }
            // In the query below, Bancocliente uses the client's account flagged
            // bancocliente_defecto_sv=1 (alias bs) when the service has no id_banco, and otherwise
            // the account the service points to (alias ba). If a client has more than one flagged
            // account, the left join to bs repeats the due date once per such account.
            Query="";
            // Modificado bancocliente por Bancocliente_iban-COD ENTIDAD- OFICINA - DC - CUENTA BANCARIA PARA QUE NO SE PONGA EL COLUMNA id_banco si no lo iban juntos
            Query = "select dbo.ERP_VENCIMIENTOS_SERVICIOS.id as Id,dbo.ERP_VENCIMIENTOS_SERVICIOS.ref_contrato as Referencia,dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk,dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento,ERP_VENCIMIENTOS_SERVICIOS.facturado as Facturado,ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk,ERP_VENCIMIENTOS_SERVICIOS.periodo_inicial  " +
                         " ,ERP_VENCIMIENTOS_SERVICIOS.periodo_final,ERP_VENCIMIENTOS_SERVICIOS.precio,dbo.ERP_SERVICIOS.estado_servicios_fk as Estadofk,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente ,dbo.ERP_ESTADO_SERVICIOS.nombre as Estado "+
                         ",dbo.ERP_VENCIMIENTOS_SERVICIOS.cantidad as Cantidad,dbo.ERP_VENCIMIENTOS_SERVICIOS.descuento as Descuento,(dbo.ERP_ALBARAN_CLIENTE.albarancliente_serie+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albarancliente_num AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albarancliente_ejercicio) AS Albaran," +
                         "dbo.ERP_VENCIMIENTOS_SERVICIOS.total as Total,CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo AS int) as Servicio,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Serviciodes,dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,dbo.ERP_CLIENTE.cliente_razonSocial as Razon,dbo.ERP_OBRAS.obra_nombre AS Obra,"+
                         "dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado,dbo.ERP_TIPO_SERVICIOS.nombre as Tipo,CASE dbo.ERP_TIPO_SERVICIOS.tipo WHEN 1 THEN 'Extintor' WHEN 2 THEN 'BIE' WHEN 3 THEN 'Mantenimiento' WHEN 4 THEN 'Cilindro' Else 'Normal' END as Actividad,dbo.ERP_TIPO_SERVICIOS.tipo AS Modo,dbo.ERP_SERVICIOS.fecha_vencimiento as Venser,dbo.ERP_SERVICIOS.num_serie as numserie,"+
                          "dbo.ERP_VENCIMIENTOS_SERVICIOS.resuelto,dbo.Erp_VENCIMIENTOS_SERVICIOS.fecha_certificado,dbo.ERP_Delegaciones.*,erp_dependientes.codigo as Coddepen,erp_dependientes.nombre as Depen,ERP_RETENCION.tipo as tiporet,ERP_PRODUCTO.producto_porcIvaVenta as productoiva,ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod, "+
                          "ERP_PRODUCTO.producto_descripcion as Proddes,ERP_CLIENTE_EMAILS.Email as Emailservicio,"+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as NombreFormaPago,pago2.CONDICION_NOMBRE as Pfac,"+
                        "dbo.ERP_SERVICIOS.descripcion as RefContrato,dbo.ERP_CLIENTE.*,"+DBHelperBusiness.bd_comun+".DBO.ERP_PROVINCIA.*,"+
                        DBHelperBusiness.bd_comun + ".DBO.ERP_PAIS.*,"+DBHelperBusiness.bd_comun+".DBO.ERP_LOCALIDAD.*,operario.codigo as Codoper,operario.nombre as oper, "+
                        "dbo.ERP_VENCIMIENTOS_SERVICIOS.Recarga,dbo.ERP_VENCIMIENTOS_SERVICIOS.Nuevo,dbo.ERP_VENCIMIENTOS_SERVICIOS.Revision,"+
                        "dbo.ERP_VENCIMIENTOS_SERVICIOS.Retimbrado,dbo.ERP_VENCIMIENTOS_SERVICIOS.Defectuoso,dbo.ERP_VENCIMIENTOS_SERVICIOS.caducado,dbo.ERP_VENCIMIENTOS_SERVICIOS.Descartado,dbo.ERP_VENCIMIENTOS_SERVICIOS.pre_fk,ERP_VENCIMIENTOS_SERVICIOS.linea_pre_fk,dbo.ERP_SERVICIOS.Baja, " +
 " (case when id_banco is null then (bs.BANCOCLIENTE_iban +'-'+ bs.BANCOCLIENTE_CODIGO+'-'+bs.BANCOCLIENTE_oficina+'-'+bs.BANCOCLIENTE_dc+'-'+bs.BANCOCLIENTE_cuenta)  else (ba.BANCOCLIENTE_iban +'-'+ ba.BANCOCLIENTE_CODIGO+'-'+ba.BANCOCLIENTE_oficina+'-'+ba.BANCOCLIENTE_dc+'-'+ba.BANCOCLIENTE_cuenta) end ) as Bancocliente "+
                        " From dbo.ERP_VENCIMIENTOS_SERVICIOS Inner Join dbo.ERP_SERVICIOS on dbo.ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id "+ 
                            "Inner Join dbo.ERP_MAESTRO_SERVICIOS  on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id "+ 
                             " LEFT Join dbo.ERP_PRODUCTO  on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id "+ 
                            "Inner Join dbo.ERP_RETENCION  on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK "+ 
                            "Left Join dbo.ERP_OBRAS on dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                            " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id "+ 
                            "Left Join dbo.ERP_Delegaciones on dbo.ERP_VENCIMIENTOS_SERVICIOS.delega_fk=dbo.ERP_Delegaciones.id"+ 
                            " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente"+ 
                            " Left Join dbo.ERP_DEPENDIENTES operario on operario.Id_Dependiente=dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk"+ 
                            " Inner Join dbo.ERP_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk=dbo.ERP_CLIENTE.cliente_id "+ 
                            " Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id left join ERP_CLIENTE_BANCO bs on bs.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_Cliente.cliente_id and bs.bancocliente_defecto_sv=1  left join ERP_CLIENTE_BANCO ba on ba.BANCOCLIENTE_id=dbo.ERP_SERVICIOS.id_banco "+ 
                            " Left Join dbo.ERP_ALBARAN_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.albaran_fk=dbo.ERP_ALBARAN_CLIENTE.albarancliente_id "+ 
                            " Inner Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id "+
                            " Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id "+ 
                             " LEFT Join "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO  on "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk "+ 
                             " LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO pago2 on pago2.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk "+
                        " LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " + 
                            " LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                        " LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact "+condicion+" order by dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk";
            // Payment terms come from two left joins to ERP_CONDICION_PLAZO. The unaliased join on
            // forma_pago_fk gives NombreFormaPago, and the alias pago2 on forma_pago_fac_fk gives
            // Pfac. A missing term therefore leaves these NULL instead of dropping the row.
            // Province, locality and country follow the client's billing address.
            return this.Load(esQueryType.ByText, Query);
        }
        /// <summary>
        /// Uses the same id-list filter as CustomCargarVencimientosGeneradorInformes, with the same
        /// need for at least one id, but loads certificate data. This includes capacity as Carga,
        /// last retimbrado and manufacture dates, the maker name from ERP_AUX2, employee name,
        /// category, DNI and note, and work and phase codes.
        /// </summary>
        public bool CustomCargarVencimientosGeneradorInformesCertificado(List<int> ids)
        {
            string Query = "";
            string condicion = "";
            if (ids.Count == 1)
            {
                condicion = " where dbo.ERP_VENCIMIENTOS_SERVICIOS.id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                condicion = " where ";
                // Builds the same or chain as the report loader: all ids but the last get ' or '
                // after them.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condicion = condicion + "dbo.ERP_VENCIMIENTOS_SERVICIOS.id = " + ids[i].ToString() + " or ";
                }
                condicion = condicion + "dbo.ERP_VENCIMIENTOS_SERVICIOS.id = " + ids[i].ToString() + " ";
            }
            Query = "";
            // The unaliased ERP_PROVINCIA and ERP_LOCALIDAD follow the work's delivery address.
            // The aliases ProvinciaFac and LocalidadFac follow the client's billing address and
            // are returned as provincianombreclientefac and localidadnombreclientefac. Employees
            // are joined on the due date's dependiente_fk, so several employee rows with that key
            // repeat the due date.
            Query = "select dbo.ERP_VENCIMIENTOS_SERVICIOS.id as Id,dbo.ERP_VENCIMIENTOS_SERVICIOS.ref_contrato as Referencia,dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_vencimiento,ERP_VENCIMIENTOS_SERVICIOS.facturado as Facturado,ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk,ERP_VENCIMIENTOS_SERVICIOS.periodo_inicial  " +
                         " ,ERP_VENCIMIENTOS_SERVICIOS.periodo_final,ERP_VENCIMIENTOS_SERVICIOS.precio,dbo.ERP_SERVICIOS.estado_servicios_fk as Estadofk,dbo.ERP_SERVICIOS.capacidad as Carga,dbo.ERP_SERVICIOS.fecha_ultimo_retimbrado AS Fechaultretim,dbo.ERP_SERVICIOS.fecha_fabricacion AS Fechafabrica,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente ,dbo.ERP_ESTADO_SERVICIOS.nombre as Estado "+
                         ",dbo.ERP_VENCIMIENTOS_SERVICIOS.cantidad as Cantidad,erp_servicios.cantidad as Cantidadser,dbo.ERP_VENCIMIENTOS_SERVICIOS.descuento as Descuento,(dbo.ERP_ALBARAN_CLIENTE.albarancliente_serie+'-'+CAST(dbo.ERP_ALBARAN_CLIENTE.albarancliente_num AS nvarchar(50) )+'/'+dbo.ERP_ALBARAN_CLIENTE.albarancliente_ejercicio) AS Albaran," +
                         "dbo.ERP_VENCIMIENTOS_SERVICIOS.total as Total,CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo AS int) as Servicio,dbo.ERP_MAESTRO_SERVICIOS.descripcion as Serviciodes,dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,dbo.ERP_CLIENTE.cliente_razonSocial as Razon,ERP_CLIENTE.*," +
                         "ERP_OBRAS.*,dbo.ERP_OBRAS.obra_nombre AS ObraNom,dbo.ERP_OBRAS.obra_codigo AS CodObra,dbo.ERP_OBRAS.obra_descripcion as ObraDescrip,dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado,"+
                         "ERP_OBRAS_FASE.obraFase_codigo as CodApartado,dbo.ERP_TIPO_SERVICIOS.nombre as Tipo,dbo.ERP_TIPO_SERVICIOS.Tipo as TipoClase,CASE dbo.ERP_TIPO_SERVICIOS.tipo WHEN 1 THEN 'Extintor' WHEN 2 THEN 'BIE' WHEN 3 THEN 'Mantenimiento' WHEN 4 THEN 'Cilindro' Else 'Normal' END as Actividad,dbo.ERP_SERVICIOS.fecha_vencimiento as Venser,dbo.ERP_SERVICIOS.num_serie as numserie," +
                          "dbo.ERP_VENCIMIENTOS_SERVICIOS.resuelto,dbo.Erp_VENCIMIENTOS_SERVICIOS.fecha_certificado,erp_dependientes.codigo as Coddepen,erp_dependientes.nombre as Depen,ERP_RETENCION.tipo as tiporet,"+
                          "ERP_PRODUCTO.producto_porcIvaVenta as productoiva,ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod, ERP_PRODUCTO.producto_descripcion as Proddes," +
                        "dbo.ERP_CLIENTE.*,operario.codigo as Codoper,operario.nombre as oper, "+
                        "dbo.ERP_VENCIMIENTOS_SERVICIOS.Recarga,dbo.ERP_VENCIMIENTOS_SERVICIOS.Nuevo,dbo.ERP_VENCIMIENTOS_SERVICIOS.Revision,dbo.ERP_VENCIMIENTOS_SERVICIOS.Retimbrado,dbo.ERP_VENCIMIENTOS_SERVICIOS.Defectuoso,"+
                        "dbo.ERP_VENCIMIENTOS_SERVICIOS.caducado,dbo.ERP_VENCIMIENTOS_SERVICIOS.Descartado,ProvinciaFac.provincia_nombre as provincianombreclientefac,LocalidadFac.localidad_nombre as localidadnombreclientefac, dbo.ERP_VENCIMIENTOS_SERVICIOS.descartado_total,dbo.ERP_SERVICIOS.Baja,ERP_OBR_MAESTRO_EMPLEADOS.Nombre as nombre_emple,ERP_OBR_MAESTRO_EMPLEADOS.Categoria,ERP_OBR_MAESTRO_EMPLEADOS.DNI as DNI_EMP,ERP_OBR_MAESTRO_EMPLEADOS.Nota AS Nota_emp,"+DBHelperBusiness.bd_comun+".dbo.ERP_LOCALIDAD.*,"+DBHelperBusiness.bd_comun+".dbo.ERP_PROVINCIA.*,erp_aux2.descripcion as NomFabricante "+
                        " From dbo.ERP_VENCIMIENTOS_SERVICIOS Inner Join dbo.ERP_SERVICIOS on dbo.ERP_VENCIMIENTOS_SERVICIOS.servicioClt_fk=dbo.ERP_SERVICIOS.id " +
                            "Inner Join dbo.ERP_MAESTRO_SERVICIOS  on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                             "LEFT Join dbo.ERP_PRODUCTO  on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                            "Inner Join dbo.ERP_RETENCION  on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK " +
                            "Left Join dbo.ERP_OBRAS on dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id" +
                            " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id " +
                            " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente" +
                            " Left Join dbo.ERP_DEPENDIENTES operario on operario.Id_Dependiente=dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk" +
                            " Inner Join dbo.ERP_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk=dbo.ERP_CLIENTE.cliente_id " +
                            " Left Join dbo.ERP_ALBARAN_CLIENTE on dbo.ERP_VENCIMIENTOS_SERVICIOS.albaran_fk=dbo.ERP_ALBARAN_CLIENTE.albarancliente_id " +
                            " Inner Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                            " Left Join dbo.ERP_OBR_MAESTRO_EMPLEADOS on dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk=ERP_OBR_MAESTRO_EMPLEADOS.dependiente_fk " +
                             " Left Join dbo.ERP_AUX2 on dbo.ERP_SERVICIOS.fabricante_fk=ERP_AUX2.id " +
                            " Inner Join dbo.ERP_TIPO_SERVICIOS  on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id " +
                            " Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk " +
                        " Left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA.provincia_codigo=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                        " Left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD.localidad_codigo=dbo.ERP_OBRAS.obra_clilocalidadEnv " +

                        " LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProvinciaFac on ProvinciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                        "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                        condicion + " order by dbo.ERP_VENCIMIENTOS_SERVICIOS.dependiente_fk, dbo.ERP_VENCIMIENTOS_SERVICIOS.clt_fk,dbo.ERP_VENCIMIENTOS_SERVICIOS.obra_fk,dbo.ERP_VENCIMIENTOS_SERVICIOS.fase_fk,dbo.ERP_VENCIMIENTOS_SERVICIOS.fecha_certificado";
            // Ordered by operator, client, work, phase and certificate date, so rows sharing
            // operator, client, work and phase are contiguous.
            return this.Load(esQueryType.ByText, Query);
        }

        /// <summary>
        /// Starts empty; no query object exists until one is requested or supplied.
        /// </summary>
        public ErpVencimientosServiciosCollection(){}

        /// <summary>
        /// Copies the entities into a new List in enumeration order. The list holds the same entity
        /// objects, so edits through it reach the collection's entities, while adding to or
        /// removing from the list leaves the collection unchanged. A null collection throws when
        /// the foreach starts.
        /// </summary>
        public static implicit operator List<ErpVencimientosServicios>(ErpVencimientosServiciosCollection coll)
		{
			List<ErpVencimientosServicios> list = new List<ErpVencimientosServicios>();
			
			foreach (ErpVencimientosServicios rec in coll)
			{
				list.Add(rec);
			}
				
			// The list is a fresh instance on every conversion.
			return list;
		}
		#region Esqueleto
		/// <summary>
		/// Returns an Metadata object that describes this business object.
		/// Metadata objects are used by the QueryBuilder enabling strongly typed
		/// Dynamic Queries
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				// Returns ErpVencimientosServiciosMetadata.Meta() on each access; the collection
				// keeps no copy of its own.
				return ErpVencimientosServiciosMetadata.Meta();
			}
		}

		/// <summary>
		/// Base-class hook for the dynamic query. It follows the same lazy path as the Query
		/// property, so both return one shared object until QueryReset clears the field or
		/// Load(query) replaces it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVencimientosServiciosQuery();
				// InitQuery runs once per newly created query object; later calls reuse the
				// initialized instance.
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps a DataRow the base class has loaded in an ErpVencimientosServicios. Rows from the
		/// Custom SQL, with whatever aliased columns they carry, are wrapped the same way.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVencimientosServicios(row);
		}

		protected override esEntity CreateEntity()
		{
			// Creates an entity with no source row.
			return new ErpVencimientosServicios();
		}
		
		/// <summary>	
		/// Gets an instance of ErpVencimientosServiciosQuery associated with
		/// this object. Used to define a Dynamic Query
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpVencimientosServiciosQuery Query
		{
			get
			{
				// Same lazy creation as GetDynamicQuery, so the two never build separate query
				// objects for the same collection.
				if(this.query == null)
				{
					this.query = new ErpVencimientosServiciosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}	
			
		/// <summary>
		/// Resets the internal query object back to it's original form so that
		/// it can be reused with a different Where clause
		/// </summary>	
		public void QueryReset()
		{
			// Dropping the reference is enough: the next Query or GetDynamicQuery access builds
			// and initializes a fresh query object.
			this.query = null;
		}

		/// <summary>
		/// Loads the collection via dynamic query 
		/// </summary>
		/// <param name="query"></param>
		/// <returns>True = Success, False = Failure</returns>
		public bool Load(ErpVencimientosServiciosQuery query)
		{
			// The supplied query replaces any existing one and is passed to InitQuery. Reading
			// this.Query on the next line returns that same object, because the field is no longer
			// null.
			this.query = query;
			this.InitQuery(this.query);
			// Returns the query's own Load result, which fills this collection.
			return this.Query.Load();
		}

		/// <summary>
		/// Hides the base AddNew method with a public one, which type cast it's results
		/// </summary>
		/// <returns></returns>		
		new public ErpVencimientosServicios AddNew()
		{
			// The as cast yields null rather than throwing if the base returns an entity of
			// another type.
			ErpVencimientosServicios entity = base.AddNewEntity() as ErpVencimientosServicios;
			return entity;
		}
				
		/// <summary>
		/// Finds an Entity intance based upon it's primary key.
		/// Returns null if not found.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>ErpVencimientosServicios</returns>
		new public ErpVencimientosServicios FindByPrimaryKey(System.Int32 id)
		{
			// The as cast also turns a found entity of another type into null.
			return base.FindByPrimaryKey(id) as ErpVencimientosServicios;
		}

		/// <summary>
		/// Typed enumeration adapter that walks the non-generic enumerator and yields each item as
		/// ErpVencimientosServicios. As an iterator, it does nothing until the caller starts
		/// iterating.
		/// </summary>
		IEnumerator<ErpVencimientosServicios> IEnumerable<ErpVencimientosServicios>.GetEnumerator()
		{
			// Casting to the non-generic IEnumerable reaches the other GetEnumerator, so this
			// method does not call itself.
			IEnumerable enumer = this as IEnumerable;
			IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				// Items of any other type come out as null instead of raising
				// InvalidCastException.
				yield return iterator.Current as ErpVencimientosServicios;
			}
		}
		#endregion Esqueleto
	}	
}
