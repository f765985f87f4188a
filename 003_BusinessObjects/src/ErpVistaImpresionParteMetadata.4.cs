/*
 * Declares the column-name strings for one EntitySpaces metadata partial class and runs one
 * registration call when the class is initialized. The nested ColumnNames class maps member-style
 * identifiers to the exact column names of one wide, flat row. Code that uses these constants can
 * name a column as ColumnNames.X instead of repeating the literal. The only code that runs is the
 * static field initializer, which calls RegisterDelegateesDefault. It does so separately from any
 * ColumnNames lookup, because constant values are fixed at compile time and reading them never
 * touches this type at run time.
 */
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	#pragma warning disable 1591
	public partial class ErpVistaImpresionParteMetadata : esMetadata, IMetadata
	{
		#pragma warning restore 1591

	    /// <summary>
	    /// The initializer runs during type initialization of ErpVistaImpresionParteMetadata, so
	    /// RegisterDelegateesDefault is called once per AppDomain, before the class's static
	    /// members are first used. Its int result is stored here. Reading a ColumnNames constant
	    /// does not trigger this call: C# copies const values into the using code when it is
	    /// compiled, so the outer type is never touched at run time.
	    /// </summary>
	    static int _esDefault = RegisterDelegateesDefault();
	    /// <summary>
	    /// Each constant pairs an identifier with the literal column name. The literal, not the
	    /// identifier, must match the row's column. The members are const rather than static
	    /// readonly, so every assembly that uses one embeds the string when it is compiled. A value
	    /// edited here only takes effect in those callers after they are rebuilt.
	    /// </summary>
	    public class ColumnNames
	    {
            /// <summary>
            /// Most identifiers follow one mechanical rule: split the column on underscores and
            /// Pascal-case each piece. For example, "parte_fecha_prevista_fin" becomes Parte +
            /// Fecha + Prevista + Fin = ParteFechaPrevistaFin. The rule cannot be reversed from the
            /// identifier alone, so a new constant's value must be copied from the real column name
            /// rather than rebuilt from its member name.
            /// </summary>
            public const string ParteId = "parte_id";
            public const string ParteFechaalta = "parte_fechaalta";
            public const string ParteFechavisita = "parte_fechavisita";
            public const string ParteFechaprevista = "parte_fechaprevista";
            public const string ParteProblema = "parte_problema";
            public const string ParteSolucion = "parte_solucion";
            public const string ParteTiempo = "parte_tiempo";
            public const string ParteDesplazamiento = "parte_desplazamiento";
            public const string ParteMantenimiento = "parte_mantenimiento";
            public const string ParteClienteCodigo = "parte_cliente_codigo";
            public const string ParteEstadoId = "parte_estado_id";
            public const string ParteAlbaran = "parte_albaran";
            /// <summary>
            /// Mixed case inside a column name survives into the literal. "parte_usuarioCrea_id"
            /// keeps its capital C, and ParteUsuarioCreaId cannot show where the underscores fall
            /// between Usuario and Crea. The string literal is therefore the only exact record of
            /// the spelling.
            /// </summary>
            public const string ParteUsuarioCreaId = "parte_usuarioCrea_id";
            public const string ParteUsuarioRealizaId = "parte_usuarioRealiza_id";
            public const string ParteApartado = "parte_apartado";
            public const string PartePersonaAvisa = "parte_persona_avisa";
            public const string ParteAtendido = "parte_atendido";
            public const string ParteLugar = "parte_lugar";
            public const string ParteGarantia = "parte_garantia";
            public const string ParteFechaFin = "parte_fecha_fin";
            public const string ParteFechaPrevistaFin = "parte_fecha_prevista_fin";
            public const string ParteObraId = "parte_obra_id";
            public const string ParteConcepto = "parte_concepto";
            public const string ParteNumserie = "parte_numserie";
            public const string PartePresupFk = "parte_presup_fk";
            public const string ParteTipoFk = "parte_tipo_fk";
            public const string ContratoFk = "contrato_fk";
            public const string PartePrioridadFk = "parte_prioridad_fk";
            public const string ParteNotaInterna = "parte_nota_interna";
            public const string ParteNecesitaPresupuesto = "parte_necesita_presupuesto";
            public const string ParteDepartamentofk = "parte_departamentofk";
            public const string ParteClasificacionfk = "parte_clasificacionfk";
            public const string ParteDireccion = "parte_direccion";
            public const string ParteCodprov = "parte_codprov";
            public const string PartePais = "parte_pais";
            public const string ParteOtralocalidad = "parte_otralocalidad";
            public const string ParteCodlocalidad = "parte_codlocalidad";
            public const string ParteCodpostal = "parte_codpostal";
            public const string ParteDireccionAviso = "parte_direccion_aviso";
            public const string ParteCargo1 = "parte_cargo1";
            public const string ParteCargo2 = "parte_cargo2";
            public const string ParteContacto1 = "parte_contacto1";
            public const string ParteContacto2 = "parte_contacto2";
            public const string ParteNumeroIncidencia = "parte_numero_incidencia";
            public const string ParteViaAviso = "parte_via_aviso";
            public const string ParteDelegaFk = "parte_delega_fk";
            public const string ParteArea = "parte_area";
            public const string ParteSubArea = "parte_sub_area";
            public const string ParteDescripCorta = "parte_descrip_corta";
            public const string ParteEsSoporte = "parte_es_soporte";
            public const string PartePrefijo = "parte_prefijo";
            public const string ParteClienteGrupo = "parte_cliente_grupo";
            public const string ParteLlamado1 = "parte_llamado1";
            public const string ParteLlamado2 = "parte_llamado2";
            public const string ParteContacto = "parte_contacto";
            public const string ParteTipoVia = "parte_tipo_via";
            public const string ParteSeccion = "parte_seccion";
            public const string Kilometraje = "kilometraje";
            public const string ParteCanalEntrada = "parte_canal_entrada";
            public const string ParteFacturada = "parte_facturada";
            public const string ParteCalidad = "parte_calidad";
            public const string ParteEncuesta = "parte_encuesta";
            /// <summary>
            /// From here the prefix changes from parte_ to tipo_parte_, and then to obra_ settings,
            /// yet all constants still describe columns of the same flat row. Each literal
            /// therefore names one column of the whole set. A duplicated literal would make two
            /// identifiers address the same column.
            /// </summary>
            public const string TipoParteId = "tipo_parte_id";
            public const string TipoParteNombre = "tipo_parte_nombre";
            public const string TipoParteCodigo = "tipo_parte_codigo";
            public const string TipoParteDefecto = "tipo_parte_defecto";
            public const string TipoParteDefectoServicios = "tipo_parte_defecto_servicios";
            public const string TipoPartePrioridadFk = "tipo_parte_prioridad_fk";
            public const string ObraFacturarMaterial = "obra_facturar_material";
            public const string ObraFacturarMaquinaria = "obra_facturar_maquinaria";
            public const string ObraFacturarManoObra = "obra_facturar_manoObra";
            public const string ObraFacturarGasto = "obra_facturar_gasto";
            /// <summary>
            /// These eight constants form four pairs: material, manoObra, maquinaria and tercero.
            /// The two members of a pair differ only by the suffix _fac or _noFac. The capital F in
            /// "_noFac" and the capital O in "manoObra" are part of the column names and must be
            /// kept, because the identifier casing does not reveal them.
            /// </summary>
            public const string ObraTipoPrecioMaterialFac = "obra_tipo_precio_material_fac";
            public const string ObraTipoPrecioMaterialNoFac = "obra_tipo_precio_material_noFac";
            public const string ObraTipoPrecioManoObraFac = "obra_tipo_precio_manoObra_fac";
            public const string ObraTipoPrecioManoObraNoFac = "obra_tipo_precio_manoObra_noFac";
            public const string ObraTipoPrecioMaquinariaFac = "obra_tipo_precio_maquinaria_fac";
            public const string ObraTipoPrecioMaquinariaNoFac = "obra_tipo_precio_maquinaria_noFac";
            public const string ObraTipoPrecioTerceroFac = "obra_tipo_precio_tercero_fac";
            public const string ObraTipoPrecioTerceroNoFac = "obra_tipo_precio_tercero_noFac";
            public const string ParteSerieDefecto = "parte_serie_defecto";
            public const string ParteSerieNombre = "parte_serie_nombre";
            public const string ObraTipoDesglose = "obra_tipo_desglose";
            public const string ObraControlDepar = "obra_control_depar";
            public const string ParteControlCalidad = "parte_control_calidad";
            public const string ObraFacturarTercero = "obra_facturar_tercero";
            /// <summary>
            /// From PlantillaAbierto to DefectoPresupuesto the literals are plain lower-case
            /// snake_case again. That makes the block from Firma1 onward, whose literals start with
            /// a capital letter, an exception to the surrounding pattern.
            /// </summary>
            public const string PlantillaAbierto = "plantilla_abierto";
            public const string PlantillaCerrado = "plantilla_cerrado";
            public const string DefectoPresupuesto = "defecto_presupuesto";
            /// <summary>
            /// From Firma1 to Clasdescrip each literal is the same string as its identifier,
            /// capital first letter included. Unlike the lower-case snake_case columns around them,
            /// these literals must keep that exact capitalisation, because the literal is what is
            /// matched against the column.
            /// </summary>
            public const string Firma1 = "Firma1";
            public const string Firma2 = "Firma2";
            public const string Nomsec = "Nomsec";
            public const string Grupo = "Grupo";
            public const string Coddepart = "Coddepart";
            public const string Departamento = "Departamento";
            public const string Representantelegal = "Representantelegal";
            public const string Representantelegalaviso = "Representantelegalaviso";
            public const string Codclienteaviso = "Codclienteaviso";
            public const string Nombreclienteaviso = "Nombreclienteaviso";
            public const string Clascod = "Clascod";
            public const string Clasdescrip = "Clasdescrip";
            /// <summary>
            /// Id maps to the bare column "id", which is a different column from ParteId
            /// ("parte_id") and ClienteId ("cliente_id"). Code that needs a specific key must
            /// choose the constant for the intended column, since all three exist side by side in
            /// the same row.
            /// </summary>
            public const string Id = "id";
            public const string Delegacion = "delegacion";
            public const string ClienteFk = "cliente_fk";
            public const string CodCentro = "cod_centro";
            public const string RolCentro = "rol_centro";
            public const string NomRes = "nom_res";
            public const string Apellido1Res = "apellido1_res";
            public const string Apellido2Res = "apellido2_res";
            public const string Descripcion = "descripcion";
            public const string Direccion = "direccion";
            public const string CodigoPostal = "codigo_postal";
            public const string Poblacion = "poblacion";
            public const string Provincia = "provincia";
            public const string Pais = "pais";
            public const string Telefono = "telefono";
            public const string Fax = "fax";
            public const string Web = "web";
            public const string Email = "email";
            public const string Contactos = "contactos";
            /// <summary>
            /// CnoCnae and CodInePob keep their inner capitals in the literal, so they are
            /// exceptions to the snake_case rule and must be copied exactly rather than derived.
            /// </summary>
            public const string CnoCnae = "CnoCnae";
            public const string CodInePob = "CodInePob";
            public const string ContacAdicionales = "contac_adicionales";
            /// <summary>
            /// The identifier drops the underscore and keeps the upper-case prefix, so GLNFisico
            /// cannot be turned back into "GLN_fisico" by rule. The same is true of FacturaE, whose
            /// literal "facturaE" differs from the identifier only in its first letter.
            /// </summary>
            public const string GLNFisico = "GLN_fisico";
            public const string PuntoLogico = "punto_logico";
            public const string FacturaE = "facturaE";
            public const string Bandera = "bandera";
            public const string Nacionalidad = "nacionalidad";
            public const string PaisIdioma = "pais_idioma";
            /// <summary>
            /// The unprefixed columns from Bandera to Modelo sit between the centre group and the
            /// prioridad_ group. Names such as Nombre ("nombre") and Descripcion ("descripcion")
            /// carry no table prefix. Care is needed not to confuse them with prefixed columns of
            /// similar meaning, such as ClienteNombre or ObraDescripcion.
            /// </summary>
            public const string NumeroBarco = "numero_barco";
            public const string Nombre = "nombre";
            public const string TipoNaveCod = "tipoNave_cod";
            public const string TipoNaveDescrip = "tipoNave_descrip";
            public const string ExentaIva = "exenta_iva";
            public const string CodProvincia = "cod_provincia";
            public const string CodLocalidad = "cod_localidad";
            public const string OtraLocalidad = "otra_localidad";
            public const string Matricula = "matricula";
            public const string NumBastidor = "num_bastidor";
            public const string Marca = "marca";
            public const string Modelo = "modelo";
            /// <summary>
            /// The five prioridad_ constants are separate columns from PartePrioridadFk
            /// ("parte_prioridad_fk") and TipoPartePrioridadFk ("tipo_parte_prioridad_fk") declared
            /// earlier. Each of the three prefixes points at its own column even though the words
            /// overlap.
            /// </summary>
            public const string PrioridadId = "prioridad_id";
            public const string PrioridadCodigo = "prioridad_codigo";
            public const string PrioridadNombre = "prioridad_nombre";
            public const string PrioridadColor = "prioridad_color";
            public const string PrioridadValor = "prioridad_valor";
            public const string Estadoparte = "Estadoparte";
            public const string Presu = "Presu";
            /// <summary>
            /// The cliente_ group begins here. Its identifiers keep camel-cased parts of the
            /// column, so "cliente_razonSocial" becomes ClienteRazonSocial, while "cliente_codigo"
            /// becomes ClienteCodigo. ClienteCodigo is a different column from ParteClienteCodigo
            /// ("parte_cliente_codigo") declared earlier.
            /// </summary>
            public const string ClienteId = "cliente_id";
            public const string ClienteCodigo = "cliente_codigo";
            public const string ClienteUserAlta = "cliente_userAlta";
            public const string ClienteFechaAlta = "cliente_fechaAlta";
            public const string ClienteUserMod = "cliente_userMod";
            public const string ClienteFechaMod = "cliente_fechaMod";
            public const string ClienteGrupoFk = "cliente_grupo_fk";
            public const string ClienteNombre = "cliente_nombre";
            public const string ClienteRazonSocial = "cliente_razonSocial";
            public const string ClienteTipoIdentificacionFk = "cliente_tipoIdentificacion_fk";
            public const string ClienteIdentificacionFiscal = "cliente_identificacionFiscal";
            public const string ClienteTipoCalleEnv = "cliente_tipoCalleEnv";
            public const string ClienteCalleEnv = "cliente_calleEnv";
            public const string ClienteLocalidadEnv = "cliente_localidadEnv";
            public const string ClienteProvEnvio = "cliente_provEnvio";
            public const string ClientePaisEnvio = "cliente_paisEnvio";
            public const string ClienteCalleFact = "cliente_calleFact";
            public const string ClienteLocalidadFact = "cliente_localidadFact";
            public const string ClienteProvinciaFact = "cliente_provinciaFact";
            public const string ClientePaisFact = "cliente_paisFact";
            public const string ClienteCodPostalEnvio = "cliente_codPostalEnvio";
            public const string ClienteCodPostalFact = "cliente_codPostalFact";
            public const string ClienteEmpresa = "cliente_empresa";
            public const string ClienteDepartamento = "cliente_departamento";
            public const string ClienteCargo = "cliente_cargo";
            public const string ClienteClienteSitioWeb = "cliente_clienteSitioWeb";
            public const string ClienteEmail = "cliente_email";
            public const string ClienteTelefono1 = "cliente_telefono1";
            public const string ClienteTelefono2 = "cliente_telefono2";
            public const string ClienteFax = "cliente_fax";
            public const string ClienteMovil = "cliente_movil";
            public const string ClienteTipoCalleFact = "cliente_tipoCalleFact";
            public const string ClienteOLocalidadEnv = "cliente_oLocalidadEnv";
            public const string ClienteOLocalidadFact = "cliente_oLocalidadFact";
            public const string ClienteGrupoIva = "cliente_grupoIva";
            public const string ClienteCondicionPagoFk = "cliente_condicionPago_fk";
            public const string ClienteBloqueoAlbaran = "cliente_bloqueoAlbaran";
            public const string ClienteBloqueoPedido = "cliente_bloqueoPedido";
            public const string ClienteCodigoContable = "cliente_codigoContable";
            public const string ClienteObservacion = "cliente_observacion";
            public const string ClienteDiapago = "cliente_diapago";
            public const string ClienteAplicaRe = "cliente_aplicaRe";
            public const string ClienteCredito = "cliente_credito";
            public const string ClientePersoContacto = "cliente_persoContacto";
            public const string ClienteCodAgente = "cliente_codAgente";
            public const string ClienteActivo = "cliente_activo";
            public const string ClienteSaldo = "cliente_saldo";
            /// <summary>
            /// Capitals can appear right after the prefix: "cliente_Tarifa_fk",
            /// "cliente_GrupoTarifa_fk" and "cliente_Zona_fk" each begin their second part with a
            /// capital. The identifiers ClienteTarifaFk and ClienteZonaFk look the same as ones
            /// built from lower-case parts, so only the literal records the exact form.
            /// </summary>
            public const string ClienteTarifaFk = "cliente_Tarifa_fk";
            public const string ClienteGrupoTarifaFk = "cliente_GrupoTarifa_fk";
            public const string ClienteZonaFk = "cliente_Zona_fk";
            public const string ClienteAgente1Fk = "cliente_agente1_fk";
            public const string ClienteAgente2Fk = "cliente_agente2_fk";
            public const string ClienteAgente3Fk = "cliente_agente3_fk";
            public const string ClienteComs1 = "cliente_coms1";
            public const string ClienteComs2 = "cliente_coms2";
            public const string ClienteComs3 = "cliente_coms3";
            public const string ClienteEsempresa = "cliente_esempresa";
            public const string ClienteFechafactura = "cliente_fechafactura";
            public const string ClienteDiasaviso = "cliente_diasaviso";
            public const string ClienteAlbaranSinValorar = "cliente_albaranSinValorar";
            public const string ClienteEnvioPorAgencia = "cliente_envioPorAgencia";
            public const string ClienteSaldoinicialfecha = "cliente_saldoinicialfecha";
            public const string ClienteSaldoinicial = "cliente_saldoinicial";
            public const string ClientePersonacontacto = "cliente_personacontacto";
            public const string ClienteSeriepordefecto = "cliente_seriepordefecto";
            public const string ClientePassword = "cliente_password";
            /// <summary>
            /// These nine constants form three sets of Permiso, Fecha and Localidad, one set each
            /// for Larga, Rayada and Otra. The literals are capitalised words joined by
            /// underscores, such as "Permiso_Arma_Larga". The identifiers simply drop the
            /// underscores.
            /// </summary>
            public const string PermisoArmaLarga = "Permiso_Arma_Larga";
            public const string FechaArmaLarga = "Fecha_Arma_Larga";
            public const string LocalidadArmaLarga = "Localidad_Arma_Larga";
            public const string PermisoArmaRayada = "Permiso_Arma_Rayada";
            public const string FechaArmaRayada = "Fecha_Arma_Rayada";
            public const string LocalidadArmaRayada = "Localidad_Arma_Rayada";
            public const string PermisoArmaOtra = "Permiso_Arma_Otra";
            public const string FechaArmaOtra = "Fecha_Arma_Otra";
            public const string LocalidadArmaOtra = "Localidad_Arma_Otra";
            /// <summary>
            /// This literal starts with a capital C ("Cliente_Sin_Iva"), unlike the lower-case
            /// "cliente_" prefix of the columns around it. A search or generator that matches the
            /// exact prefix "cliente_" would not find this column.
            /// </summary>
            public const string ClienteSinIva = "Cliente_Sin_Iva";
            public const string ClienteSujetoRetencion = "cliente_SujetoRetencion";
            public const string ClienteYoMismo = "cliente_yo_mismo";
            public const string ClienteAlmacenEntrada = "cliente_almacen_entrada";
            public const string ClienteAlmacenSalida = "cliente_almacen_salida";
            public const string ClienteAlmacenClientes = "cliente_almacen_clientes";
            public const string ClienteAlmacenDesposito = "cliente_almacen_desposito";
            public const string ClienteRespresentante = "cliente_respresentante";
            public const string ClienteTipoIndentificacionRepresentante = "cliente_tipoIndentificacion_Representante";
            public const string ClienteIdentificacionFiscalRepresentante = "cliente_identificacion_fiscal_Representante";
            public const string ClienteTipoComision = "cliente_tipo_comision";
            public const string ClienteDistribuidor = "cliente_distribuidor";
            public const string ClienteDescuento = "cliente_descuento";
            public const string ClienteAviso = "cliente_aviso";
            public const string ClienteCodigoCnaeFk = "cliente_codigo_cnae_fk";
            public const string ClientePeriodoFk = "cliente_periodo_fk";
            public const string ClientePeriodoFac = "cliente_periodo_fac";
            public const string ClienteEstadoFk = "cliente_estado_fk";
            public const string ClienteAdjuntarZip = "cliente_adjuntar_zip";
            public const string ClienteIdceges = "cliente_idceges";
            public const string ClienteAplicaGarantiaTotal = "cliente_aplica_garantia_total";
            public const string ClientePermisoProteccionDatos = "cliente_permiso_proteccion_datos";
            public const string ClienteAutorizacionSepa = "cliente_autorizacion_sepa";
            public const string ClienteTipoOpera = "cliente_Tipo_Opera";
            public const string ClienteTipoEnvio = "cliente_tipo_envio";
            public const string ClienteWebB2B = "cliente_web_B2B";
            public const string ClientePassB2B = "cliente_pass_B2B";
            public const string ClientePrefijoEnv = "cliente_prefijo_env";
            public const string ClientePrefijoFac = "cliente_prefijo_fac";
            public const string ClienteAutorizado = "cliente_autorizado";
            public const string ClienteSinDetalle = "cliente_sin_detalle";
            public const string ClienteUserApp = "cliente_user_app";
            public const string ClientePwdApp = "cliente_pwd_app";
            public const string ClienteGastoFinanciero = "cliente_gasto_financiero";
            /// <summary>
            /// The obra_ group begins here. "obra_Codigo" has a capital C after the prefix, and
            /// several columns use an "obra_cli" prefix, such as "obra_clinombre". ObraClinombre
            /// and ClienteNombre are different columns even though their identifiers are close.
            /// </summary>
            public const string ObraId = "obra_id";
            public const string ObraCodigo = "obra_Codigo";
            public const string ObraEjercicio = "obra_ejercicio";
            public const string ObraNombre = "obra_nombre";
            public const string ObraDescripcion = "obra_descripcion";
            public const string ObraCodCliente = "obra_codCliente";
            public const string ObraFechaCreacion = "obra_fechaCreacion";
            public const string ObraCodUsuario = "obra_codUsuario";
            public const string ObraCligrupoFk = "obra_cligrupo_fk";
            public const string ObraClinombre = "obra_clinombre";
            public const string ObraClirazonSocial = "obra_clirazonSocial";
            public const string ObraClitipoIdentificacionFk = "obra_clitipoIdentificacion_fk";
            public const string ObraCliidentificacionFiscal = "obra_cliidentificacionFiscal";
            public const string ObraClitipoCalleEnv = "obra_clitipoCalleEnv";
            public const string ObraClicalleEnv = "obra_clicalleEnv";
            public const string ObraClilocalidadEnv = "obra_clilocalidadEnv";
            public const string ObraCliprovEnvio = "obra_cliprovEnvio";
            public const string ObraClipaisEnvio = "obra_clipaisEnvio";
            public const string ObraClicalleFact = "obra_clicalleFact";
            public const string ObraClilocalidadFact = "obra_clilocalidadFact";
            public const string ObraCliprovinciaFact = "obra_cliprovinciaFact";
            public const string ObraClipaisFact = "obra_clipaisFact";
            public const string ObraClicodPostalEnvio = "obra_clicodPostalEnvio";
            public const string ObraClicodPostalFact = "obra_clicodPostalFact";
            public const string ObraClitelefono = "obra_clitelefono";
            public const string ObraClitipoCalleFact = "obra_clitipoCalleFact";
            public const string ObraClioLocalidadEnv = "obra_clioLocalidadEnv";
            public const string ObraClioLocalidadFact = "obra_clioLocalidadFact";
            public const string ObraCligrupoIva = "obra_cligrupoIva";
            public const string ObraClicondicionPagoFk = "obra_clicondicionPago_fk";
            public const string ObraClibancoCodigo = "obra_clibancoCodigo";
            public const string ObraClibancoOficina = "obra_clibancoOficina";
            public const string ObraClibancoDC = "obra_clibancoDC";
            public const string ObraClibancoCuenta = "obra_clibancoCuenta";
            public const string ObraCliaplicaRE = "obra_cliaplicaRE";
            public const string ObraClitelefonoFact = "obra_clitelefonoFact";
            public const string ObraEstado = "obra_estado";
            public const string ObraFechainicio = "obra_fechainicio";
            public const string ObraFechaprevistafin = "obra_fechaprevistafin";
            public const string ObraFechafin = "obra_fechafin";
            public const string ObraUnidades = "obra_unidades";
            public const string ObraActStockPasoDoc = "obra_act_stock_paso_doc";
            public const string ObraActStockCargo = "obra_act_stock_cargo";
            /// <summary>
            /// Expr1 to Expr10, together with Expr11 to Expr13 and Expr14 to Expr15 further down,
            /// are columns named only by generic literals. Nothing in this class records what they
            /// hold, so the identifier gives no hint of content, and a change to one must be
            /// checked against the column it actually names.
            /// </summary>
            public const string Expr1 = "Expr1";
            public const string Expr2 = "Expr2";
            public const string Expr3 = "Expr3";
            public const string Expr4 = "Expr4";
            public const string Expr5 = "Expr5";
            public const string Expr6 = "Expr6";
            public const string Expr7 = "Expr7";
            public const string Expr8 = "Expr8";
            public const string Expr9 = "Expr9";
            public const string Expr10 = "Expr10";
            /// <summary>
            /// A column's position in this list has no effect on lookup, because each constant is
            /// reached by its name. Members such as Expr11 to Expr15, placed among later obra_
            /// columns, can be moved without changing any mapping.
            /// </summary>
            public const string ObraTipoAcumularCargo = "obra_tipo_acumular_cargo";
            public const string ObraTipoAcumularPrecio = "obra_tipo_acumular_precio";
            public const string ObraFechaPrevistaInicio = "obra_fecha_prevista_inicio";
            public const string ObraFechaAdjudicacion = "obra_fecha_adjudicacion";
            public const string ObraDuracionPrevista = "obra_duracion_prevista";
            public const string ObraDuracionReal = "obra_duracion_real";
            /// <summary>
            /// The totals come in previsto/realizado pairs. This block has four pairs (materiales,
            /// mano_obra, gasto, maquinaria), and a fifth pair for tercero follows further down.
            /// The obraFase_ group repeats the same five pairs under its own prefix, each as a
            /// distinct column.
            /// </summary>
            public const string ObraTotalMaterialesPrevisto = "obra_total_materiales_previsto";
            public const string ObraTotalMaterialesRealizado = "obra_total_materiales_realizado";
            public const string ObraTotalManoObraPrevisto = "obra_total_mano_obra_previsto";
            public const string ObraTotalManoObraRealizado = "obra_total_mano_obra_realizado";
            public const string ObraTotalGastoPrevisto = "obra_total_gasto_previsto";
            public const string ObraTotalGastoRealizado = "obra_total_gasto_realizado";
            public const string ObraTotalMaquinariaPrevisto = "obra_total_maquinaria_previsto";
            public const string ObraTotalMaquinariaRealizado = "obra_total_maquinaria_realizado";
            public const string ResTecnicoFk = "res_tecnico_fk";
            public const string ResComercialFk = "res_comercial_fk";
            public const string ObraNumero = "obra_numero";
            public const string Expr11 = "Expr11";
            public const string Expr12 = "Expr12";
            public const string Expr13 = "Expr13";
            public const string ObraTotalTerceroPrevisto = "obra_total_tercero_previsto";
            public const string ObraTotalTerceroRealizado = "obra_total_tercero_realizado";
            public const string ObraTipoContratoFk = "obra_tipo_contrato_fk";
            public const string ObraCreaServicio = "obra_crea_servicio";
            public const string ObraServicioEspecial = "obra_servicio_especial";
            public const string ObraPrecioContrato = "obra_precio_contrato";
            public const string ObraEstadoFk = "obra_estado_fk";
            public const string ObraIddepartamento = "obra_iddepartamento";
            public const string Expr14 = "Expr14";
            public const string Expr15 = "Expr15";
            public const string ObraFechaCertificacion = "obra_fecha_certificacion";
            public const string ObraPorcGarantia = "obra_porc_garantia";
            public const string ObraFormaPagoGarantia = "obra_forma_pago_garantia";
            public const string ObraClasificaCargos = "obra_clasifica_cargos";
            public const string ObraClasificacionFk = "obra_clasificacion_fk";
            public const string ObraPrefijoEnv = "obra_prefijo_env";
            public const string ObraPrefijoFac = "obra_prefijo_fac";
            public const string ObraSinIva = "obra_sin_iva";
            public const string ObraPlanningAutomatico = "obra_planning_automatico";
            public const string ObraTrabajadoresMontaje = "obra_trabajadores_montaje";
            public const string ObraTipoObra = "obra_tipo_obra";
            public const string ObraNegocioFk = "obra_negocio_fk";
            public const string ObraPrecioHora = "obra_precio_hora";
            public const string ObraPrecioDesplazamiento = "obra_precio_desplazamiento";
            /// <summary>
            /// The group mostly uses the prefix "obraFase_" with a capital F. However,
            /// ObraFasRequiereadj's literal begins "obraFas_" and ObrafasePrecioNoAplica's begins
            /// "obrafase_". Each literal is kept exactly as written, so a search on a single prefix
            /// string would miss some of these columns.
            /// </summary>
            public const string ObraFaseId = "obraFase_id";
            public const string ObraFaseObraFk = "obraFase_obra_fk";
            public const string ObraFaseDescripcion = "obraFase_descripcion";
            public const string ObraFaseRuta = "obraFase_ruta";
            public const string ObraFaseRealizada = "obraFase_realizada";
            public const string ObraFaseFecha = "obraFase_fecha";
            public const string ObraFaseCodigo = "obraFase_codigo";
            public const string ObraFasRequiereadj = "obraFas_requiereadj";
            public const string ObraFaseComentario = "obraFase_comentario";
            public const string ObraFaseDependienteFk = "obraFase_dependiente_fk";
            public const string ObraFaseTotalMaterialesPrevisto = "obraFase_total_materiales_previsto";
            public const string ObraFaseTotalMaterialesRealizado = "obraFase_total_materiales_realizado";
            public const string ObraFaseTotalManoObraPrevisto = "obraFase_total_mano_obra_previsto";
            public const string ObraFaseTotalManoObraRealizado = "obraFase_total_mano_obra_realizado";
            public const string ObraFaseTotalGastoPrevisto = "obraFase_total_gasto_previsto";
            public const string ObraFaseTotalGastoRealizado = "obraFase_total_gasto_realizado";
            public const string ObraFaseTotalMaquinariaPrevisto = "obraFase_total_maquinaria_previsto";
            public const string ObraFaseTotalMaquinariaRealizado = "obraFase_total_maquinaria_realizado";
            public const string ObraFaseTotalTerceroPrevisto = "obraFase_total_tercero_previsto";
            public const string ObraFaseTotalTerceroRealizado = "obraFase_total_tercero_realizado";
            public const string ObraFaseDepartamento = "obraFase_departamento";
            public const string ObrafasePrecioNoAplica = "obrafase_precio_no_aplica";
            public const string ObraFaseSeguimiento = "obraFase_seguimiento";
            /// <summary>
            /// IdParteAviso maps to "Id_ParteAviso" and ResourceIDs to "ResourceIDs". Both keep
            /// their capitals, and the second keeps its upper-case "IDs", so neither can be rebuilt
            /// from the snake_case rule used elsewhere.
            /// </summary>
            public const string IdParteAviso = "Id_ParteAviso";
            public const string ResourceIDs = "ResourceIDs";
            /// <summary>
            /// These four literals match their identifiers exactly. They are separate columns from
            /// ParteUsuarioCreaId ("parte_usuarioCrea_id") and ParteUsuarioRealizaId
            /// ("parte_usuarioRealiza_id"), which are declared near the top of the list.
            /// </summary>
            public const string Codusuariocrea = "Codusuariocrea";
            public const string Nombreusuariocrea = "Nombreusuariocrea";
            public const string Codusuariorealiza = "Codusuariorealiza";
            public const string Nombreusuariorealiza = "Nombreusuariorealiza";
            /// <summary>
            /// These four constants pair a cliente or obra side with provincia and localidad. Their
            /// names take the form provincia_X_nombre or localidad_X_nombre, and they are distinct
            /// from the cliente_ and obra_ address columns declared above.
            /// </summary>
            public const string ProvinciaClienteNombre = "provincia_cliente_nombre";
            public const string ProvinciaObraNombre = "provincia_obra_nombre";
            public const string LocalidadClienteNombre = "localidad_cliente_nombre";
            public const string LocalidadObraNombre = "localidad_obra_nombre";
            /// <summary>
            /// The last twelve constants come in four sets of three that share a suffix: cltfac,
            /// cltenv, obrenv and obrfac. Within a set, the constants differ only in the leading
            /// part Prov, Loc or Cp. Literal and identifier are the same string, so adding another
            /// set means adding three matching lines.
            /// </summary>
            public const string Provcltfac = "Provcltfac";
            public const string Loccltfac = "Loccltfac";
            public const string Cpcltfac = "Cpcltfac";
            public const string Provcltenv = "Provcltenv";
            public const string Loccltenv = "Loccltenv";
            public const string Cpcltenv = "Cpcltenv";
            public const string Provobrenv = "Provobrenv";
            public const string Locobrenv = "Locobrenv";
            public const string Cpobrenv = "Cpobrenv";
            public const string Provobrfac = "Provobrfac";
            public const string Locobrfac = "Locobrfac";
            public const string Cpobrfac = "Cpobrfac";
		}
	}
}
