/*
 * Supplies EntitySpaces with the provider-specific description of the ERP_VISTA_IMPRESION_PARTE
 * source. For each column name it records a database type name and the matching .NET type. It then
 * names the source and destination object and five stored procedures, for insert, update, delete,
 * load-all and load-by-primary-key. The single method builds this into an
 * esProviderSpecificMetadata object and keeps it in _providerMetadataMaps under the key
 * "esDefault". A call for "esDefault" after the first one gets the stored object instead of a
 * rebuilt one. The columns sit in one flat list, grouped by name prefixes such as parte_,
 * tipo_parte_, cliente_, obra_ and obraFase_, with unprefixed and capitalised keys between them.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
    public partial class ErpVistaImpresionParteMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// Returns the metadata for the requested map and builds it on the first request. mapName
        /// is used only in the presence test; the object is always stored and read under the
        /// literal key "esDefault". So for mapName "esDefault", the first call builds and stores
        /// the object, and every later call finds the key and goes straight to the return.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            // This guard keeps the long build below from running again: once the entry has been
            // stored at the end of this block, the test fails and the block is skipped. Without
            // the test, every call would build a new object and replace the cached one, so a
            // reference an earlier caller kept would no longer be the stored instance.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                // A fresh, empty metadata object. Every type map, the source and destination names
                // and the procedure names are set on it before it is put in the cache, so the
                // cached entry is complete when it is first stored.
                esProviderSpecificMetadata providerMetadata = new esProviderSpecificMetadata();

                // Each AddTypeMap call keys a column by its name and pairs a database type name
                // with the fully qualified .NET type the column is read as. Here int goes with
                // System.Int32, and every int entry in this list uses that same pair. Adding a
                // column means adding one such line with the matching pair.
                providerMetadata.AddTypeMap("parte_id", new esTypeMap("int", "System.Int32"));
                // The parte_fecha* columns are datetime and come through as System.DateTime.
                providerMetadata.AddTypeMap("parte_fechaalta", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("parte_fechavisita", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("parte_fechaprevista", new esTypeMap("datetime", "System.DateTime"));
                // text and nvarchar, and ntext further down, all map to System.String, so the
                // three storage types look alike on the .NET side. Only the first argument records
                // which one the column uses.
                providerMetadata.AddTypeMap("parte_problema", new esTypeMap("text", "System.String"));
                providerMetadata.AddTypeMap("parte_solucion", new esTypeMap("text", "System.String"));
                // decimal maps to System.Decimal. This map gives no precision or scale, so the
                // type pair alone says nothing about how many digits parte_tiempo holds.
                providerMetadata.AddTypeMap("parte_tiempo", new esTypeMap("decimal", "System.Decimal"));
                // bit columns map to System.Boolean. parte_desplazamiento and parte_mantenimiento
                // are the first of many flag columns listed this way.
                providerMetadata.AddTypeMap("parte_desplazamiento", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("parte_mantenimiento", new esTypeMap("bit", "System.Boolean"));
                // parte_cliente_codigo is int here, while cliente_codigo later in this list is
                // nvarchar, so code that compares the two must convert one side. The map records
                // each column's type as it is, not as its name suggests.
                providerMetadata.AddTypeMap("parte_cliente_codigo", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_estado_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_albaran", new esTypeMap("nvarchar", "System.String"));
                // Keys keep the mixed casing of the column names, as in parte_usuarioCrea_id and
                // parte_usuarioRealiza_id. When editing, copy the column name exactly rather than
                // changing its case.
                providerMetadata.AddTypeMap("parte_usuarioCrea_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_usuarioRealiza_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_apartado", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_persona_avisa", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_atendido", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("parte_lugar", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_garantia", new esTypeMap("bit", "System.Boolean"));
                // Both end-date columns use the same datetime / System.DateTime pair as the
                // parte_fecha* columns above, even though their names separate words with
                // underscores.
                providerMetadata.AddTypeMap("parte_fecha_fin", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("parte_fecha_prevista_fin", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("parte_obra_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_concepto", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_numserie", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_presup_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_tipo_fk", new esTypeMap("int", "System.Int32"));
                // contrato_fk has no parte_ prefix although it sits among parte_ columns. The key
                // is the column name as given, so a search for parte_ alone will miss it.
                providerMetadata.AddTypeMap("contrato_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_prioridad_fk", new esTypeMap("int", "System.Int32"));
                // parte_nota_interna is ntext, unlike the text used for parte_problema and
                // parte_solucion; all three still arrive as System.String.
                providerMetadata.AddTypeMap("parte_nota_interna", new esTypeMap("ntext", "System.String"));
                providerMetadata.AddTypeMap("parte_necesita_presupuesto", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("parte_departamentofk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_clasificacionfk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_direccion", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_codprov", new esTypeMap("nvarchar", "System.String"));
                // parte_pais is int while the nearby parte_codprov, parte_codlocalidad and
                // parte_codpostal are nvarchar, so these address parts mix numeric and text
                // columns.
                providerMetadata.AddTypeMap("parte_pais", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_otralocalidad", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_codlocalidad", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_codpostal", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_direccion_aviso", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_cargo1", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_cargo2", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_contacto1", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_contacto2", new esTypeMap("nvarchar", "System.String"));
                // parte_numero_incidencia is nvarchar even though its name contains numero, so it
                // is handled as text, not as a number.
                providerMetadata.AddTypeMap("parte_numero_incidencia", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_via_aviso", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_delega_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_area", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_sub_area", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_descrip_corta", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_es_soporte", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("parte_prefijo", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_cliente_grupo", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_llamado1", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_llamado2", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_contacto", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_tipo_via", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_seccion", new esTypeMap("nvarchar", "System.String"));
                // kilometraje is decimal and has no parte_ prefix, though it sits in the run of
                // parte_ columns. Like contrato_fk, it must be looked up by its bare name.
                providerMetadata.AddTypeMap("kilometraje", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("parte_canal_entrada", new esTypeMap("int", "System.Int32"));
                // parte_facturada, parte_calidad and parte_encuesta are int, not bit, so unlike
                // the bit flags such as parte_garantia they can hold more than two values.
                providerMetadata.AddTypeMap("parte_facturada", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_calidad", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("parte_encuesta", new esTypeMap("int", "System.Int32"));
                // The tipo_parte_ columns follow: an int id, two nvarchar texts, two bit flags and
                // an int tipo_parte_prioridad_fk.
                providerMetadata.AddTypeMap("tipo_parte_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("tipo_parte_nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("tipo_parte_codigo", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("tipo_parte_defecto", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("tipo_parte_defecto_servicios", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("tipo_parte_prioridad_fk", new esTypeMap("int", "System.Int32"));
                // The obra_facturar_ columns here are bit flags read as Boolean. The
                // obra_tipo_precio_ columns after them come in _fac and _noFac pairs for material,
                // manoObra, maquinaria and tercero, eight nvarchar entries in all.
                providerMetadata.AddTypeMap("obra_facturar_material", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_facturar_maquinaria", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_facturar_manoObra", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_facturar_gasto", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_tipo_precio_material_fac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_precio_material_noFac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_precio_manoObra_fac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_precio_manoObra_noFac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_precio_maquinaria_fac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_precio_maquinaria_noFac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_precio_tercero_fac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_precio_tercero_noFac", new esTypeMap("nvarchar", "System.String"));
                // parte_serie_defecto and parte_serie_nombre are both nvarchar text.
                providerMetadata.AddTypeMap("parte_serie_defecto", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("parte_serie_nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_desglose", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_control_depar", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("parte_control_calidad", new esTypeMap("bit", "System.Boolean"));
                // obra_facturar_tercero is listed here, after parte_control_calidad, not with the
                // other four obra_facturar_ flags; it uses the same bit / System.Boolean pair.
                providerMetadata.AddTypeMap("obra_facturar_tercero", new esTypeMap("bit", "System.Boolean"));
                // plantilla_abierto and plantilla_cerrado are int columns; defecto_presupuesto
                // after them is a bit flag.
                providerMetadata.AddTypeMap("plantilla_abierto", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("plantilla_cerrado", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("defecto_presupuesto", new esTypeMap("bit", "System.Boolean"));
                // Firma1 and Firma2 are image columns mapped to System.Byte[], the only binary
                // columns in this map, so their content arrives as a byte array rather than a
                // string.
                providerMetadata.AddTypeMap("Firma1", new esTypeMap("image", "System.Byte[]"));
                providerMetadata.AddTypeMap("Firma2", new esTypeMap("image", "System.Byte[]"));
                // A run of capitalised keys starts here: Nomsec, Grupo, Coddepart, Departamento,
                // Codclienteaviso, Nombreclienteaviso, Clascod and Clasdescrip are nvarchar, while
                // Representantelegal and Representantelegalaviso are text.
                providerMetadata.AddTypeMap("Nomsec", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Grupo", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Coddepart", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Departamento", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Representantelegal", new esTypeMap("text", "System.String"));
                providerMetadata.AddTypeMap("Representantelegalaviso", new esTypeMap("text", "System.String"));
                providerMetadata.AddTypeMap("Codclienteaviso", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Nombreclienteaviso", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Clascod", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Clasdescrip", new esTypeMap("nvarchar", "System.String"));
                // id is its own entry, separate from parte_id, tipo_parte_id, prioridad_id and
                // cliente_id. The entries from here to modelo carry no table prefix, apart from
                // cliente_fk.
                providerMetadata.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("delegacion", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cod_centro", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("rol_centro", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("nom_res", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("apellido1_res", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("apellido2_res", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("direccion", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("codigo_postal", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("poblacion", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
                // pais is int while provincia and poblacion are nvarchar, the same split as
                // parte_pais against the parte_cod* text columns.
                providerMetadata.AddTypeMap("pais", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("fax", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("web", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("email", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("contactos", new esTypeMap("nvarchar", "System.String"));
                // CnoCnae and CodInePob are mixed-case nvarchar keys inside a lower-case run, and
                // the map holds the casing shown.
                providerMetadata.AddTypeMap("CnoCnae", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("CodInePob", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("contac_adicionales", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("GLN_fisico", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("punto_logico", new esTypeMap("nvarchar", "System.String"));
                // facturaE is a bit flag read as Boolean, placed among text columns.
                providerMetadata.AddTypeMap("facturaE", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("bandera", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("nacionalidad", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("pais_idioma", new esTypeMap("nvarchar", "System.String"));
                // numero_barco is nvarchar and so reads as text despite its name. tipoNave_cod
                // below is int and tipoNave_descrip is nvarchar.
                providerMetadata.AddTypeMap("numero_barco", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("tipoNave_cod", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("tipoNave_descrip", new esTypeMap("nvarchar", "System.String"));
                // exenta_iva is bit. cod_provincia, cod_localidad and otra_localidad after it are
                // nvarchar, the same type as parte_codprov, parte_codlocalidad and
                // parte_otralocalidad.
                providerMetadata.AddTypeMap("exenta_iva", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cod_provincia", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cod_localidad", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("otra_localidad", new esTypeMap("nvarchar", "System.String"));
                // matricula, num_bastidor, marca and modelo are four nvarchar text columns.
                providerMetadata.AddTypeMap("matricula", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("num_bastidor", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("marca", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("modelo", new esTypeMap("nvarchar", "System.String"));
                // In the prioridad_ group, id, color and valor are int and codigo and nombre are
                // nvarchar. Because prioridad_color is int, a colour value arrives as a number,
                // not as text.
                providerMetadata.AddTypeMap("prioridad_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("prioridad_codigo", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("prioridad_nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("prioridad_color", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("prioridad_valor", new esTypeMap("int", "System.Int32"));
                // Estadoparte and Presu are nvarchar text columns, unlike the int parte_estado_id
                // and parte_presup_fk above.
                providerMetadata.AddTypeMap("Estadoparte", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Presu", new esTypeMap("nvarchar", "System.String"));
                // The cliente_ block starts here. cliente_id is int and cliente_codigo is
                // nvarchar, so the two client identifiers differ in type.
                providerMetadata.AddTypeMap("cliente_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_codigo", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_userAlta", new esTypeMap("nvarchar", "System.String"));
                // cliente_fechaAlta and cliente_fechaMod are datetime, but cliente_fechafactura
                // further down is nvarchar, so not every fecha column in this block reads as
                // DateTime.
                providerMetadata.AddTypeMap("cliente_fechaAlta", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("cliente_userMod", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_fechaMod", new esTypeMap("datetime", "System.DateTime"));
                // cliente_grupo_fk is nvarchar while parte_cliente_grupo is int. Several _fk keys
                // in this map are text, so the suffix alone does not give the type.
                providerMetadata.AddTypeMap("cliente_grupo_fk", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
                // cliente_tipoIdentificacion_fk is int. The Env and Fact columns after it run in
                // parallel: the tipoCalle and pais members are int and the rest are nvarchar. The
                // two sides are named differently (provEnvio against provinciaFact, codPostalEnvio
                // against codPostalFact), so match them by the strings shown.
                providerMetadata.AddTypeMap("cliente_tipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_identificacionFiscal", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_tipoCalleEnv", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_calleEnv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_localidadEnv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_provEnvio", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_paisEnvio", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_calleFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_localidadFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_provinciaFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_paisFact", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_codPostalEnvio", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_codPostalFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_empresa", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_departamento", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_cargo", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_clienteSitioWeb", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_email", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_telefono1", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_telefono2", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_fax", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_movil", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_tipoCalleFact", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_oLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_oLocalidadFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_grupoIva", new esTypeMap("nvarchar", "System.String"));
                // cliente_condicionPago_fk is int here, whereas obra_clicondicionPago_fk in the
                // obra block is nvarchar.
                providerMetadata.AddTypeMap("cliente_condicionPago_fk", new esTypeMap("int", "System.Int32"));
                // The two bloqueo flags are bit; cliente_codigoContable after them is nvarchar and
                // cliente_observacion is ntext.
                providerMetadata.AddTypeMap("cliente_bloqueoAlbaran", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_bloqueoPedido", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_codigoContable", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_observacion", new esTypeMap("ntext", "System.String"));
                providerMetadata.AddTypeMap("cliente_diapago", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_aplicaRe", new esTypeMap("bit", "System.Boolean"));
                // cliente_credito, cliente_saldo, the three cliente_comsN columns,
                // cliente_saldoinicial, cliente_descuento and cliente_gasto_financiero are all
                // decimal and read as System.Decimal.
                providerMetadata.AddTypeMap("cliente_credito", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("cliente_persoContacto", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_codAgente", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_activo", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_saldo", new esTypeMap("decimal", "System.Decimal"));
                // cliente_Tarifa_fk and cliente_GrupoTarifa_fk are nvarchar, but cliente_Zona_fk
                // and the three cliente_agenteN_fk are int. The capital letters inside these keys
                // are part of the name.
                providerMetadata.AddTypeMap("cliente_Tarifa_fk", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_GrupoTarifa_fk", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_Zona_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_agente1_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_agente2_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_agente3_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_coms1", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("cliente_coms2", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("cliente_coms3", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("cliente_esempresa", new esTypeMap("bit", "System.Boolean"));
                // cliente_fechafactura is nvarchar, so it reaches .NET as a string, and any date
                // handling needs parsing by the caller.
                providerMetadata.AddTypeMap("cliente_fechafactura", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_diasaviso", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_albaranSinValorar", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_envioPorAgencia", new esTypeMap("bit", "System.Boolean"));
                // cliente_saldoinicialfecha is datetime and the cliente_saldoinicial beside it is
                // decimal.
                providerMetadata.AddTypeMap("cliente_saldoinicialfecha", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("cliente_saldoinicial", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("cliente_personacontacto", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_seriepordefecto", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_password", new esTypeMap("nvarchar", "System.String"));
                // Three groups of three columns follow, for Arma_Larga, Arma_Rayada and Arma_Otra.
                // Each group has a Permiso_ nvarchar, a Fecha_ datetime and a Localidad_ nvarchar
                // column, nine entries whose keys start with a capital letter.
                providerMetadata.AddTypeMap("Permiso_Arma_Larga", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Fecha_Arma_Larga", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("Localidad_Arma_Larga", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Permiso_Arma_Rayada", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Fecha_Arma_Rayada", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("Localidad_Arma_Rayada", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Permiso_Arma_Otra", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Fecha_Arma_Otra", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("Localidad_Arma_Otra", new esTypeMap("nvarchar", "System.String"));
                // Cliente_Sin_Iva starts with a capital C, unlike the cliente_ keys around it. It
                // and the cliente_SujetoRetencion and cliente_yo_mismo after it are bit.
                providerMetadata.AddTypeMap("Cliente_Sin_Iva", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_SujetoRetencion", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_yo_mismo", new esTypeMap("bit", "System.Boolean"));
                // The four cliente_almacen_ columns are int.
                providerMetadata.AddTypeMap("cliente_almacen_entrada", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_almacen_salida", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_almacen_clientes", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_almacen_desposito", new esTypeMap("int", "System.Int32"));
                // cliente_respresentante is text. The two representative identification columns
                // after it are int and nvarchar, and cliente_tipo_comision is nvarchar.
                providerMetadata.AddTypeMap("cliente_respresentante", new esTypeMap("text", "System.String"));
                providerMetadata.AddTypeMap("cliente_tipoIndentificacion_Representante", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_identificacion_fiscal_Representante", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_tipo_comision", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_distribuidor", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_descuento", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("cliente_aviso", new esTypeMap("bit", "System.Boolean"));
                // From cliente_codigo_cnae_fk onward come int and bit settings; cliente_periodo_fk
                // and cliente_periodo_fac are both int, and cliente_adjuntar_zip is bit.
                providerMetadata.AddTypeMap("cliente_codigo_cnae_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_periodo_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_periodo_fac", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_estado_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_adjuntar_zip", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_idceges", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_aplica_garantia_total", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_permiso_proteccion_datos", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_autorizacion_sepa", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_Tipo_Opera", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("cliente_tipo_envio", new esTypeMap("int", "System.Int32"));
                // cliente_web_B2B is bit; cliente_pass_B2B, cliente_prefijo_env and
                // cliente_prefijo_fac are nvarchar.
                providerMetadata.AddTypeMap("cliente_web_B2B", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_pass_B2B", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_prefijo_env", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_autorizado", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_sin_detalle", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("cliente_user_app", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_pwd_app", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("cliente_gasto_financiero", new esTypeMap("decimal", "System.Decimal"));
                // The obra_ block starts here. obra_id and obra_Codigo are int, obra_ejercicio and
                // obra_nombre are nvarchar, and obra_descripcion is text.
                providerMetadata.AddTypeMap("obra_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_Codigo", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_ejercicio", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_descripcion", new esTypeMap("text", "System.String"));
                // obra_codCliente is nvarchar, the same type as cliente_codigo and not the int of
                // parte_cliente_codigo.
                providerMetadata.AddTypeMap("obra_codCliente", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_fechaCreacion", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("obra_codUsuario", new esTypeMap("nvarchar", "System.String"));
                // The obra_cli columns have the same shape as the cliente_ address set: Env and
                // Fact columns with int tipoCalle and pais and nvarchar text, plus
                // obra_clitelefono and obra_clitelefonoFact.
                providerMetadata.AddTypeMap("obra_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clinombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_clicalleEnv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clipaisEnvio", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_clicalleFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clipaisFact", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clitelefono", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_cligrupoIva", new esTypeMap("nvarchar", "System.String"));
                // obra_clicondicionPago_fk is nvarchar, unlike the int cliente_condicionPago_fk.
                // The four obra_clibanco columns after it are nvarchar too, so all their values
                // arrive as strings.
                providerMetadata.AddTypeMap("obra_clicondicionPago_fk", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clibancoOficina", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clibancoDC", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));
                // obra_cliaplicaRE is a bit flag, the Boolean counterpart of cliente_aplicaRe in
                // the cliente_ block.
                providerMetadata.AddTypeMap("obra_cliaplicaRE", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_clitelefonoFact", new esTypeMap("nvarchar", "System.String"));
                // obra_estado is int, and so is obra_estado_fk further down; the two are separate
                // entries.
                providerMetadata.AddTypeMap("obra_estado", new esTypeMap("int", "System.Int32"));
                // obra_fechainicio, obra_fechaprevistafin and obra_fechafin are datetime;
                // obra_unidades after them is int.
                providerMetadata.AddTypeMap("obra_fechainicio", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("obra_fechaprevistafin", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("obra_fechafin", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("obra_unidades", new esTypeMap("int", "System.Int32"));
                // Both obra_act_stock_ columns are bit flags.
                providerMetadata.AddTypeMap("obra_act_stock_paso_doc", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_act_stock_cargo", new esTypeMap("bit", "System.Boolean"));
                // Expr1 to Expr10 carry no descriptive name, and this map fixes only their types:
                // Expr1 to Expr4 are bit and Expr5 to Expr10 are nvarchar. Their meaning is not
                // recorded here.
                providerMetadata.AddTypeMap("Expr1", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("Expr2", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("Expr3", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("Expr4", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("Expr5", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Expr6", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Expr7", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Expr8", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Expr9", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Expr10", new esTypeMap("nvarchar", "System.String"));
                // The obra_tipo_acumular_ columns are nvarchar. The dates after them are datetime,
                // and the two duration columns are decimal.
                providerMetadata.AddTypeMap("obra_tipo_acumular_cargo", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_tipo_acumular_precio", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_fecha_prevista_inicio", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("obra_fecha_adjudicacion", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("obra_duracion_prevista", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_duracion_real", new esTypeMap("decimal", "System.Decimal"));
                // The obra_total_ columns come in _previsto and _realizado pairs, all decimal:
                // materiales, mano_obra, gasto and maquinaria here, and tercero after Expr11 to
                // Expr13, ten entries in all.
                providerMetadata.AddTypeMap("obra_total_materiales_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_total_materiales_realizado", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_total_mano_obra_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_total_mano_obra_realizado", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_total_gasto_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_total_gasto_realizado", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_total_maquinaria_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_total_maquinaria_realizado", new esTypeMap("decimal", "System.Decimal"));
                // res_tecnico_fk, res_comercial_fk and obra_numero are int.
                providerMetadata.AddTypeMap("res_tecnico_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("res_comercial_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_numero", new esTypeMap("int", "System.Int32"));
                // Expr11 is bit, and Expr12 and Expr13 are nvarchar. They continue the unnamed
                // Expr series, numbered on from Expr10.
                providerMetadata.AddTypeMap("Expr11", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("Expr12", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Expr13", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_total_tercero_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_total_tercero_realizado", new esTypeMap("decimal", "System.Decimal"));
                // obra_tipo_contrato_fk is int, the two obra_ flags after it are bit, and
                // obra_precio_contrato is decimal.
                providerMetadata.AddTypeMap("obra_tipo_contrato_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_crea_servicio", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_servicio_especial", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_precio_contrato", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_estado_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_iddepartamento", new esTypeMap("int", "System.Int32"));
                // Expr14 and Expr15 are both bit, the last of the fifteen Expr entries.
                providerMetadata.AddTypeMap("Expr14", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("Expr15", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_fecha_certificacion", new esTypeMap("datetime", "System.DateTime"));
                // obra_porc_garantia is decimal and obra_forma_pago_garantia is int.
                providerMetadata.AddTypeMap("obra_porc_garantia", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_forma_pago_garantia", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_clasifica_cargos", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_clasificacion_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_prefijo_env", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obra_sin_iva", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obra_planning_automatico", new esTypeMap("bit", "System.Boolean"));
                // obra_trabajadores_montaje is decimal rather than int, so the type allows
                // fractional values.
                providerMetadata.AddTypeMap("obra_trabajadores_montaje", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_tipo_obra", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obra_negocio_fk", new esTypeMap("int", "System.Int32"));
                // obra_precio_hora and obra_precio_desplazamiento are decimal.
                providerMetadata.AddTypeMap("obra_precio_hora", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obra_precio_desplazamiento", new esTypeMap("decimal", "System.Decimal"));
                // In the obraFase_ block, id, obra_fk and codigo are int, descripcion is nvarchar,
                // ruta is text, realizada is bit and fecha is datetime.
                providerMetadata.AddTypeMap("obraFase_id", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obraFase_obra_fk", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obraFase_descripcion", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obraFase_ruta", new esTypeMap("text", "System.String"));
                providerMetadata.AddTypeMap("obraFase_realizada", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obraFase_fecha", new esTypeMap("datetime", "System.DateTime"));
                providerMetadata.AddTypeMap("obraFase_codigo", new esTypeMap("int", "System.Int32"));
                // This key is spelled obraFas_requiereadj, with a shorter prefix than its
                // neighbours, and the map holds it exactly so; a search for obraFase_ will not
                // find it.
                providerMetadata.AddTypeMap("obraFas_requiereadj", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obraFase_comentario", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("obraFase_dependiente_fk", new esTypeMap("int", "System.Int32"));
                // The obraFase_total_ columns repeat the decimal _previsto and _realizado pairs of
                // the obra level for materiales, mano_obra, gasto, maquinaria and tercero, ten
                // entries.
                providerMetadata.AddTypeMap("obraFase_total_materiales_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_materiales_realizado", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_mano_obra_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_mano_obra_realizado", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_gasto_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_gasto_realizado", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_maquinaria_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_maquinaria_realizado", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_tercero_previsto", new esTypeMap("decimal", "System.Decimal"));
                providerMetadata.AddTypeMap("obraFase_total_tercero_realizado", new esTypeMap("decimal", "System.Decimal"));
                // obraFase_departamento is int. obrafase_precio_no_aplica, spelled with a
                // lower-case f, is bit. obraFase_seguimiento is nvarchar.
                providerMetadata.AddTypeMap("obraFase_departamento", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("obrafase_precio_no_aplica", new esTypeMap("bit", "System.Boolean"));
                providerMetadata.AddTypeMap("obraFase_seguimiento", new esTypeMap("nvarchar", "System.String"));
                // Id_ParteAviso is int. ResourceIDs is nvarchar, so its content arrives as a
                // single string.
                providerMetadata.AddTypeMap("Id_ParteAviso", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("ResourceIDs", new esTypeMap("nvarchar", "System.String"));
                // The user columns come as code and name pairs: Codusuariocrea and
                // Codusuariorealiza are int, and Nombreusuariocrea and Nombreusuariorealiza are
                // nvarchar.
                providerMetadata.AddTypeMap("Codusuariocrea", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("Nombreusuariocrea", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Codusuariorealiza", new esTypeMap("int", "System.Int32"));
                providerMetadata.AddTypeMap("Nombreusuariorealiza", new esTypeMap("nvarchar", "System.String"));
                // Four nvarchar _nombre columns follow, one provincia_ and one localidad_ each for
                // cliente and obra.
                providerMetadata.AddTypeMap("provincia_cliente_nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("provincia_obra_nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("localidad_cliente_nombre", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("localidad_obra_nombre", new esTypeMap("nvarchar", "System.String"));
                // The last twelve entries combine three stems, Prov, Loc and Cp, with clt or obr
                // and with fac or env: 3 × 2 × 2 = 12 nvarchar columns. The clt keys list fac
                // first, and the obr keys list env first.
                providerMetadata.AddTypeMap("Provcltfac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Loccltfac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Cpcltfac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Provcltenv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Loccltenv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Cpcltenv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Provobrenv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Locobrenv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Cpobrenv", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Provobrfac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Locobrfac", new esTypeMap("nvarchar", "System.String"));
                providerMetadata.AddTypeMap("Cpobrfac", new esTypeMap("nvarchar", "System.String"));

				// Source and Destination both name ERP_VISTA_IMPRESION_PARTE, so reads and writes
				// are aimed at the same object. Changing one without the other would split loads
				// and saves across two objects.
				providerMetadata.Source = "ERP_VISTA_IMPRESION_PARTE";
				providerMetadata.Destination = "ERP_VISTA_IMPRESION_PARTE";
				
				// The five stored procedure names follow one pattern: proc_, then
				// ERP_VISTA_IMPRESION_PARTE, then the operation (Insert, Update, Delete, LoadAll
				// or LoadByPrimaryKey). They are separate strings, so renaming the source also
				// means editing all five.
				providerMetadata.spInsert = "proc_ERP_VISTA_IMPRESION_PARTEInsert";
				providerMetadata.spUpdate = "proc_ERP_VISTA_IMPRESION_PARTEUpdate";
				providerMetadata.spDelete = "proc_ERP_VISTA_IMPRESION_PARTEDelete";
				providerMetadata.spLoadAll = "proc_ERP_VISTA_IMPRESION_PARTELoadAll";
				providerMetadata.spLoadByPrimaryKey = "proc_ERP_VISTA_IMPRESION_PARTELoadByPrimaryKey";
				
				// The object is stored under the literal key "esDefault", not under mapName. This
				// store is what makes the next call for "esDefault" skip the build.
				this._providerMetadataMaps["esDefault"] = providerMetadata;
			}
			// The result is read back from the cache rather than returned from providerMetadata
			// directly, so the first call and every later call return the object held under
			// "esDefault".
			return this._providerMetadataMaps["esDefault"];
		}
	}
}
