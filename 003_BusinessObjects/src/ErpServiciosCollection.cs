/*
 * Loads service contract rows from ERP_SERVICIOS into a typed EntitySpaces collection, and
 * supplies the standard collection plumbing. Each Custom loader builds one SQL Server text query
 * that joins the service to its master service, client, period, state, payment terms, product,
 * bank and site data. It then hands that query, sometimes with esParameters, to the base Load, so
 * the rows become ErpServicios entities that carry the extra aliased columns. The report loaders
 * share one pattern: a list of service ids becomes an OR filter, subqueries compute tax bases over
 * the whole batch, and an outer select derives totals from them. Tables kept in a second database
 * are named through the DBHelperBusiness.bd_comun prefix. The query field is created lazily and is
 * shared by Query, GetDynamicQuery and Load(ErpServiciosQuery).
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpServicios built on the generated esErpServiciosCollection.
	/// Implementing IEnumerable&lt;ErpServicios&gt; lets callers foreach over typed entities
	/// instead of objects. The Serializable and XmlType attributes allow binary and XML
	/// serialization under the ErpServiciosCollection element name.
	/// </summary>
	[Serializable]
	[XmlType("ErpServiciosCollection")]
	public class ErpServiciosCollection : esErpServiciosCollection, IEnumerable<ErpServicios>
    {
        /// <summary>
        /// Cached dynamic query, null until Query or GetDynamicQuery first needs it.
        /// Load(ErpServiciosQuery) replaces it and QueryReset clears it. One instance backs all of
        /// these paths, so criteria added through Query are the same ones GetDynamicQuery hands to
        /// the base class.
        /// </summary>
        private ErpServiciosQuery query;

        /// <summary>
        /// A parameterless constructor, which XmlSerializer needs in order to rebuild the
        /// collection.
        /// </summary>
        public ErpServiciosCollection()
        {
        }

        /// <summary>
        /// Loads a short list of services with their serial or reference, model, product and client
        /// names. clt_ini is the internal client id compared with cliente_fk, not the client code;
        /// -1 turns the client filter off. extintor true limits rows to services whose type has
        /// tipo = 1.
        /// </summary>
        public bool CustomCargarServiciosContratadosSeries(int clt_ini = -1, bool extintor = true)
        {
            // Serieref falls back to the service description when num_serie is NULL, so one column
            // identifies the unit either way. The LEFT join on ERP_PRODUCTO keeps masters without
            // a product. The inner joins drop services that lack a master, a type or a client.
            // ERP_TIPO_SERVICIOS is joined without selecting any of its columns because the where
            // clauses below filter on its tipo.
            string sql = "select " +
                                    " dbo.ERP_SERVICIOS.id as Id, " +
                                    " dbo.ERP_SERVICIOS.num_serie as Numserie," +
                                    " dbo.ERP_SERVICIOS.descripcion as Referencia," +
                                    " dbo.ERP_MAESTRO_SERVICIOS.descripcion as Modelo," + 
                                    " ERP_PRODUCTO.PRODUCTO_CODIGO AS Codart, " +
                                    " ERP_PRODUCTO.producto_descripcion as Desart, " + 
                                    " ERP_CLIENTE.cliente_codigo as Codcliente, " +
                                    " ERP_CLIENTE.cliente_nombre as Cliente, " +
                                    " ERP_CLIENTE.cliente_razonSocial as Razon, " + 
                                    " (case when dbo.ERP_SERVICIOS.num_serie is null then dbo.ERP_SERVICIOS.descripcion else dbo.ERP_SERVICIOS.num_serie end) as Serieref " +
                                    "From dbo.ERP_SERVICIOS " +
                                    "Inner Join dbo.ERP_MAESTRO_SERVICIOS on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                                    "Inner Join ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=ERP_TIPO_SERVICIOS.id " +
                                    "LEFT Join dbo.ERP_PRODUCTO on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                                    "Inner Join dbo.ERP_CLIENTE on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id ";
             
            // Trace of the four cases: (12, false) gives "where cliente_fk= 12"; (12, true) adds
            // "and ERP_TIPO_SERVICIOS.tipo=1"; (-1, true) gives only the tipo filter; (-1, false)
            // matches no branch, so every joined service is returned. The second test uses the
            // non-short-circuit & operator, which gives the same result as && on two bools.
            if(clt_ini != -1 && !extintor)
                sql = sql + " where dbo.ERP_SERVICIOS.cliente_fk= " + clt_ini.ToString();
            else if((clt_ini != -1) & extintor)
                sql = sql + " where dbo.ERP_SERVICIOS.cliente_fk= " + clt_ini.ToString()+ " and ERP_TIPO_SERVICIOS.tipo=1";
            else if(extintor)
                sql = sql + " where  ERP_TIPO_SERVICIOS.tipo=1";

            // Runs the string as raw SQL without esParameters, because the only input is an int
            // written into the text.
            return this.Load(esQueryType.Text, sql);
        }

        /// <summary>
        /// Loads the detailed service listing for a range of client codes and a range of master
        /// service codes, optionally restricted to a due-date window and to one serial number or
        /// reference. The two branches below share the select list and joins and differ only in the
        /// fecha_vencimiento filter and the date parameters. Codes arrive as strings but are
        /// compared against int casts, so ranges are numeric: bounds "1" and "20" include client
        /// codes "2" and "15".
        /// </summary>
        public bool CustomCargarServiciosContratados(string fechaini, string fechafin, string codcltini, string codcltfin, string codserini, string codserfin,string numserie)
        {
            // Assigned in exactly one of the two branches below, then run once at the end.
            string sql;
            // Stays empty unless a serial filter is requested, so appending it to the where clause
            // then changes nothing.
            string wherenumserie= "";
            // One parameter set serves both branches; the date entries are added only in the dated
            // branch.
            esParameters parms = new esParameters();

            
            // A blank or whitespace-only numserie turns the serial filter off. A non-blank value
            // is bound untrimmed, so surrounding spaces take part in the comparison.
            if (numserie.Trim() != "")
            {
                // Matches either num_serie or the service description, the same fallback the first
                // loader uses for Serieref, so a unit without a serial can still be found by its
                // reference text.
                wherenumserie = " and (num_serie=@numserie or dbo.ERP_SERVICIOS.descripcion=@numserie)";
                // Bound as @numserie and referenced twice in the fragment above; one parameter
                // covers both comparisons.
                parms.Add("numserie", numserie);
            }

            // These four range parameters appear in both queries, so they are added before the
            // branch. Null bounds become empty strings so that each parameter exists when the SQL
            // refers to it.
            parms.Add("codcltini", codcltini ?? "");
            // Upper client bound, compared with <= against the int cast of cliente_codigo.
            parms.Add("codcltfin", codcltfin ?? "");
            // Lower master-service bound, compared with >= against the int cast of
            // ERP_MAESTRO_SERVICIOS.codigo.
            parms.Add("codserini", codserini ?? "");
            // Upper master-service bound, inclusive like the other three.
            parms.Add("codserfin", codserfin ?? "");

            // Only the empty string selects the undated query. A null date fails this test,
            // reaches the dated branch, and is bound there as an empty string by the ?? operator.
            if (fechaini == "" || fechafin == "")
            {
                // Undated variant. The five bank columns use the account linked by id_banco when
                // one is set, and otherwise the client's account flagged
                // bancocliente_defecto_sv=1. Actividad turns ERP_TIPO_SERVICIOS.tipo 1 to 4 into
                // labels and anything else into 'Normal'. Emailclientedefecto is the first default
                // email for the client code, or a single space when that email is NULL. Pfac and
                // Plazos come from the payment term joined on forma_pago_fac_fk. Inner joins drop
                // services lacking a period, state, payment term, type or retention. Rows sort
                // numerically by client code, then by state name.
                sql = "select " +
                "dbo.ERP_SERVICIOS.id as Id," +
                "dbo.ERP_SERVICIOS.fecha_alta as Falta," +
                "dbo.ERP_SERVICIOS.servicio_fk, " +
                "dbo.ERP_SERVICIOS.cliente_fk, " +
                "dbo.ERP_SERVICIOS.avisar_renovacion, " +
                "dbo.ERP_SERVICIOS.fecha_fabricacion as Fabrica, " +

                "dbo.ERP_SERVICIOS.fecha_contrato, " +
                "dbo.ERP_SERVICIOS.fecha_vencimiento, " +
                "dbo.ERP_SERVICIOS.periodo_fk," +
                "dbo.ERP_SERVICIOS.estado_servicios_fk," +
                "dbo.ERP_SERVICIOS.observaciones," +
                "dbo.ERP_SERVICIOS.forma_pago_fk," +
                "dbo.ERP_SERVICIOS.precio_fac," +
                "dbo.ERP_SERVICIOS.contacto," +
                "dbo.ERP_SERVICIOS.serie_fk," +
                "dbo.ERP_SERVICIOS.dependiente_fk," +
                "dbo.ERP_SERVICIOS.email_fk," +
                "dbo.ERP_SERVICIOS.distribuidor_fk," +

                "CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo as int)   as CodServicio, " +
                "dbo.ERP_MAESTRO_SERVICIOS.descripcion as DesServicio, " +
                "CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as CodClt ," +
                "dbo.ERP_CLIENTE.cliente_nombre as NombreClt," +
                "dbo.ERP_CLIENTE.cliente_razonSocial as Razon," +
                "ERP_CLIENTE.cliente_respresentante as RepLeg," +
                "ERP_CLIENTE.cliente_identificacion_fiscal_Representante as IdFiscRepLeg," +

                "dbo.ERP_SERVICIOS.fecha_contrato as FechaContrato," +
                "dbo.ERP_SERVICIOS.fecha_vencimiento as FechaVencimiento ," +
                "dbo.ERP_PERIODO.periodo as Periodo," +
                "dbo.ERP_ESTADO_SERVICIOS.nombre as Estado," +
                "dbo.ERP_SERVICIOS.precio as Precio," +
                "dbo.ERP_SERVICIOS.cantidad as Cantidad," +
                "dbo.ERP_SERVICIOS.descuento as Descuento," +
                "dbo.ERP_OBRAS.obra_nombre AS Obra," +
                "dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado," +
                DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as Pfac," +
                DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_numeroplazos as Plazos," +
                "dbo.ERP_TIPO_SERVICIOS.nombre as Tipo," +
                "CASE dbo.ERP_TIPO_SERVICIOS.tipo WHEN 1 THEN 'Extintor' WHEN 2 THEN 'BIE' WHEN 3 THEN 'Mantenimiento' WHEN 4 THEN 'Cilindro' Else 'Normal' END as Actividad," +
                "dbo.erp_servicios.num_serie,"+
                "ERP_DELEGACIONES.nombre as Delegacion,"+
                "ERP_DELEGACIONES.delegacion as Coddelega, " +
                "(select top 1 CASE WHEN EMAIL IS NULL THEN ' ' ELSE EMAIL END as correo from erp_cliente_emails where Cod_Cliente=" + "ERP_CLIENTE.cliente_codigo and Defecto=1  "+") as Emailclientedefecto, "+
                "erp_cliente.cliente_telefono1 as Telefono1,erp_cliente.cliente_telefono2 as Telefono2, "+
                "erp_cliente.cliente_identificacionFiscal as Cif, "+
                "erp_dependientes.codigo as Coddepen,"+
                "erp_dependientes.nombre as Depen,"+
                "dbo.ERP_PRODUCTO.producto_precioVenta1SinIva as preciosinivaart, "+
                "dbo.erp_servicios.precio_art_renova as preciorenova, " +
                "ERP_RETENCION.tipo as tiporet,"+
                "ERP_PRODUCTO.producto_porcIvaVenta as productoiva,"+
                "ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod,"+
                "ERP_PRODUCTO.producto_descripcion as Proddes,"+
                "dbo.ERP_CLIENTE.cliente_email as Emailcliente,"+
                "dbo.ERP_CLIENTE.cliente_movil as Movil,"+
                "ERP_CLIENTE_EMAILS.Email as Emailservicio," +
                "dbo.ERP_SERVICIOS.fecha_aviso as Fechaaviso," +
                "dbo.ERP_SERVICIOS.propietario_fk,"+
                "Propietario.cliente_codigo as Codpropietario,"+
                "Propietario.cliente_nombre as Nombrepropietario,"+
                "Propietario.cliente_razonSocial as Razonpropietario,"+
                "dbo.ERP_SERVICIOS.descripcion as Referencia,"+
                "dbo.ERP_SERVICIOS.baja as Baja, ref_extintor, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_iban else ba.BANCOCLIENTE_iban end) as bancoclienteiban, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_CODIGO else ba.BANCOCLIENTE_CODIGO end) as bancoclientecodigo, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_oficina else ba.BANCOCLIENTE_oficina end) as bancoclienteoficina, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_dc else ba.BANCOCLIENTE_dc end) as bancoclientedc, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_cuenta else ba.BANCOCLIENTE_cuenta end) as bancoclientecuenta " +
                "From dbo.ERP_SERVICIOS " +
                "Inner Join dbo.ERP_MAESTRO_SERVICIOS on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                "Inner Join dbo.ERP_CLIENTE on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                "left join ERP_CLIENTE_BANCO bs on bs.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and bs.bancocliente_defecto_sv=1 " +
                "left join ERP_CLIENTE_BANCO ba on ba.BANCOCLIENTE_id=dbo.ERP_SERVICIOS.id_banco " +
                "Left Join dbo.ERP_CLIENTE Propietario on dbo.ERP_SERVICIOS.propietario_fk=Propietario.cliente_id " +
                "Inner Join dbo.ERP_PERIODO on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                "Inner Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                "Left Join dbo.ERP_OBRAS on dbo.ERP_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente"+
                " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id "+
                " Left Join dbo.ERP_DELEGACIONES on dbo.ERP_SERVICIOS.delega_fk=dbo.ERP_DELEGACIONES.id"+
                " Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id"+
                " Inner Join "+ DBHelperBusiness.bd_comun +".dbo.ERP_CONDICION_PLAZO " +
                 " on  " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk " +
                "Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id " +
                "LEFT Join dbo.ERP_PRODUCTO on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                "Inner Join dbo.ERP_RETENCION " +
                " on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK " +
                " where " +
                " CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) >= @codcltini" +
                " and CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) <= @codcltfin" +
                " and CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo as int)  >= @codserini" +
                " and CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo  as int)  <= @codserfin" + wherenumserie + "" +
                " order by CAST(dbo.ERP_CLIENTE.cliente_codigo AS int),dbo.ERP_ESTADO_SERVICIOS.nombre";
            }
            else
            {
                // Added only here because only the dated query refers to @fechaini and @fechafin.
                parms.Add("fechaini", fechaini ?? "");
                // A null end date is bound as an empty string, like the start date above.
                parms.Add("fechafin", fechafin ?? "");

                // Dated variant, with the same columns, joins and ordering as the undated one plus
                // fecha_vencimiento between @fechaini and @fechafin, both ends inclusive. The
                // dates are bound as strings and SQL Server converts them to the column's type, so
                // they must be written in a form the server parses. The numeric code ranges and
                // the optional serial filter are applied in the same way.
                sql = "select " +
                "dbo.ERP_SERVICIOS.id as Id, " +
                "dbo.ERP_SERVICIOS.fecha_alta as Falta," +
                "dbo.ERP_SERVICIOS.servicio_fk," +
                "dbo.ERP_SERVICIOS.fecha_fabricacion as Fabrica, "+
                "dbo.ERP_SERVICIOS.cliente_fk, " +
                "dbo.ERP_SERVICIOS.avisar_renovacion, " +
                "dbo.ERP_SERVICIOS.fecha_contrato, " +
                "dbo.ERP_SERVICIOS.fecha_vencimiento, " +
                "dbo.ERP_SERVICIOS.periodo_fk," +
                "dbo.ERP_SERVICIOS.estado_servicios_fk," +
                "dbo.ERP_SERVICIOS.observaciones," +
                "dbo.ERP_SERVICIOS.forma_pago_fk," +
                "dbo.ERP_SERVICIOS.precio_fac," +
                "dbo.ERP_SERVICIOS.contacto," +
                "dbo.ERP_SERVICIOS.serie_fk," +
                "dbo.ERP_SERVICIOS.dependiente_fk,"+
                "dbo.ERP_SERVICIOS.email_fk," +
                "dbo.ERP_SERVICIOS.distribuidor_fk," +

                "CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo as int)   as CodServicio, " +
                "dbo.ERP_MAESTRO_SERVICIOS.descripcion as DesServicio, " +
                "CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as CodClt ," +
                "dbo.ERP_CLIENTE.cliente_nombre as NombreClt," +
                "dbo.ERP_CLIENTE.cliente_razonSocial as Razon," +
                "ERP_CLIENTE.cliente_respresentante as RepLeg," +
                "ERP_CLIENTE.cliente_identificacion_fiscal_Representante as IdFiscRepLeg,"+
                "dbo.ERP_SERVICIOS.fecha_contrato as FechaContrato," +
                "dbo.ERP_SERVICIOS.fecha_vencimiento as FechaVencimiento ," +
                "dbo.ERP_PERIODO.periodo as Periodo," +
                "dbo.ERP_ESTADO_SERVICIOS.nombre as Estado," +
                "dbo.ERP_SERVICIOS.precio as Precio," +
                "dbo.ERP_SERVICIOS.cantidad as Cantidad," +
                "dbo.ERP_SERVICIOS.descuento as Descuento," +
                "dbo.ERP_OBRAS.obra_nombre AS Obra," +
                "dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado," +
                DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as Pfac," +
                DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_numeroplazos as Plazos," +
                "dbo.ERP_TIPO_SERVICIOS.nombre as Tipo," +
                "CASE dbo.ERP_TIPO_SERVICIOS.tipo WHEN 1 THEN 'Extintor' WHEN 2 THEN 'BIE' WHEN 3 THEN 'Mantenimiento' WHEN 4 THEN 'Cilindro' Else 'Normal' END as Actividad,"+
                "dbo.erp_servicios.num_serie," +
                "ERP_DELEGACIONES.nombre as Delegacion," +
                "ERP_DELEGACIONES.delegacion as Coddelega,"+
                "(select top 1 CASE WHEN EMAIL IS NULL THEN ' ' ELSE EMAIL END as correo from erp_cliente_emails where Cod_Cliente=" + "ERP_CLIENTE.cliente_codigo and Defecto=1  " + ") as Emailclientedefecto," +
                "erp_cliente.cliente_telefono1 as Telefono1,erp_cliente.cliente_telefono2 as Telefono2," +
                "erp_cliente.cliente_identificacionFiscal as Cif," +
                "erp_dependientes.codigo as Coddepen,"+
                "erp_dependientes.nombre as Depen, " +
                "dbo.ERP_PRODUCTO.producto_precioVenta1SinIva as preciosinivaart, " +
                "dbo.erp_servicios.precio_art_renova as preciorenova, "+
                "ERP_RETENCION.tipo as tiporet,"+
                "ERP_PRODUCTO.producto_porcIvaVenta as productoiva,"+
                "ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod, " +
                "ERP_PRODUCTO.producto_descripcion as Proddes," +
                "dbo.ERP_CLIENTE.cliente_email as Emailcliente,"+
                "dbo.ERP_CLIENTE.cliente_movil as Movil,"+
                "ERP_CLIENTE_EMAILS.Email as Emailservicio," +
                "dbo.ERP_SERVICIOS.fecha_aviso as Fechaaviso," +
                "dbo.ERP_SERVICIOS.propietario_fk,"+
                "Propietario.cliente_codigo as Codpropietario,"+
                "Propietario.cliente_nombre as Nombrepropietario,"+
                "Propietario.cliente_razonSocial as Razonpropietario,"+
                "dbo.ERP_SERVICIOS.descripcion as Referencia,"+
                "dbo.ERP_SERVICIOS.baja as Baja, ref_extintor, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_iban else ba.BANCOCLIENTE_iban end) as bancoclienteiban, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_CODIGO else ba.BANCOCLIENTE_CODIGO end) as bancoclientecodigo, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_oficina else ba.BANCOCLIENTE_oficina end) as bancoclienteoficina, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_dc else ba.BANCOCLIENTE_dc end) as bancoclientedc, " +
                "(case when id_banco is null then bs.BANCOCLIENTE_cuenta else ba.BANCOCLIENTE_cuenta end) as bancoclientecuenta " +
                "From dbo.ERP_SERVICIOS " +
                "Inner Join dbo.ERP_MAESTRO_SERVICIOS on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                "Inner Join dbo.ERP_CLIENTE  on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                "left join ERP_CLIENTE_BANCO bs on bs.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and bs.bancocliente_defecto_sv=1 " +
                "left join ERP_CLIENTE_BANCO ba on ba.BANCOCLIENTE_id=dbo.ERP_SERVICIOS.id_banco " +
                "Left Join dbo.ERP_CLIENTE Propietario on dbo.ERP_SERVICIOS.propietario_fk=Propietario.cliente_id " +
                "Inner Join dbo.ERP_PERIODO on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                "Inner Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                "Left Join dbo.ERP_OBRAS on dbo.ERP_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id "+
                " Left Join dbo.ERP_DELEGACIONES on dbo.ERP_SERVICIOS.delega_fk=dbo.ERP_DELEGACIONES.id"+
                " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente"+
                " Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id"+
                " Inner Join "+ DBHelperBusiness.bd_comun +".dbo.ERP_CONDICION_PLAZO " +
                 " on  " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk " +
                "Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id " +
                "LEFT Join dbo.ERP_PRODUCTO on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                "Inner Join dbo.ERP_RETENCION " +
                " on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK " +
                " where fecha_vencimiento >=@fechaini and fecha_vencimiento <=@fechafin" +
                " and "+
                " CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) >= @codcltini" +
                " and CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) <= @codcltfin" +
                " and CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo as int)  >= @codserini" +
                " and CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo  as int)  <= @codserfin" + wherenumserie + "" +
                " order by CAST(dbo.ERP_CLIENTE.cliente_codigo AS int),dbo.ERP_ESTADO_SERVICIOS.nombre";
            }
                // Both branches end here with the shared parameter set; in the undated case it
                // simply carries no date entries.
                return this.Load(esQueryType.Text, sql, parms);
        }

        /// <summary>
        /// Loads the services of one client code placed at a given site (obra) and site section
        /// (apartado), with the columns needed to edit them. These include the recharge, re-stamp
        /// and revision product codes, installation sheet, manufacturer, capacity, budget link and
        /// the last re-stamp and revision dates. -1 for obra or apartado means "not assigned".
        /// </summary>
        public bool CustomCargarServiciosContratadosClientes(string codclt, int obra, int apartado)
        {
                // Holds the site condition; it is joined to the section condition with " and " in
                // the final where clause.
                string wobraapartado;
                // Holds the section condition; no other condition follows it in the where clause.
                string wobraapartado1;

                // obra -1 selects services with no site and also no delegation, so services tied
                // to a delegation are left to the two-argument overload.
                if (obra == -1)
                {
                    // With obra -1 and apartado -1 the where clause keeps the client's services
                    // that have no site, delegation or section.
                    wobraapartado = " obra_fk is null and delega_fk is null ";
                }
                else
                {
                    // Writes the int into the SQL text; no parameter is involved.
                    wobraapartado = " obra_fk = " + Convert.ToString(obra) + " ";
                }
                // Example: obra 5 and apartado -1 give " obra_fk = 5  and  fase_fk is null ",
                // meaning services at site 5 without a section.
                if (apartado == -1)
                {
                    // Section -1 means "no section". Passing a real section with obra -1 asks for
                    // a section on a service that has no site.
                    wobraapartado1 = " fase_fk is null ";
                }
                else
                {
                    // Example: obra 5 and apartado 2 give " obra_fk = 5  and  fase_fk = 2 ".
                    wobraapartado1 = " fase_fk = " + Convert.ToString(apartado) + " ";
                }
            

            // a1, a2 and a3 are three aliases of ERP_PRODUCTO for the master service's recharge,
            // re-stamp and revision products. Their LEFT joins keep masters that lack any of them.
            // Pfac reads the shared-database payment term joined on forma_pago_fac_fk; this is an
            // inner join, so services without that term are dropped. The client code is bound as
            // @codclt, while the site and section fragments are plain text appended after it.
            string sql = "select " +
                                    "dbo.ERP_SERVICIOS.id as Id," +
                                    "dbo.ERP_SERVICIOS.servicio_fk,"+
                                    "dbo.ERP_SERVICIOS.forma_pago_fac_fk, " +
                                    "dbo.ERP_SERVICIOS.cliente_fk,"+
                                    "dbo.ERP_SERVICIOS.delega_fk, " +
                                    "dbo.ERP_SERVICIOS.avisar_renovacion, " +
                                    "dbo.ERP_SERVICIOS.fecha_contrato,"+
                                    "dbo.ERP_SERVICIOS.fecha_alta,"+
                                    "dbo.ERP_SERVICIOS.Hoja_instalacion_fk, " +
                                    "dbo.ERP_SERVICIOS.fecha_vencimiento, " +
                                    "dbo.ERP_SERVICIOS.periodo_fk,"+
                                    "dbo.ERP_SERVICIOS.estado_servicios_fk," +
                                    "dbo.ERP_SERVICIOS.observaciones," +
                                    "dbo.ERP_SERVICIOS.forma_pago_fk,"+
                                    "dbo.ERP_SERVICIOS.precio_fac," +
                                    "dbo.ERP_SERVICIOS.contacto,"+
                                    "dbo.ERP_SERVICIOS.serie_fk,"+
                                    "dbo.ERP_SERVICIOS.dependiente_fk,"+
                                    "dbo.ERP_SERVICIOS.email_fk," +
                                    "dbo.ERP_SERVICIOS.distribuidor_fk,"+

                                    "CAST( dbo.ERP_MAESTRO_SERVICIOS.codigo as int) as CodServicio, " +
                                    "dbo.ERP_MAESTRO_SERVICIOS.descripcion as Descripcion," +
                                    "dbo.ERP_PRODUCTO.producto_codigo as CodArt, " +
                                    "dbo.ERP_CLIENTE.cliente_codigo as CodClt ,"+
                                    "dbo.ERP_SERVICIOS.precio as Precio,"+
                                    "ERP_SERVICIOS.cantidad as Cantidad,"+
                                    "dbo.ERP_SERVICIOS.descuento as Descuento, "+
                                    "dbo.ERP_ESTADO_SERVICIOS.nombre as Estado," +
                                    "a1.producto_codigo as Codartrecarga," +
                                    "a2.producto_codigo as Codartretimbrado," +
                                    "a3.producto_codigo as Codartrevision," +
                                    "dbo.erp_servicios.num_serie,"+
                                    "dbo.erp_servicios.fecha_fabricacion,"+
                                    "dbo.erp_servicios.fabricante_fk,"+
                                    "dbo.erp_servicios.precio_art_renova,"+
                                    "dbo.erp_servicios.baja,"+
                                    "dbo.erp_servicios.fase_fk," +
                                    "dbo.erp_servicios.obra_fk,"+
                                    "dbo.erp_servicios.capacidad,"+

                                    DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as Pfac," +

                                    "dbo.ERP_SERVICIOS.agente,"+
                                    "dbo.ERP_SERVICIOS.eficacia,"+
                                    "dbo.ERP_SERVICIOS.fecha_aviso," +
                                    "dbo.ERP_SERVICIOS.propietario_fk," +
                                    "dbo.ERP_TIPO_SERVICIOS.nombre as Tiposervicio," +
                                    "dbo.ERP_SERVICIOS.id_recordatorio,"+
                                    "dbo.ERP_SERVICIOS.fecha_ultimo_retimbrado,"+
                                    "dbo.ERP_SERVICIOS.fecha_ultima_revision,ref_extintor," + "presupuesto_contrato_fk " +
                                    "From dbo.ERP_SERVICIOS " +
                                    "Inner Join dbo.ERP_MAESTRO_SERVICIOS on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                                    "Inner Join dbo.ERP_CLIENTE on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                                    "Left Join dbo.ERP_PRODUCTO on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                                    "Left Join dbo.ERP_PRODUCTO as a1 on dbo.ERP_MAESTRO_SERVICIOS.producto_recarga_fk=a1.producto_id " +
                                    "Left Join dbo.ERP_PRODUCTO as a2 on dbo.ERP_MAESTRO_SERVICIOS.producto_retimbrado_fk=a2.producto_id " +
                                    "Left Join dbo.ERP_PRODUCTO as a3 on dbo.ERP_MAESTRO_SERVICIOS.producto_revision_fk=a3.producto_id " +
                                    "Inner Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id "+
                                    "Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id " +
                                    "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO " +
                                    " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk " +


                                    "Where  dbo.ERP_CLIENTE.cliente_codigo=@codclt and " + wobraapartado + " and " + wobraapartado1;

            // Only @codclt is parameterised; the site and section ids are already part of the
            // text.
            esParameters parms = new esParameters();
            // A null code becomes an empty string, which then matches only clients whose code is
            // empty.
            parms.Add("codclt", codclt ?? "");

            // Fills the collection with the rows built above, each carrying the aliased columns
            // such as CodServicio, Codartrecarga and Pfac.
            return this.Load(esQueryType.Text, sql, parms);
        }

         /// <summary>
         /// Overload that selects a client's services by delegation instead of by site. -1 means
         /// services attached to nothing, with no delegation, site or section. A real id tests only
         /// delega_fk, so all services of that delegation are returned whatever their site or
         /// section.
         /// </summary>
         public bool CustomCargarServiciosContratadosClientes(string codclt, int delega)
        {
               // The only variable condition here; it follows the client-code test in the where
               // clause.
               string wobraapartado;
                // Example: delega 3 gives " delega_fk = 3 "; delega -1 gives the three IS NULL
                // tests.
                if (delega == -1)
                {
                    // This branch keeps the services that sit at client level, with none of the
                    // three links set.
                    wobraapartado = "delega_fk is null and obra_fk is null and fase_fk is null ";
                }
                else
                {
                    // The int is written into the text directly, as in the site overload.
                    wobraapartado = " delega_fk = " + Convert.ToString(delega) + " ";
                }


            // Same column list and joins as the site and section overload, so both fill the
            // collection with rows of the same shape and callers can handle them alike.
            string sql = "select " +
                                    "dbo.ERP_SERVICIOS.id as Id," +
                                    "dbo.ERP_SERVICIOS.servicio_fk,"+
                                    "dbo.ERP_SERVICIOS.forma_pago_fac_fk, " +
                                    "dbo.ERP_SERVICIOS.cliente_fk,"+
                                    "dbo.ERP_SERVICIOS.delega_fk, " +
                                    "dbo.ERP_SERVICIOS.avisar_renovacion, " +
                                    "dbo.ERP_SERVICIOS.fecha_contrato,"+
                                    "dbo.ERP_SERVICIOS.fecha_alta,"+
                                    "dbo.ERP_SERVICIOS.Hoja_instalacion_fk, " +
                                    "dbo.ERP_SERVICIOS.fecha_vencimiento, " +
                                    "dbo.ERP_SERVICIOS.periodo_fk,"+
                                    "dbo.ERP_SERVICIOS.estado_servicios_fk," +
                                    "dbo.ERP_SERVICIOS.observaciones," +
                                    "dbo.ERP_SERVICIOS.forma_pago_fk,"+
                                    "dbo.ERP_SERVICIOS.precio_fac," +
                                    "dbo.ERP_SERVICIOS.contacto,"+
                                    "dbo.ERP_SERVICIOS.serie_fk,"+
                                    "dbo.ERP_SERVICIOS.dependiente_fk,"+
                                    "dbo.ERP_SERVICIOS.email_fk," +
                                    "dbo.ERP_SERVICIOS.distribuidor_fk,"+

                                    "CAST( dbo.ERP_MAESTRO_SERVICIOS.codigo as int) as CodServicio, " +
                                    "dbo.ERP_MAESTRO_SERVICIOS.descripcion as Descripcion," +
                                    "dbo.ERP_PRODUCTO.producto_codigo as CodArt, " +
                                    "dbo.ERP_CLIENTE.cliente_codigo as CodClt ,"+
                                    "dbo.ERP_SERVICIOS.precio as Precio,"+
                                    "ERP_SERVICIOS.cantidad as Cantidad,"+
                                    "dbo.ERP_SERVICIOS.descuento as Descuento, "+
                                    "dbo.ERP_ESTADO_SERVICIOS.nombre as Estado," +
                                    "a1.producto_codigo as Codartrecarga," +
                                    "a2.producto_codigo as Codartretimbrado," +
                                    "a3.producto_codigo as Codartrevision," +
                                    "dbo.erp_servicios.num_serie,"+
                                    "dbo.erp_servicios.fecha_fabricacion,"+
                                    "dbo.erp_servicios.fabricante_fk,"+
                                    "dbo.erp_servicios.precio_art_renova,"+
                                    "dbo.erp_servicios.baja,"+
                                    "dbo.erp_servicios.fase_fk," +
                                    "dbo.erp_servicios.obra_fk,"+
                                    "dbo.erp_servicios.capacidad," +
                                    
                                    DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as Pfac," +

                                    "dbo.ERP_SERVICIOS.agente,"+
                                    "dbo.ERP_SERVICIOS.eficacia,"+
                                    "dbo.ERP_SERVICIOS.fecha_aviso," +
                                    "dbo.ERP_SERVICIOS.propietario_fk," +
                                    "dbo.ERP_TIPO_SERVICIOS.nombre as Tiposervicio," +
                                    "dbo.ERP_SERVICIOS.id_recordatorio,"+
                                    "dbo.ERP_SERVICIOS.fecha_ultimo_retimbrado,"+
                                    "dbo.ERP_SERVICIOS.fecha_ultima_revision,ref_extintor," + "presupuesto_contrato_fk " +
                                    "From dbo.ERP_SERVICIOS " +
                                    "Inner Join dbo.ERP_MAESTRO_SERVICIOS on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                                    "Inner Join dbo.ERP_CLIENTE on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                                    "Left Join dbo.ERP_PRODUCTO on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                                    "Left Join dbo.ERP_PRODUCTO as a1 on dbo.ERP_MAESTRO_SERVICIOS.producto_recarga_fk=a1.producto_id " +
                                    "Left Join dbo.ERP_PRODUCTO as a2 on dbo.ERP_MAESTRO_SERVICIOS.producto_retimbrado_fk=a2.producto_id " +
                                    "Left Join dbo.ERP_PRODUCTO as a3 on dbo.ERP_MAESTRO_SERVICIOS.producto_revision_fk=a3.producto_id " +
                                    "Inner Join dbo.ERP_ESTADO_SERVICIOS on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id "+
                                    "Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id " +
                                    "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO " +
                                     " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk " +


                                    "Where  dbo.ERP_CLIENTE.cliente_codigo=@codclt and " + wobraapartado;

            // Only the client code needs a parameter; the delegation condition is already text.
            esParameters parms = new esParameters();
            // A null code becomes an empty string, which matches only clients whose code is empty.
            parms.Add("codclt", codclt ?? "");

            // Fills the collection with the rows built above.
            return this.Load(esQueryType.Text, sql, parms);
        }

         #region SERVIcios certificados e informes

         /// <summary>
         /// Loads rows for the invoice-style report over the listed service ids. An inner derived
         /// table named vista returns one row per service with client, address, product, delegation
         /// and bank data, plus tax bases computed over the whole batch. The outer select derives
         /// gross, VAT, total and amount-to-collect columns from those bases.
         /// EmpresaSujetaRetencion decides whether withholding can be deducted in totalcobrar.
         /// </summary>
         public bool CustomCargarServiciosGeneradorInformes(List<int> ids, bool EmpresaSujetaRetencion)
         {
             // wid is a full " where ..." clause, used by the main query and by the withholding
             // subquery.
             string wid;
             // wid2 is the same OR list without "where", placed inside "and ( ... )" in the four
             // tax-base subqueries.
             string wid2 = " ";

             // Precondition: ids holds at least one id. With an empty list the else branch skips
             // the loop and then reads ids[0], which throws ArgumentOutOfRangeException.
             if (ids.Count == 1)
             {
                 // One id: " where dbo.ERP_SERVICIOS.id = 42 " for an id of 42.
                 wid = " where dbo.ERP_SERVICIOS.id = " + ids[0].ToString() + " ";
                 // Same single test without the where keyword, ready to sit inside parentheses.
                 wid2 = " dbo.ERP_SERVICIOS.id = " + ids[0].ToString() + " ";
             }
             else
             {
                 // Example: ids [3, 7, 9]. The loop runs for i 0 and 1 and appends "id = 3 or "
                 // and "id = 7 or ". After the loop i is 2, and the last id closes the list,
                 // giving " where ...id = 3 or ...id = 7 or ...id = 9 ".
                 wid = " where ";
                 // Declared outside the for statement so that its value after the loop, Count - 1,
                 // indexes the last id.
                 int i = 0;
                // Stops one short of the end so that each appended test ends with " or " and the
                // last one is added without it.
                for (; i < ids.Count - 1; i++)
                 {
                     // Ids are ints, so the appended text is only a number and the fixed column
                     // name.
                     wid = wid + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " or ";
                     // Builds the same list in step with wid, so both filters select the same
                     // services.
                     wid2 = wid2 + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " or ";
                 }
                 // Closes the OR list with the last id and no trailing "or".
                 wid = wid + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " ";
                 // Same closing step for the list without the where keyword.
                 wid2 = wid2 + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " ";
             }


             #region codigo procedimiento
             // The query is assembled in three parts: the outer select chosen by the flag, the
             // derived table vista with the id filter, and then "order by sercltfk" so that rows
             // group by client. ERP_CONDICION_PLAZO is joined twice: on forma_pago_fk for
             // NombreFormaPago and recibos, and as pago2 on forma_pago_fac_fk for Pfac.
             string sqlprocedimiento = "";
             // bruto sums the four bases. cuotaiva21, cuotaiva10 and cuotaiva4 apply 0.21, 0.10
             // and 0.04. total and importe are the same value: bruto plus the three VAT amounts.
             // Example: base21 100, base10 50, base4 0, baseexenta 20 give bruto 170, VAT 21 and
             // 5, and total 196. In this branch totalcobrar subtracts CUOTARET only for rows where
             // cliente_sujetoretencion=1; in the else branch it always equals total.
             if (EmpresaSujetaRetencion)
                 sqlprocedimiento = "select *,(baseexenta+base21+base4+base10) as bruto,(base21*0.21) as cuotaiva21,(base10*0.10) as cuotaiva10,(base4*0.04) as cuotaiva4,(baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) as total,(baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) as importe, case when cliente_sujetoretencion=1 then ((baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04))-CUOTARET) else (baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) end as totalcobrar  from ";
             else
                 sqlprocedimiento = "select *,(baseexenta+base21+base4+base10) as bruto,(base21*0.21) as cuotaiva21,(base10*0.10) as cuotaiva10,(base4*0.04) as cuotaiva4,(baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) as total,(baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) as importe, (baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04))  as totalcobrar  from ";

             // Each base subquery sums over every service in the id list, not just the current
             // row, so all rows carry the same batch totals. A line amount is the product's price
             // without VAT when precio_art_renova = 1 and otherwise the service's precio, less
             // descuento percent, times cantidad: precio 80, descuento 10, cantidad 2 give 144.
             // Services with no product have a NULL rate, so they fall into none of the 21, 10, 4
             // or 0 bases. ISNULL turns an empty sum into 0. CUOTARET applies the
             // ERP_RETENCION.tipo percentage to the same net amounts.
             sqlprocedimiento = sqlprocedimiento + 
             " (select dbo.ERP_SERVICIOS.id as IdSer," +
             "dbo.ERP_SERVICIOS.fecha_alta as Falta," +
             "dbo.ERP_SERVICIOS.servicio_fk," +
             "dbo.erp_servicios.precio_art_renova, " +
             "dbo.ERP_SERVICIOS.cliente_fk as sercltfk," +
             "DBO.ERP_RETENCION.TIPO AS TipoRetencion, "+
             "dbo.ERP_SERVICIOS.avisar_renovacion, " +
             "dbo.ERP_SERVICIOS.fecha_contrato, " +
             "dbo.ERP_SERVICIOS.fecha_vencimiento," +
             "ERP_CLIENTE.*," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_PROVINCIA.*," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_PAIS.*," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_LOCALIDAD.*,  " +

             "dbo.ERP_SERVICIOS.periodo_fk," +
             "dbo.ERP_SERVICIOS.estado_servicios_fk," +
             "dbo.ERP_SERVICIOS.observaciones," +
             "dbo.ERP_SERVICIOS.forma_pago_fk," +
             "dbo.ERP_SERVICIOS.precio_fac," +
             "dbo.ERP_SERVICIOS.contacto," +
             "dbo.ERP_SERVICIOS.serie_fk," +
             "dbo.ERP_SERVICIOS.dependiente_fk," +
             "dbo.ERP_SERVICIOS.email_fk," +
             "dbo.ERP_SERVICIOS.distribuidor_fk," +

             "CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo as int)   as CodServicio, " +
             "dbo.ERP_MAESTRO_SERVICIOS.descripcion as DesServicio," +
             "dbo.ERP_SERVICIOS.descripcion as RefContrato, " +
             "CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as CodClt ," +
             "dbo.ERP_CLIENTE.cliente_nombre as NombreClt," +
             "dbo.ERP_CLIENTE.cliente_razonSocial as Razon," +

             "dbo.ERP_SERVICIOS.fecha_contrato as FechaContrato," +
             "dbo.ERP_SERVICIOS.fecha_vencimiento as FechaVencimiento ," +
             "dbo.ERP_PERIODO.periodo as Periodo," +
             "dbo.ERP_ESTADO_SERVICIOS.nombre as Estado," +
             "dbo.ERP_SERVICIOS.precio as Precio," +
             "dbo.ERP_SERVICIOS.cantidad as Cantidad," +
             "dbo.ERP_SERVICIOS.descuento as Descuento ," +
             "dbo.ERP_PRODUCTO.producto_precioVenta1SinIva as precioSinIvaArt," +
             "producto_precioVenta1 as PrecioVentaArt, " +
             "producto_descripcion as DescripcionArt," +
             "producto_porcIvaVenta as ivaArt," +

             DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as NombreFormaPago," +
             "pago2.CONDICION_NOMBRE as Pfac,"+
             "dbo.erp_servicios.num_serie,"+ 
             "dbo.erp_servicios.fecha_fabricacion,"+
             "dbo.erp_servicios.capacidad," +
             DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_necesitabanco as recibos," +
             "((dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad) as importe_linea_SinIva," +
             "ERP_DELEGACIONES.*, " +
             "(select top 1 CASE WHEN EMAIL IS NULL THEN ' ' ELSE EMAIL END as correo from erp_cliente_emails where Cod_Cliente=" + "ERP_CLIENTE.cliente_codigo and Defecto=1  "+") as EMAIL_CLIENTE_Defecto," +
             "erp_dependientes.codigo as Coddepen," +
             "erp_dependientes.nombre as Depen," +
             "ERP_PRODUCTO.producto_porcIvaVenta as productoiva," +
             "ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod," +
             "ERP_PRODUCTO.producto_descripcion," +
             "ERP_CLIENTE_EMAILS.Email as Emailservicio,"+
             "ERP_TIPO_SERVICIOS.TIPO AS TipoClase, " +

             
                 "ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad "+
                 "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio)*(descuento/100))*cantidad END)"+
                 " as base21" +

                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
                 " where producto_porcIvaVenta=21 and (" + wid2 + ")),0)as base21," +

           

             "ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad "+
                 "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio)*(descuento/100))*cantidad END) "+
                 "as base10" +

                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
                 " where producto_porcIvaVenta=10 and (" + wid2 + ")),0)as base10," +
             " ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad "+
                 "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio)*(descuento/100))*cantidad END) "+
                 "as base4" +
                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
                 " where producto_porcIvaVenta=4 and (" + wid2 + ")) ,0)as base4," +
             "ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad "+
                 "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio)*(descuento/100))*cantidad END) as baseexenta" +
                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk" +
                 " where producto_porcIvaVenta=0 and (" + wid2 + ")) ,0)as baseexenta, ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva*(DESCUENTO/100)))*(ERP_RETENCION.tipo/100)*cantidad "+
                "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio*(DESCUENTO/100)))*(ERP_RETENCION.tipo/100)*cantidad END) as base21" +
                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
                 "Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id " +
                 "Inner Join dbo.ERP_RETENCION " +
                 " on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK " +wid+" ),0)as CUOTARET," +
             " (select ERP_CLIENTE_BANCO.BANCOCLIENTE_iban from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_iban, " +
             "(select ERP_CLIENTE_BANCO.BANCOCLIENTE_CODIGO from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_codigo, " +
             "(select ERP_CLIENTE_BANCO.BANCOCLIENTE_oficina from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_oficina, " +
             "(select ERP_CLIENTE_BANCO.BANCOCLIENTE_dc from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_DC, " +
             "(select ERP_CLIENTE_BANCO.BANCOCLIENTE_cuenta from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_cuenta " +
             "From dbo.ERP_SERVICIOS" +

             " Inner Join dbo.ERP_MAESTRO_SERVICIOS " +
             "on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
             "Inner Join dbo.ERP_CLIENTE " +
             "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
              "Inner Join dbo.ERP_PERIODO " +
             "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
             "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
             "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
             "LEFT Join dbo.ERP_PRODUCTO " +
             "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
             "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
             " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk "+
             " Inner Join "+DBHelperBusiness.bd_comun+".dbo.ERP_CONDICION_PLAZO pago2 on pago2.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk " +
             " Left Join dbo.ERP_DELEGACIONES on dbo.ERP_SERVICIOS.delega_fk=dbo.ERP_DELEGACIONES.id" +
             " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente"+
             " Inner Join dbo.ERP_RETENCION " +
             " on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK " +

                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA " +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD" +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                " Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id"+
                " Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id " +
                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS" +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact "+wid +" ) as vista "+
                " order by sercltfk";

             #endregion

             // No esParameters are passed because the ids are the only inputs and are already in
             // the text. The five bank columns are scalar subqueries on the client's default
             // account, so a client with more than one default account makes SQL Server raise an
             // error, and a client with none gets NULL.
             return this.Load(esQueryType.Text, sqlprocedimiento);
         }

         //informe certificados

         public bool CustomCargarServiciosGeneradorInformesCertificados(List<int> ids, bool EmpresaSujetaRetencion,string fecha)
         {
             // Certificate variant of the report loader. It uses the same id filter, tax bases and
             // totals, and adds FechaCertificado from @fecha, all site and section columns, the
             // site's province and locality, the manufacturer description from ERP_AUX2, capacity
             // as Carga and the last re-stamp date. ids must hold at least one id, for the same
             // reason as in the plain report loader.
             string wid;
             string wid2 = " ";

             // Builds wid and wid2 exactly as in the plain report loader; for ids [3, 7, 9] both
             // hold the three OR-joined tests.
             if (ids.Count == 1)
             {
                 wid = " where dbo.ERP_SERVICIOS.id = " + ids[0].ToString() + " ";
                 wid2 = " dbo.ERP_SERVICIOS.id = " + ids[0].ToString() + " ";
             }
             else
             {
                 // Several ids: the OR list is built in a loop, with the last id added after it.
                 wid = " where ";
                 int i = 0;
                 // Appends every id but the last, each followed by " or ".
                 for (; i < ids.Count - 1; i++)
                 {
                     wid = wid + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " or ";
                     wid2 = wid2 + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " or ";
                 }
                 // i now indexes the last id, which closes both lists.
                 wid = wid + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " ";
                 wid2 = wid2 + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " ";
             }


             #region codigo procedimiento
             // The outer select chosen below ends with "from " so that the derived table can be
             // appended next.
             string sqlprocedimiento = "";
             // Same totals as the plain report, plus FechaCertificado, which converts @fecha with
             // style 103 (day/month/year text). The caller must therefore pass the date in that
             // form for the conversion to succeed.
             if (EmpresaSujetaRetencion)
                 sqlprocedimiento = "select *,(baseexenta+base21+base4+base10) as bruto,(base21*0.21) as cuotaiva21,(base10*0.10) as cuotaiva10,(base4*0.04) as cuotaiva4,(baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) as total,(baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) as importe, case when cliente_sujetoretencion=1 then ((baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04))-CUOTARET) else (baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) end as totalcobrar,CONVERT(DateTIme,@fecha, 103) as FechaCertificado  from ";
             else
                 sqlprocedimiento = "select *,(baseexenta+base21+base4+base10) as bruto,(base21*0.21) as cuotaiva21,(base10*0.10) as cuotaiva10,(base4*0.04) as cuotaiva4,(baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) as total,(baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04)) as importe, (baseexenta+base21+base4+base10+(base21*0.21)+(base10*0.10)+(base4*0.04))  as totalcobrar,CONVERT(DateTIme,@fecha, 103)  as FechaCertificado  from ";

             // The site location uses the aliases ProvinciaObra and LocalidadObra, so these joins
             // stay apart from the ERP_PROVINCIA and ERP_LOCALIDAD joins used for the client's
             // billing address. Cantidadser repeats cantidad under a separate name for the
             // certificate layout. The tax-base subqueries are identical to those of the plain
             // report, so both reports give the same totals for the same ids.
             sqlprocedimiento = sqlprocedimiento +
             " (select dbo.ERP_SERVICIOS.id as IdSer," +
             "dbo.ERP_SERVICIOS.servicio_fk," +
             "dbo.erp_servicios.precio_art_renova," +
             "dbo.ERP_SERVICIOS.cliente_fk as sercltfk," +
             "DBO.ERP_RETENCION.TIPO AS TipoRetencion, " +
             "dbo.ERP_SERVICIOS.avisar_renovacion, " +
             "dbo.ERP_SERVICIOS.fecha_contrato, " +
             "dbo.ERP_SERVICIOS.fecha_vencimiento," +
             "ERP_CLIENTE.*," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_PROVINCIA.*," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_PAIS.*," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_LOCALIDAD.*,  " +

             "dbo.ERP_SERVICIOS.periodo_fk," +
             "dbo.ERP_SERVICIOS.estado_servicios_fk," +
             "dbo.ERP_SERVICIOS.observaciones," +
             "dbo.ERP_SERVICIOS.forma_pago_fk," +
             "dbo.ERP_SERVICIOS.precio_fac," +
             "dbo.ERP_SERVICIOS.contacto," +
             "dbo.ERP_SERVICIOS.cantidad as Cantidadser," +
             "dbo.ERP_SERVICIOS.serie_fk," +
             "dbo.ERP_SERVICIOS.dependiente_fk," +
             "dbo.ERP_SERVICIOS.email_fk," +
             "dbo.ERP_SERVICIOS.distribuidor_fk," +

             "CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo as int)   as CodServicio, " +
             "dbo.ERP_MAESTRO_SERVICIOS.descripcion as DesServicio," +
             "dbo.ERP_SERVICIOS.descripcion as RefContrato, " +
             "CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as CodClt ," +
             "dbo.ERP_CLIENTE.cliente_nombre as NombreClt," +
             "dbo.ERP_CLIENTE.cliente_razonSocial as Razon," +

             "dbo.ERP_SERVICIOS.fecha_contrato as FechaContrato," +
             "dbo.ERP_SERVICIOS.fecha_vencimiento as FechaVencimiento ," +
             "dbo.ERP_PERIODO.periodo as Periodo," +
             "dbo.ERP_ESTADO_SERVICIOS.nombre as Estado," +
             "dbo.ERP_SERVICIOS.precio as Precio," +
             "dbo.ERP_SERVICIOS.cantidad as Cantidad," +
             "dbo.ERP_SERVICIOS.descuento as Descuento ," +
             "dbo.ERP_PRODUCTO.producto_precioVenta1SinIva as precioSinIvaArt," +
             "producto_precioVenta1 as PrecioVentaArt, " +
             "producto_descripcion as DescripcionArt," +
             "producto_porcIvaVenta as ivaArt," +

             DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.CONDICION_NOMBRE as NombreFormaPago," +
             "pago2.CONDICION_NOMBRE as Pfac," +

             "dbo.erp_servicios.num_serie," +
             "dbo.erp_servicios.fecha_fabricacion," +
             "dbo.erp_servicios.capacidad," +

             DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_necesitabanco as recibos," +
             
             "((dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad) as importe_linea_SinIva," +
             "ERP_DELEGACIONES.*, " +
             "(select top 1 CASE WHEN EMAIL IS NULL THEN ' ' ELSE EMAIL END as correo from erp_cliente_emails where Cod_Cliente=" + "ERP_CLIENTE.cliente_codigo and Defecto=1  " + ") as EMAIL_CLIENTE_Defecto," +
             "erp_dependientes.codigo as Coddepen," +
             "erp_dependientes.nombre as Depen," +
             "ERP_PRODUCTO.producto_porcIvaVenta as productoiva," +
             "ERP_PRODUCTO.PRODUCTO_CODIGO AS Codprod," +
             "ERP_PRODUCTO.producto_descripcion," +
             "ERP_CLIENTE_EMAILS.Email as Emailservicio," +
             "LocalidadObra.localidad_nombre as localidadObra," +
             "ProvinciaObra.provincia_nombre as ProvinciaObra,erp_aux2.descripcion as NomFabricante,dbo.ERP_SERVICIOS.capacidad as Carga,"+

	            "dbo.ERP_SERVICIOS.fecha_ultimo_retimbrado AS Fechaultretim,dbo.ERP_SERVICIOS.fecha_fabricacion AS Fechafabrica," +
                "dbo.ERP_OBRAS_FASE.*,erp_obras.* ," +

             "ERP_TIPO_SERVICIOS.TIPO AS TipoClase, " +


                 "ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad " +
                 "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio)*(descuento/100))*cantidad END)" +
                 " as base21" +

                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
                 " where producto_porcIvaVenta=21 and (" + wid2 + ")),0)as base21," +



             "ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad " +
                 "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio)*(descuento/100))*cantidad END) " +
                 "as base10" +

                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
                 " where producto_porcIvaVenta=10 and (" + wid2 + ")),0)as base10," +
             " ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad " +
                 "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio)*(descuento/100))*cantidad END) " +
                 "as base4" +
                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
                 " where producto_porcIvaVenta=4 and (" + wid2 + ")) ,0)as base4," +
             "ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva)*(descuento/100))*cantidad " +
                 "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio)*(descuento/100))*cantidad END) as baseexenta" +
                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk" +
                 " where producto_porcIvaVenta=0 and (" + wid2 + ")) ,0)as baseexenta, ISNULL((select sum(CASE WHEN dbo.erp_servicios.precio_art_renova = 1 THEN (dbo.ERP_PRODUCTO.producto_precioVenta1SinIva-(dbo.ERP_PRODUCTO.producto_precioVenta1SinIva*(DESCUENTO/100)))*(ERP_RETENCION.tipo/100)*cantidad " +
                "ELSE (dbo.ERP_SERVICIOS.precio-(dbo.ERP_SERVICIOS.precio*(DESCUENTO/100)))*(ERP_RETENCION.tipo/100)*cantidad END) as base21" +
                 " From dbo.ERP_SERVICIOS " +
                 "Inner Join dbo.ERP_MAESTRO_SERVICIOS" +
                 " on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
                 "Inner Join dbo.ERP_CLIENTE " +
                 "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
                 "Inner Join dbo.ERP_PERIODO " +
                 "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
                 "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
                 "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
                 "LEFT Join dbo.ERP_PRODUCTO " +
                 "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
                 "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
                 " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
                 "Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id " +
                 "Inner Join dbo.ERP_RETENCION " +
                 " on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK " + wid + " ),0)as CUOTARET," +
             " (select ERP_CLIENTE_BANCO.BANCOCLIENTE_iban from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_iban, " +
             "(select ERP_CLIENTE_BANCO.BANCOCLIENTE_CODIGO from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_codigo, " +
             "(select ERP_CLIENTE_BANCO.BANCOCLIENTE_oficina from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_oficina, " +
             "(select ERP_CLIENTE_BANCO.BANCOCLIENTE_dc from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_DC, " +
             "(select ERP_CLIENTE_BANCO.BANCOCLIENTE_cuenta from ERP_CLIENTE_BANCO WHERE ERP_CLIENTE_BANCO.BANCOCLIENTE_CLIENTE_FK=dbo.ERP_SERVICIOS.cliente_fk and ERP_CLIENTE_BANCO.bancocliente_defecto_sv=1 )as banco_cliente_cuenta " +
             "From dbo.ERP_SERVICIOS" +
             " Inner Join dbo.ERP_MAESTRO_SERVICIOS " +
             "on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
             "Inner Join dbo.ERP_CLIENTE " +
             "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
 
              "Inner Join dbo.ERP_PERIODO " +
             "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
             "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
             "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
             "LEFT Join dbo.ERP_PRODUCTO " +
             "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
             "Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO" +
             " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fk " +
             " Inner Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO pago2 on pago2.condicion_id=dbo.ERP_SERVICIOS.forma_pago_fac_fk " +
             " Left Join dbo.ERP_DELEGACIONES on dbo.ERP_SERVICIOS.delega_fk=dbo.ERP_DELEGACIONES.id" +
             " Left Join dbo.ERP_DEPENDIENTES on dbo.ERP_SERVICIOS.dependiente_fk=dbo.ERP_DEPENDIENTES.Id_Dependiente" +
             " Inner Join dbo.ERP_RETENCION " +
             " on dbo.ERP_RETENCION.id=dbo.ERP_MAESTRO_SERVICIOS.RETENCION_FK " +
      

                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA " +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD" +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                " Left Join dbo.ERP_CLIENTE_EMAILS on dbo.ERP_SERVICIOS.email_fk=dbo.ERP_CLIENTE_EMAILS.Id " +
                " Left Join dbo.ERP_AUX2 on dbo.ERP_SERVICIOS.fabricante_fk=ERP_AUX2.id " +
                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS" +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +

                "  Left Join dbo.ERP_OBRAS on dbo.ERP_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                 " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id " +

                  "  Left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA AS ProvinciaObra " +
                "  on ProvinciaObra.provincia_codigo=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                "  Left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LocalidadObra" +
                "  on LocalidadObra.localidad_codigo=dbo.ERP_OBRAS.obra_clilocalidadEnv" +

                " Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id " + 
                wid + " ) as vista " +
                " order by sercltfk";

             #endregion

             // @fecha is the only bound value; the ids and the shared database name are part of
             // the text.
             esParameters parms = new esParameters();
             // A null date is bound as an empty string, which then reaches CONVERT with style 103.
             parms.Add("fecha", fecha ?? "");

             // Loads the certificate rows, ordered by client through sercltfk.
             return this.Load(esQueryType.Text, sqlprocedimiento, parms);
         }
        
         //Informe contrato integrall

         public bool CustomCargarServiciosGeneradorInformesContratoIntegral(List<int> ids,string fecha)
         {
             // Loads the integral-contract report for the listed ids. The inner query groups
             // services by client, master service, site, section and type, and sums Cantidad as
             // unidades. The outer select adds FechaCertificado, the client representative, and
             // the site description and contract price looked up by site code. ids must hold at
             // least one id.
             string wid;
             string wid2 = " ";

             // Builds the id filter the same way as the other report loaders; wid is placed before
             // the group by clause below.
             if (ids.Count == 1)
             {
                 wid = " where dbo.ERP_SERVICIOS.id = " + ids[0].ToString() + " ";
                 wid2 = " dbo.ERP_SERVICIOS.id = " + ids[0].ToString() + " ";
             }
             else
             {
                 // Several ids: the OR list is built in a loop, with the last id added after it.
                 wid = " where ";
                 int i = 0;
                 // Appends every id but the last, each followed by " or ".
                 for (; i < ids.Count - 1; i++)
                 {
                     wid = wid + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " or ";
                     wid2 = wid2 + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " or ";
                 }
                 // Closes the list with the last id, with no trailing "or".
                 wid = wid + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " ";
                 wid2 = wid2 + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " ";
             }

             #region codigo procedimiento
             // The outer select below reads columns of vista by name, so every column it uses must
             // be kept in the inner select list.
             string sqlprocedimiento = "";
             // Correlated subqueries look up the site row through vista.obra_codigo, so groups
             // without a site get NULL in these columns. Preciocontratotexto converts the price to
             // money and formats it with style 1, which adds thousands separators and two
             // decimals: 12345.6 becomes "12,345.60". The representative is looked up again
             // through the client code.
             sqlprocedimiento = "select *,CONVERT(DateTIme,@fecha, 103)  as FechaCertificado,(SELECT cliente_respresentante from erp_cliente where erp_cliente.cliente_codigo = vista.cliente_codigo)"+
                 "as cliente_respresentante,(select obra_descripcion from erp_obras where erp_obras.obra_codigo=vista.obra_codigo) as obra_descripcion, (select obra_precio_contrato  from erp_obras where erp_obras.obra_codigo=vista.obra_codigo) as Preciocontrato,"+
                 "(select convert(varchar, convert(money,obra_precio_contrato ), 1)  as precio  from erp_obras where erp_obras.obra_codigo=vista.obra_codigo) as Preciocontratotexto   from  ";

             // Each non-aggregated column of this select must also appear in the group by below;
             // adding a column here without adding it there makes SQL Server reject the query.
             // Example: three services of one master service in the same site section, with
             // quantities 1, 2 and 4, collapse into one row with unidades 7. The type join here is
             // a LEFT join, unlike in the report loaders.
             sqlprocedimiento = sqlprocedimiento +
             " (select dbo.ERP_SERVICIOS.servicio_fk," +
             "dbo.ERP_SERVICIOS.cliente_fk as sercltfk," +
             "ERP_CLIENTE.cliente_nombre,cliente_identificacionFiscal,ERP_CLIENTE.cliente_razonSocial,"+
             "ERP_CLIENTE.cliente_calleFact,ERP_CLIENTE.cliente_codPostalFact,ERP_CLIENTE.cliente_identificacion_fiscal_Representante," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_PROVINCIA.provincia_nombre," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_LOCALIDAD.Localidad_nombre," +
             "CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo as int)   as CodServicio, " +
             "dbo.ERP_MAESTRO_SERVICIOS.descripcion as DesServicio," +
             "dbo.ERP_CLIENTE.cliente_codigo, " +
             "CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as CodClt ," +
             "dbo.ERP_CLIENTE.cliente_nombre as NombreClt," +
             "dbo.ERP_CLIENTE.cliente_razonSocial as Razon," +
             "producto_descripcion as DescripcionArt," +
             "LocalidadObra.localidad_nombre as localidadObra," +
             "ProvinciaObra.provincia_nombre as ProvinciaObra" +

             ",dbo.ERP_OBRAS_FASE.obraFase_descripcion,dbo.ERP_OBRAS_FASE.obraFase_codigo," +
             "erp_obras.obra_Codigo," +
             "erp_obras.obra_nombre," +
             "erp_obras.obra_clicalleEnv," +
             "erp_obras.obra_clicodPostalEnvio," +
             "erp_obras.obra_numero," +
             "dbo.ERP_OBRAS_FASE.obraFase_codigo as codApartado," +
             "Sum(dbo.ERP_SERVICIOS.Cantidad) as unidades,"+
             "erp_tipo_servicios.tipo "+

             " From dbo.ERP_SERVICIOS" +

             " Inner Join dbo.ERP_MAESTRO_SERVICIOS " +
             "on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
             "Inner Join dbo.ERP_CLIENTE " +
             "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
 
              "Inner Join dbo.ERP_PERIODO " +
             "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
             "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
             "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
             "LEFT Join dbo.ERP_PRODUCTO " +
             "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
    
                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA " +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD" +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
      
                "  Left Join dbo.ERP_OBRAS on dbo.ERP_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                 " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id " +

                  "  Left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA AS ProvinciaObra " +
                "  on ProvinciaObra.provincia_codigo=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                "  Left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LocalidadObra" +
                "  on LocalidadObra.localidad_codigo=dbo.ERP_OBRAS.obra_clilocalidadEnv" +

                " left join erp_tipo_servicios on erp_tipo_servicios.id = erp_maestro_servicios.tipo_servicio_fk "+

                wid + " group by dbo.ERP_SERVICIOS.cliente_fk,dbo.ERP_SERVICIOS.servicio_fk,ERP_CLIENTE.cliente_id,dbo.ERP_MAESTRO_SERVICIOS.codigo, dbo.ERP_MAESTRO_SERVICIOS.descripcion ,ERP_CLIENTE.cliente_nombre,ERP_CLIENTE.cliente_razonSocial,"+
                "ERP_CLIENTE.cliente_calleFact,ERP_CLIENTE.cliente_codPostalFact,dbo.ERP_CLIENTE.cliente_codigo ,dbo.ERP_CLIENTE.cliente_nombre ,"+
                "dbo.ERP_CLIENTE.cliente_razonSocial,producto_descripcion ,LocalidadObra.localidad_nombre ,ProvinciaObra.provincia_nombre,ERP_CLIENTE.cliente_identificacion_fiscal_Representante," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_PROVINCIA.provincia_nombre," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_LOCALIDAD.Localidad_nombre"+
                ",dbo.ERP_OBRAS_FASE.obraFase_descripcion,dbo.ERP_OBRAS_FASE.obraFase_codigo,"+
                "erp_obras.obra_Codigo,erp_obras.obra_nombre,erp_obras.obra_clicalleEnv,erp_obras.obra_clicodPostalEnvio,erp_obras.obra_numero,erp_tipo_servicios.tipo,cliente_identificacionFiscal  ) as vista " +
                " order by sercltfk";

             #endregion

             // @fecha feeds only FechaCertificado; grouping and filtering do not depend on it.
             esParameters parms = new esParameters();
             // A null date is bound as an empty string.
             parms.Add("fecha", fecha ?? "");

             // Loads one row per group, ordered by client through sercltfk.
             return this.Load(esQueryType.Text, sqlprocedimiento, parms);
         }

         /// <summary>
         /// Loads the full service rows (ERP_SERVICIOS.*) for the listed ids together with client,
         /// billing location, site, section and type details, with no totals and no grouping. ids
         /// must hold at least one id, for the same reason as in the other report loaders.
         /// </summary>
         public bool CustomCargarServiciosGeneradorCoche(List<int> ids)
         {
             // Only this where clause is placed in the query.
             string wid;
             string wid2 = " ";

             // A single id gives one equality test.
             if (ids.Count == 1)
             {
                 wid = " where dbo.ERP_SERVICIOS.id = " + ids[0].ToString() + " ";
                 wid2 = " dbo.ERP_SERVICIOS.id = " + ids[0].ToString() + " ";
             }
             else
             {
                 // Several ids: the OR list is built in a loop, with the last id added after it.
                 wid = " where ";
                 int i = 0;
                 for (; i < ids.Count - 1; i++)
                 {
                     wid = wid + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " or ";
                     wid2 = wid2 + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " or ";
                 }
                 // Closes the OR list with the last id.
                 wid = wid + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " ";
                 wid2 = wid2 + "dbo.ERP_SERVICIOS.id = " + ids[i].ToString() + " ";
             }


             #region codigo procedimiento
             string sqlprocedimiento = "";
             sqlprocedimiento = "";

             // There is no derived table and no order by here, so rows come back in whatever order
             // SQL Server returns them. wid goes at the very end and becomes the where clause of
             // this single select. sercltfk repeats cliente_fk under the alias the other report
             // loaders use.
             sqlprocedimiento = sqlprocedimiento +
             "select dbo.ERP_SERVICIOS.*, " + 
             "dbo.ERP_SERVICIOS.cliente_fk as sercltfk," +
             "ERP_CLIENTE.cliente_nombre,cliente_identificacionFiscal,ERP_CLIENTE.cliente_razonSocial,"+
             "ERP_CLIENTE.cliente_calleFact,ERP_CLIENTE.cliente_codPostalFact,ERP_CLIENTE.cliente_identificacion_fiscal_Representante," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_PROVINCIA.provincia_nombre," +
             DBHelperBusiness.bd_comun + ".DBO.ERP_LOCALIDAD.Localidad_nombre," +
             "CAST(dbo.ERP_MAESTRO_SERVICIOS.codigo as int)   as CodServicio, " +
             "dbo.ERP_MAESTRO_SERVICIOS.descripcion as DesServicio," +
             "dbo.ERP_CLIENTE.cliente_codigo, " +
             "CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as CodClt ," +
             "dbo.ERP_CLIENTE.cliente_nombre as NombreClt," +
             "dbo.ERP_CLIENTE.cliente_razonSocial as Razon," +
             "producto_descripcion as DescripcionArt," +
             "LocalidadObra.localidad_nombre as localidadObra," +
             "ProvinciaObra.provincia_nombre as ProvinciaObra" +

             ",dbo.ERP_OBRAS_FASE.obraFase_descripcion,dbo.ERP_OBRAS_FASE.obraFase_codigo," +
             "erp_obras.obra_Codigo," +
             "erp_obras.obra_nombre," +
             "erp_obras.obra_clicalleEnv," +
             "erp_obras.obra_clicodPostalEnvio," +
             "erp_obras.obra_numero,"+
             "dbo.ERP_OBRAS_FASE.obraFase_codigo as codApartado," +
             "erp_tipo_servicios.tipo "+

             " From dbo.ERP_SERVICIOS" +

             " Inner Join dbo.ERP_MAESTRO_SERVICIOS " +
             "on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id " +
             "Inner Join dbo.ERP_CLIENTE " +
             "on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id " +
 
              "Inner Join dbo.ERP_PERIODO " +
             "on dbo.ERP_SERVICIOS.periodo_fk=dbo.ERP_PERIODO.id " +
             "Inner Join dbo.ERP_ESTADO_SERVICIOS " +
             "on dbo.ERP_SERVICIOS.estado_servicios_fk=dbo.ERP_ESTADO_SERVICIOS.id " +
             "LEFT Join dbo.ERP_PRODUCTO " +
             "on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id " +
    
                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA " +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                "  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD" +
                "  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
      
                "  Left Join dbo.ERP_OBRAS on dbo.ERP_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id"+
                 " Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id " +

                  "  Left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA AS ProvinciaObra " +
                "  on ProvinciaObra.provincia_codigo=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                "  Left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LocalidadObra" +
                "  on LocalidadObra.localidad_codigo=dbo.ERP_OBRAS.obra_clilocalidadEnv" +

                " left join erp_tipo_servicios on erp_tipo_servicios.id = erp_maestro_servicios.tipo_servicio_fk "+
                wid;
             #endregion

             // Runs the text with no parameters; the ids are already in the string.
             return this.Load(esQueryType.Text, sqlprocedimiento);
         }
         #endregion

         #region IEnumerable<ErpServicios> Members

         /// <summary>
         /// Explicit implementation that adapts the base class's non-generic enumerator to the
         /// typed interface. It is an iterator, so nothing is read until the caller's first
         /// MoveNext, and each later step advances the underlying enumerator once.
         /// </summary>
         IEnumerator<ErpServicios> IEnumerable<ErpServicios>.GetEnumerator()
         {
             // Casting to the non-generic IEnumerable picks the base enumerator rather than
             // calling this method again.
             IEnumerable enumer = this;                  // Get the default enumerator
             // Taken once; the loop below walks it to the end.
             IEnumerator iterator = enumer.GetEnumerator();

             // Ends when the base enumerator is exhausted; an empty collection yields nothing.
             while (iterator.MoveNext())
             {
                 // The as cast turns an element that is not an ErpServicios into null instead of
                 // throwing.
                 yield return iterator.Current as ErpServicios;
             }
         }
         /// <summary>
         /// Converts the object to an List of ErpServicios objects
         /// Note that the entities are NOT Attached, they are just in a list
         /// </summary>
         /// <param name="coll"></param>
         /// <returns></returns>
         public static implicit operator List<ErpServicios>(ErpServiciosCollection coll)
         {
             // A new list on every conversion; later changes to the list do not change the
             // collection, and changes to the collection do not reach the list.
             List<ErpServicios> list = new List<ErpServicios>();

             // The cast picks the typed iterator above, since that interface method is explicit
             // and cannot be called directly on coll.
             foreach (ErpServicios entity in (IEnumerable<ErpServicios>)coll)
             {
                 // Keeps the collection's enumeration order.
                 list.Add(entity);
             }
             // An empty collection converts to an empty list, not null.
             return list;
         }
         
         #endregion
         /// <summary>
         /// Supplies the column and type metadata that the base class uses to map rows to entity
         /// properties.
         /// </summary>
         protected override IMetadata Meta
         {
             get
             {
                 // Each read calls ErpServiciosMetadata.Meta(); nothing is cached in this class.
                 return ErpServiciosMetadata.Meta();
             }
         }

        /// <summary>
        /// Called by the base class when it needs the collection's query. It shares the query field
        /// with the Query property, so both return the same object once it exists.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            // Lazy creation: the query is built on first use and kept until QueryReset or
            // Load(query) replaces it.
            if (this.query == null)
            {
                // A fresh query with no criteria.
                this.query = new ErpServiciosQuery();
                // InitQuery binds the new query to this collection before it is handed out.
                this.InitQuery(query);
            }
            // Returns the cached instance on later calls, with any criteria already added.
            return this.query;
        }

        /// <summary>
        /// Called by the base class for each DataRow during a load. The extra aliased columns from
        /// the Custom loaders travel in that row.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            // Wraps the row in a typed entity.
            return new ErpServicios(row);
        }

        /// <summary>
        /// Used by the base class when a new, empty entity is needed, for example by AddNewEntity.
        /// </summary>
        protected override esEntity CreateEntity()
        {
            // The new entity has no row data yet.
            return new ErpServicios();
        }

        #region Query Logic
        /// <summary>
        /// Browsable(false) hides the property from designer property grids.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpServiciosQuery Query
        {
            // Each read returns the same query until QueryReset or Load(query) replaces it.
            get
            {
                // Same lazy creation as GetDynamicQuery, so the two never build separate queries.
                if (this.query == null)
                {
                    // A new query with no criteria.
                    this.query = new ErpServiciosQuery();
                    // Binds the new query to this collection before first use.
                    this.InitQuery(query);
                }

                // Callers add their where and select criteria to this instance, then call Load.
                return this.query;
            }
        }
        /// <summary>
        /// Drops the stored query and its criteria; the next Query or GetDynamicQuery call builds
        /// and initializes a new one.
        /// </summary>
        public void QueryReset()
        {
            // Only the reference is cleared; rows already loaded stay in the collection.
            this.query = null;
        }

        /// <summary>
        /// Runs a caller-built query through this collection.
        /// </summary>
        public bool Load(ErpServiciosQuery query)
        {
            // Replaces any earlier query, so its criteria are lost.
            this.query = query;
            // Binds the caller's query to this collection before it runs; this must come before
            // Load below.
            this.InitQuery(this.query);

            // The Query getter returns the query just stored, because the field is no longer null,
            // and Load runs it.
            return this.Query.Load();
        }

        #endregion

        /// <summary>
        /// Creates an entity through the base AddNewEntity, which adds it to the collection, and
        /// returns it typed.
        /// </summary>
        public ErpServicios AddNew()
        {
            // The as cast gives null if the base returns something other than an ErpServicios.
            ErpServicios entity = this.AddNewEntity() as ErpServicios;
            return entity;
        }

        /// <summary>
        /// Typed lookup by the int primary key among the rows already in the collection.
        /// </summary>
        public ErpServicios FindByPrimaryKey(int id)
        {
            // Boxing id to object calls the base overload instead of this method again; the as
            // cast returns null when the base returns null or a different type.
            return this.FindByPrimaryKey((object)id) as ErpServicios;
        }


    }

}
