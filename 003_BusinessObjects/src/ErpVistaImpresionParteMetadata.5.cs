/*
 * Defines a metadata class built on the EntitySpaces esMetadata base and IMetadata interface, with
 * a nested PropertyNames class that holds one string constant per property name. Each constant's
 * value is exactly its own identifier, so callers can name a property by symbol instead of typing
 * a literal that could drift. The names are a single flat list that mixes several prefixes (Parte,
 * TipoParte, Obra, ObraCli, ObraFase, Cliente) with many unprefixed names. Nothing here holds
 * state or runs logic; every member is a compile-time constant.
 */
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	public partial class ErpVistaImpresionParteMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// Contains only public const string fields and has no instance members. Const values are
		/// copied into each calling assembly at compile time, so a changed value only reaches
		/// callers that are rebuilt. Adding a name here supplies only the string; it does not
		/// create a column or property anywhere else. Declaration order has no effect, because
		/// constants are looked up by name and not by position.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Every value repeats its identifier character for character, including case, so
			/// ParteId gives "ParteId". New entries should keep that pattern. Any lookup that
			/// compares these strings case-sensitively will not match a different casing such as
			/// "parteid".
			/// </summary>
			public const string ParteId = "ParteId";
			public const string ParteFechaalta = "ParteFechaalta";
			public const string ParteFechavisita = "ParteFechavisita";
			public const string ParteFechaprevista = "ParteFechaprevista";
			public const string ParteProblema = "ParteProblema";
			public const string ParteSolucion = "ParteSolucion";
			public const string ParteTiempo = "ParteTiempo";
			public const string ParteDesplazamiento = "ParteDesplazamiento";
			public const string ParteMantenimiento = "ParteMantenimiento";
			/// <summary>
			/// ParteClienteCodigo, ClienteCodigo and Codclienteaviso are three different strings.
			/// Choosing the wrong one addresses a different property, and the compiler cannot catch
			/// it because all three are valid constants.
			/// </summary>
			public const string ParteClienteCodigo = "ParteClienteCodigo";
			public const string ParteEstadoId = "ParteEstadoId";
			public const string ParteAlbaran = "ParteAlbaran";
			public const string ParteUsuarioCreaId = "ParteUsuarioCreaId";
			public const string ParteUsuarioRealizaId = "ParteUsuarioRealizaId";
			public const string ParteApartado = "ParteApartado";
			public const string PartePersonaAvisa = "PartePersonaAvisa";
			public const string ParteAtendido = "ParteAtendido";
			public const string ParteLugar = "ParteLugar";
			public const string ParteGarantia = "ParteGarantia";
			public const string ParteFechaFin = "ParteFechaFin";
			public const string ParteFechaPrevistaFin = "ParteFechaPrevistaFin";
			public const string ParteObraId = "ParteObraId";
			public const string ParteConcepto = "ParteConcepto";
			public const string ParteNumserie = "ParteNumserie";
			/// <summary>
			/// PartePresupFk is separate from Presu and DefectoPresupuesto, which appear further
			/// down. Each is a string in its own right, not an alias of the others.
			/// </summary>
			public const string PartePresupFk = "PartePresupFk";
			public const string ParteTipoFk = "ParteTipoFk";
			/// <summary>
			/// ContratoFk has no Parte prefix even though it sits among the Parte names. Prefixes
			/// and position only group the list visually; nothing in the code depends on them.
			/// </summary>
			public const string ContratoFk = "ContratoFk";
			public const string PartePrioridadFk = "PartePrioridadFk";
			public const string ParteNotaInterna = "ParteNotaInterna";
			public const string ParteNecesitaPresupuesto = "ParteNecesitaPresupuesto";
			public const string ParteDepartamentofk = "ParteDepartamentofk";
			public const string ParteClasificacionfk = "ParteClasificacionfk";
			/// <summary>
			/// This run of address names has unprefixed counterparts further down (Direccion,
			/// CodProvincia, CodLocalidad, OtraLocalidad, Pais, CodigoPostal). The casing also
			/// differs between the two sets, for example ParteCodlocalidad versus CodLocalidad, so
			/// one name cannot be derived from the other by adding or removing a prefix.
			/// </summary>
			public const string ParteDireccion = "ParteDireccion";
			public const string ParteCodprov = "ParteCodprov";
			public const string PartePais = "PartePais";
			public const string ParteOtralocalidad = "ParteOtralocalidad";
			public const string ParteCodlocalidad = "ParteCodlocalidad";
			public const string ParteCodpostal = "ParteCodpostal";
			public const string ParteDireccionAviso = "ParteDireccionAviso";
			public const string ParteCargo1 = "ParteCargo1";
			public const string ParteCargo2 = "ParteCargo2";
			public const string ParteContacto1 = "ParteContacto1";
			public const string ParteContacto2 = "ParteContacto2";
			public const string ParteNumeroIncidencia = "ParteNumeroIncidencia";
			public const string ParteViaAviso = "ParteViaAviso";
			public const string ParteDelegaFk = "ParteDelegaFk";
			public const string ParteArea = "ParteArea";
			public const string ParteSubArea = "ParteSubArea";
			public const string ParteDescripCorta = "ParteDescripCorta";
			public const string ParteEsSoporte = "ParteEsSoporte";
			public const string PartePrefijo = "PartePrefijo";
			public const string ParteClienteGrupo = "ParteClienteGrupo";
			public const string ParteLlamado1 = "ParteLlamado1";
			public const string ParteLlamado2 = "ParteLlamado2";
			public const string ParteContacto = "ParteContacto";
			public const string ParteTipoVia = "ParteTipoVia";
			public const string ParteSeccion = "ParteSeccion";
			/// <summary>
			/// Kilometraje is unprefixed and stands alone between Parte names.
			/// </summary>
			public const string Kilometraje = "Kilometraje";
			public const string ParteCanalEntrada = "ParteCanalEntrada";
			public const string ParteFacturada = "ParteFacturada";
			public const string ParteCalidad = "ParteCalidad";
			public const string ParteEncuesta = "ParteEncuesta";
			/// <summary>
			/// The TipoParte names form their own group. TipoParteId is distinct from ParteTipoFk,
			/// which is declared earlier.
			/// </summary>
			public const string TipoParteId = "TipoParteId";
			public const string TipoParteNombre = "TipoParteNombre";
			public const string TipoParteCodigo = "TipoParteCodigo";
			public const string TipoParteDefecto = "TipoParteDefecto";
			public const string TipoParteDefectoServicios = "TipoParteDefectoServicios";
			public const string TipoPartePrioridadFk = "TipoPartePrioridadFk";
			/// <summary>
			/// The ObraFacturar names cover Material, Maquinaria, ManoObra and Gasto here;
			/// ObraFacturarTercero is declared separately further down. The ObraTipoPrecio names
			/// that follow come in Fac/NoFac pairs for Material, ManoObra, Maquinaria and Tercero,
			/// which gives eight constants and no Gasto pair.
			/// </summary>
			public const string ObraFacturarMaterial = "ObraFacturarMaterial";
			public const string ObraFacturarMaquinaria = "ObraFacturarMaquinaria";
			public const string ObraFacturarManoObra = "ObraFacturarManoObra";
			public const string ObraFacturarGasto = "ObraFacturarGasto";
			public const string ObraTipoPrecioMaterialFac = "ObraTipoPrecioMaterialFac";
			public const string ObraTipoPrecioMaterialNoFac = "ObraTipoPrecioMaterialNoFac";
			public const string ObraTipoPrecioManoObraFac = "ObraTipoPrecioManoObraFac";
			public const string ObraTipoPrecioManoObraNoFac = "ObraTipoPrecioManoObraNoFac";
			public const string ObraTipoPrecioMaquinariaFac = "ObraTipoPrecioMaquinariaFac";
			public const string ObraTipoPrecioMaquinariaNoFac = "ObraTipoPrecioMaquinariaNoFac";
			public const string ObraTipoPrecioTerceroFac = "ObraTipoPrecioTerceroFac";
			public const string ObraTipoPrecioTerceroNoFac = "ObraTipoPrecioTerceroNoFac";
			/// <summary>
			/// ParteSerieDefecto and ParteSerieNombre sit among Obra names, so alphabetical or
			/// prefix order cannot be relied on to find a constant.
			/// </summary>
			public const string ParteSerieDefecto = "ParteSerieDefecto";
			public const string ParteSerieNombre = "ParteSerieNombre";
			public const string ObraTipoDesglose = "ObraTipoDesglose";
			public const string ObraControlDepar = "ObraControlDepar";
			public const string ParteControlCalidad = "ParteControlCalidad";
			public const string ObraFacturarTercero = "ObraFacturarTercero";
			/// <summary>
			/// PlantillaAbierto and PlantillaCerrado are a pair with matching suffixes. Adding a
			/// further variant means adding a new constant; neither value is derived from the
			/// other.
			/// </summary>
			public const string PlantillaAbierto = "PlantillaAbierto";
			public const string PlantillaCerrado = "PlantillaCerrado";
			public const string DefectoPresupuesto = "DefectoPresupuesto";
			/// <summary>
			/// Firma1 and Firma2 are numbered names, and the digit is part of the value.
			/// </summary>
			public const string Firma1 = "Firma1";
			public const string Firma2 = "Firma2";
			/// <summary>
			/// From here on, many names carry no prefix at all, so they may share wording with
			/// prefixed names elsewhere while remaining different strings.
			/// </summary>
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
			/// The bare "Id" is distinct from ParteId, TipoParteId, ClienteId, ObraId, PrioridadId
			/// and ObraFaseId. Use it only where exactly "Id" is meant.
			/// </summary>
			public const string Id = "Id";
			public const string Delegacion = "Delegacion";
			/// <summary>
			/// ClienteFk is separate from ClienteId, ClienteCodigo and ParteClienteCodigo.
			/// </summary>
			public const string ClienteFk = "ClienteFk";
			public const string CodCentro = "CodCentro";
			public const string RolCentro = "RolCentro";
			/// <summary>
			/// NomRes, Apellido1Res and Apellido2Res share the Res suffix and differ only in their
			/// leading part.
			/// </summary>
			public const string NomRes = "NomRes";
			public const string Apellido1Res = "Apellido1Res";
			public const string Apellido2Res = "Apellido2Res";
			/// <summary>
			/// This unprefixed block (Descripcion through ContacAdicionales) overlaps in wording
			/// with Parte and Cliente names, but each value is its own string.
			/// </summary>
			public const string Descripcion = "Descripcion";
			public const string Direccion = "Direccion";
			public const string CodigoPostal = "CodigoPostal";
			public const string Poblacion = "Poblacion";
			public const string Provincia = "Provincia";
			public const string Pais = "Pais";
			public const string Telefono = "Telefono";
			public const string Fax = "Fax";
			public const string Web = "Web";
			public const string Email = "Email";
			public const string Contactos = "Contactos";
			public const string CnoCnae = "CnoCnae";
			public const string CodInePob = "CodInePob";
			public const string ContacAdicionales = "ContacAdicionales";
			/// <summary>
			/// GLNFisico keeps its mixed capitals exactly as written, and the value matches that
			/// casing.
			/// </summary>
			public const string GLNFisico = "GLNFisico";
			public const string PuntoLogico = "PuntoLogico";
			public const string FacturaE = "FacturaE";
			public const string Bandera = "Bandera";
			public const string Nacionalidad = "Nacionalidad";
			public const string PaisIdioma = "PaisIdioma";
			/// <summary>
			/// NumeroBarco through OtraLocalidad form another unprefixed run. TipoNaveCod and
			/// TipoNaveDescrip pair a code name with a description name.
			/// </summary>
			public const string NumeroBarco = "NumeroBarco";
			public const string Nombre = "Nombre";
			public const string TipoNaveCod = "TipoNaveCod";
			public const string TipoNaveDescrip = "TipoNaveDescrip";
			public const string ExentaIva = "ExentaIva";
			public const string CodProvincia = "CodProvincia";
			public const string CodLocalidad = "CodLocalidad";
			public const string OtraLocalidad = "OtraLocalidad";
			/// <summary>
			/// Matricula, NumBastidor, Marca and Modelo are four unprefixed names declared
			/// together.
			/// </summary>
			public const string Matricula = "Matricula";
			public const string NumBastidor = "NumBastidor";
			public const string Marca = "Marca";
			public const string Modelo = "Modelo";
			/// <summary>
			/// The Prioridad names form their own group. PrioridadId is distinct from
			/// PartePrioridadFk and TipoPartePrioridadFk.
			/// </summary>
			public const string PrioridadId = "PrioridadId";
			public const string PrioridadCodigo = "PrioridadCodigo";
			public const string PrioridadNombre = "PrioridadNombre";
			public const string PrioridadColor = "PrioridadColor";
			public const string PrioridadValor = "PrioridadValor";
			/// <summary>
			/// Estadoparte uses a lowercase p and is a different string from ParteEstadoId.
			/// </summary>
			public const string Estadoparte = "Estadoparte";
			public const string Presu = "Presu";
			/// <summary>
			/// The Cliente block runs from ClienteId to ClienteGastoFinanciero and mixes in a few
			/// unprefixed names, such as the PermisoArma group.
			/// </summary>
			public const string ClienteId = "ClienteId";
			public const string ClienteCodigo = "ClienteCodigo";
			public const string ClienteUserAlta = "ClienteUserAlta";
			public const string ClienteFechaAlta = "ClienteFechaAlta";
			public const string ClienteUserMod = "ClienteUserMod";
			public const string ClienteFechaMod = "ClienteFechaMod";
			public const string ClienteGrupoFk = "ClienteGrupoFk";
			public const string ClienteNombre = "ClienteNombre";
			public const string ClienteRazonSocial = "ClienteRazonSocial";
			public const string ClienteTipoIdentificacionFk = "ClienteTipoIdentificacionFk";
			public const string ClienteIdentificacionFiscal = "ClienteIdentificacionFiscal";
			public const string ClienteTipoCalleEnv = "ClienteTipoCalleEnv";
			public const string ClienteCalleEnv = "ClienteCalleEnv";
			public const string ClienteLocalidadEnv = "ClienteLocalidadEnv";
			public const string ClienteProvEnvio = "ClienteProvEnvio";
			public const string ClientePaisEnvio = "ClientePaisEnvio";
			public const string ClienteCalleFact = "ClienteCalleFact";
			public const string ClienteLocalidadFact = "ClienteLocalidadFact";
			public const string ClienteProvinciaFact = "ClienteProvinciaFact";
			public const string ClientePaisFact = "ClientePaisFact";
			public const string ClienteCodPostalEnvio = "ClienteCodPostalEnvio";
			public const string ClienteCodPostalFact = "ClienteCodPostalFact";
			public const string ClienteEmpresa = "ClienteEmpresa";
			public const string ClienteDepartamento = "ClienteDepartamento";
			public const string ClienteCargo = "ClienteCargo";
			/// <summary>
			/// ClienteClienteSitioWeb repeats the word Cliente in both its identifier and its
			/// value, so the value is used exactly as written.
			/// </summary>
			public const string ClienteClienteSitioWeb = "ClienteClienteSitioWeb";
			public const string ClienteEmail = "ClienteEmail";
			public const string ClienteTelefono1 = "ClienteTelefono1";
			public const string ClienteTelefono2 = "ClienteTelefono2";
			public const string ClienteFax = "ClienteFax";
			public const string ClienteMovil = "ClienteMovil";
			public const string ClienteTipoCalleFact = "ClienteTipoCalleFact";
			public const string ClienteOLocalidadEnv = "ClienteOLocalidadEnv";
			public const string ClienteOLocalidadFact = "ClienteOLocalidadFact";
			public const string ClienteGrupoIva = "ClienteGrupoIva";
			public const string ClienteCondicionPagoFk = "ClienteCondicionPagoFk";
			public const string ClienteBloqueoAlbaran = "ClienteBloqueoAlbaran";
			public const string ClienteBloqueoPedido = "ClienteBloqueoPedido";
			public const string ClienteCodigoContable = "ClienteCodigoContable";
			public const string ClienteObservacion = "ClienteObservacion";
			public const string ClienteDiapago = "ClienteDiapago";
			public const string ClienteAplicaRe = "ClienteAplicaRe";
			public const string ClienteCredito = "ClienteCredito";
			/// <summary>
			/// ClientePersoContacto is a different string from ClientePersonacontacto, declared
			/// further down; both exist side by side.
			/// </summary>
			public const string ClientePersoContacto = "ClientePersoContacto";
			public const string ClienteCodAgente = "ClienteCodAgente";
			public const string ClienteActivo = "ClienteActivo";
			public const string ClienteSaldo = "ClienteSaldo";
			public const string ClienteTarifaFk = "ClienteTarifaFk";
			public const string ClienteGrupoTarifaFk = "ClienteGrupoTarifaFk";
			public const string ClienteZonaFk = "ClienteZonaFk";
			public const string ClienteAgente1Fk = "ClienteAgente1Fk";
			public const string ClienteAgente2Fk = "ClienteAgente2Fk";
			public const string ClienteAgente3Fk = "ClienteAgente3Fk";
			public const string ClienteComs1 = "ClienteComs1";
			public const string ClienteComs2 = "ClienteComs2";
			public const string ClienteComs3 = "ClienteComs3";
			public const string ClienteEsempresa = "ClienteEsempresa";
			public const string ClienteFechafactura = "ClienteFechafactura";
			public const string ClienteDiasaviso = "ClienteDiasaviso";
			public const string ClienteAlbaranSinValorar = "ClienteAlbaranSinValorar";
			public const string ClienteEnvioPorAgencia = "ClienteEnvioPorAgencia";
			public const string ClienteSaldoinicialfecha = "ClienteSaldoinicialfecha";
			public const string ClienteSaldoinicial = "ClienteSaldoinicial";
			public const string ClientePersonacontacto = "ClientePersonacontacto";
			public const string ClienteSeriepordefecto = "ClienteSeriepordefecto";
			public const string ClientePassword = "ClientePassword";
			/// <summary>
			/// The arma names come in three Permiso/Fecha/Localidad triples (Larga, Rayada, Otra),
			/// nine constants in all, none prefixed with Cliente.
			/// </summary>
			public const string PermisoArmaLarga = "PermisoArmaLarga";
			public const string FechaArmaLarga = "FechaArmaLarga";
			public const string LocalidadArmaLarga = "LocalidadArmaLarga";
			public const string PermisoArmaRayada = "PermisoArmaRayada";
			public const string FechaArmaRayada = "FechaArmaRayada";
			public const string LocalidadArmaRayada = "LocalidadArmaRayada";
			public const string PermisoArmaOtra = "PermisoArmaOtra";
			public const string FechaArmaOtra = "FechaArmaOtra";
			public const string LocalidadArmaOtra = "LocalidadArmaOtra";
			public const string ClienteSinIva = "ClienteSinIva";
			public const string ClienteSujetoRetencion = "ClienteSujetoRetencion";
			public const string ClienteYoMismo = "ClienteYoMismo";
			public const string ClienteAlmacenEntrada = "ClienteAlmacenEntrada";
			public const string ClienteAlmacenSalida = "ClienteAlmacenSalida";
			public const string ClienteAlmacenClientes = "ClienteAlmacenClientes";
			public const string ClienteAlmacenDesposito = "ClienteAlmacenDesposito";
			public const string ClienteRespresentante = "ClienteRespresentante";
			/// <summary>
			/// ClienteTipoIndentificacionRepresentante and ClienteRespresentante must be used as
			/// written. Retyping them by analogy with ClienteTipoIdentificacionFk would produce
			/// strings that match no constant here.
			/// </summary>
			public const string ClienteTipoIndentificacionRepresentante = "ClienteTipoIndentificacionRepresentante";
			public const string ClienteIdentificacionFiscalRepresentante = "ClienteIdentificacionFiscalRepresentante";
			public const string ClienteTipoComision = "ClienteTipoComision";
			public const string ClienteDistribuidor = "ClienteDistribuidor";
			public const string ClienteDescuento = "ClienteDescuento";
			public const string ClienteAviso = "ClienteAviso";
			public const string ClienteCodigoCnaeFk = "ClienteCodigoCnaeFk";
			public const string ClientePeriodoFk = "ClientePeriodoFk";
			public const string ClientePeriodoFac = "ClientePeriodoFac";
			public const string ClienteEstadoFk = "ClienteEstadoFk";
			public const string ClienteAdjuntarZip = "ClienteAdjuntarZip";
			public const string ClienteIdceges = "ClienteIdceges";
			public const string ClienteAplicaGarantiaTotal = "ClienteAplicaGarantiaTotal";
			public const string ClientePermisoProteccionDatos = "ClientePermisoProteccionDatos";
			public const string ClienteAutorizacionSepa = "ClienteAutorizacionSepa";
			public const string ClienteTipoOpera = "ClienteTipoOpera";
			public const string ClienteTipoEnvio = "ClienteTipoEnvio";
			public const string ClienteWebB2B = "ClienteWebB2B";
			public const string ClientePassB2B = "ClientePassB2B";
			public const string ClientePrefijoEnv = "ClientePrefijoEnv";
			public const string ClientePrefijoFac = "ClientePrefijoFac";
			public const string ClienteAutorizado = "ClienteAutorizado";
			public const string ClienteSinDetalle = "ClienteSinDetalle";
			public const string ClienteUserApp = "ClienteUserApp";
			public const string ClientePwdApp = "ClientePwdApp";
			public const string ClienteGastoFinanciero = "ClienteGastoFinanciero";
			/// <summary>
			/// The Obra block starts here and runs through ObraPrecioDesplazamiento, interleaved
			/// with Expr names and two non-Obra names (ResTecnicoFk, ResComercialFk).
			/// </summary>
			public const string ObraId = "ObraId";
			public const string ObraCodigo = "ObraCodigo";
			public const string ObraEjercicio = "ObraEjercicio";
			public const string ObraNombre = "ObraNombre";
			public const string ObraDescripcion = "ObraDescripcion";
			public const string ObraCodCliente = "ObraCodCliente";
			public const string ObraFechaCreacion = "ObraFechaCreacion";
			public const string ObraCodUsuario = "ObraCodUsuario";
			/// <summary>
			/// The ObraCli names resemble Cliente names but lower-case the word after Cli
			/// (ObraClicalleEnv against ClienteCalleEnv). Swapping the prefix alone does not give a
			/// valid name.
			/// </summary>
			public const string ObraCligrupoFk = "ObraCligrupoFk";
			public const string ObraClinombre = "ObraClinombre";
			public const string ObraClirazonSocial = "ObraClirazonSocial";
			public const string ObraClitipoIdentificacionFk = "ObraClitipoIdentificacionFk";
			public const string ObraCliidentificacionFiscal = "ObraCliidentificacionFiscal";
			public const string ObraClitipoCalleEnv = "ObraClitipoCalleEnv";
			public const string ObraClicalleEnv = "ObraClicalleEnv";
			public const string ObraClilocalidadEnv = "ObraClilocalidadEnv";
			public const string ObraCliprovEnvio = "ObraCliprovEnvio";
			public const string ObraClipaisEnvio = "ObraClipaisEnvio";
			public const string ObraClicalleFact = "ObraClicalleFact";
			public const string ObraClilocalidadFact = "ObraClilocalidadFact";
			public const string ObraCliprovinciaFact = "ObraCliprovinciaFact";
			public const string ObraClipaisFact = "ObraClipaisFact";
			public const string ObraClicodPostalEnvio = "ObraClicodPostalEnvio";
			public const string ObraClicodPostalFact = "ObraClicodPostalFact";
			public const string ObraClitelefono = "ObraClitelefono";
			public const string ObraClitipoCalleFact = "ObraClitipoCalleFact";
			public const string ObraClioLocalidadEnv = "ObraClioLocalidadEnv";
			public const string ObraClioLocalidadFact = "ObraClioLocalidadFact";
			public const string ObraCligrupoIva = "ObraCligrupoIva";
			public const string ObraClicondicionPagoFk = "ObraClicondicionPagoFk";
			/// <summary>
			/// The four ObraClibanco names (Codigo, Oficina, DC, Cuenta) have no Cliente
			/// counterpart in this class.
			/// </summary>
			public const string ObraClibancoCodigo = "ObraClibancoCodigo";
			public const string ObraClibancoOficina = "ObraClibancoOficina";
			public const string ObraClibancoDC = "ObraClibancoDC";
			public const string ObraClibancoCuenta = "ObraClibancoCuenta";
			public const string ObraCliaplicaRE = "ObraCliaplicaRE";
			public const string ObraClitelefonoFact = "ObraClitelefonoFact";
			public const string ObraEstado = "ObraEstado";
			public const string ObraFechainicio = "ObraFechainicio";
			public const string ObraFechaprevistafin = "ObraFechaprevistafin";
			public const string ObraFechafin = "ObraFechafin";
			public const string ObraUnidades = "ObraUnidades";
			public const string ObraActStockPasoDoc = "ObraActStockPasoDoc";
			public const string ObraActStockCargo = "ObraActStockCargo";
			/// <summary>
			/// Expr1 through Expr10 are used as they stand. Their values are the same generic text
			/// as their identifiers.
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
			public const string ObraTipoAcumularCargo = "ObraTipoAcumularCargo";
			public const string ObraTipoAcumularPrecio = "ObraTipoAcumularPrecio";
			public const string ObraFechaPrevistaInicio = "ObraFechaPrevistaInicio";
			public const string ObraFechaAdjudicacion = "ObraFechaAdjudicacion";
			public const string ObraDuracionPrevista = "ObraDuracionPrevista";
			public const string ObraDuracionReal = "ObraDuracionReal";
			/// <summary>
			/// The totals come in Previsto/Realizado pairs for Materiales, ManoObra, Gasto and
			/// Maquinaria. The Tercero pair is declared further down, after Expr13.
			/// </summary>
			public const string ObraTotalMaterialesPrevisto = "ObraTotalMaterialesPrevisto";
			public const string ObraTotalMaterialesRealizado = "ObraTotalMaterialesRealizado";
			public const string ObraTotalManoObraPrevisto = "ObraTotalManoObraPrevisto";
			public const string ObraTotalManoObraRealizado = "ObraTotalManoObraRealizado";
			public const string ObraTotalGastoPrevisto = "ObraTotalGastoPrevisto";
			public const string ObraTotalGastoRealizado = "ObraTotalGastoRealizado";
			public const string ObraTotalMaquinariaPrevisto = "ObraTotalMaquinariaPrevisto";
			public const string ObraTotalMaquinariaRealizado = "ObraTotalMaquinariaRealizado";
			/// <summary>
			/// ResTecnicoFk and ResComercialFk carry no Obra prefix even though they sit inside the
			/// Obra block.
			/// </summary>
			public const string ResTecnicoFk = "ResTecnicoFk";
			public const string ResComercialFk = "ResComercialFk";
			public const string ObraNumero = "ObraNumero";
			/// <summary>
			/// Expr11 to Expr13 continue the Expr numbering after ObraNumero, and Expr14 and Expr15
			/// follow later. Together the three runs cover 1 to 15 without a gap, so a new Expr
			/// name would need the next free number.
			/// </summary>
			public const string Expr11 = "Expr11";
			public const string Expr12 = "Expr12";
			public const string Expr13 = "Expr13";
			public const string ObraTotalTerceroPrevisto = "ObraTotalTerceroPrevisto";
			public const string ObraTotalTerceroRealizado = "ObraTotalTerceroRealizado";
			public const string ObraTipoContratoFk = "ObraTipoContratoFk";
			public const string ObraCreaServicio = "ObraCreaServicio";
			public const string ObraServicioEspecial = "ObraServicioEspecial";
			public const string ObraPrecioContrato = "ObraPrecioContrato";
			public const string ObraEstadoFk = "ObraEstadoFk";
			public const string ObraIddepartamento = "ObraIddepartamento";
			/// <summary>
			/// Expr14 and Expr15 close the Expr sequence.
			/// </summary>
			public const string Expr14 = "Expr14";
			public const string Expr15 = "Expr15";
			public const string ObraFechaCertificacion = "ObraFechaCertificacion";
			public const string ObraPorcGarantia = "ObraPorcGarantia";
			public const string ObraFormaPagoGarantia = "ObraFormaPagoGarantia";
			public const string ObraClasificaCargos = "ObraClasificaCargos";
			public const string ObraClasificacionFk = "ObraClasificacionFk";
			public const string ObraPrefijoEnv = "ObraPrefijoEnv";
			public const string ObraPrefijoFac = "ObraPrefijoFac";
			public const string ObraSinIva = "ObraSinIva";
			public const string ObraPlanningAutomatico = "ObraPlanningAutomatico";
			public const string ObraTrabajadoresMontaje = "ObraTrabajadoresMontaje";
			public const string ObraTipoObra = "ObraTipoObra";
			public const string ObraNegocioFk = "ObraNegocioFk";
			public const string ObraPrecioHora = "ObraPrecioHora";
			public const string ObraPrecioDesplazamiento = "ObraPrecioDesplazamiento";
			/// <summary>
			/// The ObraFase block mirrors the Obra totals with its own Previsto/Realizado pairs.
			/// The prefix is not spelled uniformly in this block (ObraFase, ObraFas, Obrafase), so
			/// reference each constant instead of building names by concatenation.
			/// </summary>
			public const string ObraFaseId = "ObraFaseId";
			public const string ObraFaseObraFk = "ObraFaseObraFk";
			public const string ObraFaseDescripcion = "ObraFaseDescripcion";
			public const string ObraFaseRuta = "ObraFaseRuta";
			public const string ObraFaseRealizada = "ObraFaseRealizada";
			public const string ObraFaseFecha = "ObraFaseFecha";
			public const string ObraFaseCodigo = "ObraFaseCodigo";
			/// <summary>
			/// ObraFasRequiereadj is written exactly as shown, and its value matches.
			/// </summary>
			public const string ObraFasRequiereadj = "ObraFasRequiereadj";
			public const string ObraFaseComentario = "ObraFaseComentario";
			public const string ObraFaseDependienteFk = "ObraFaseDependienteFk";
			public const string ObraFaseTotalMaterialesPrevisto = "ObraFaseTotalMaterialesPrevisto";
			public const string ObraFaseTotalMaterialesRealizado = "ObraFaseTotalMaterialesRealizado";
			public const string ObraFaseTotalManoObraPrevisto = "ObraFaseTotalManoObraPrevisto";
			public const string ObraFaseTotalManoObraRealizado = "ObraFaseTotalManoObraRealizado";
			public const string ObraFaseTotalGastoPrevisto = "ObraFaseTotalGastoPrevisto";
			public const string ObraFaseTotalGastoRealizado = "ObraFaseTotalGastoRealizado";
			public const string ObraFaseTotalMaquinariaPrevisto = "ObraFaseTotalMaquinariaPrevisto";
			public const string ObraFaseTotalMaquinariaRealizado = "ObraFaseTotalMaquinariaRealizado";
			public const string ObraFaseTotalTerceroPrevisto = "ObraFaseTotalTerceroPrevisto";
			public const string ObraFaseTotalTerceroRealizado = "ObraFaseTotalTerceroRealizado";
			public const string ObraFaseDepartamento = "ObraFaseDepartamento";
			/// <summary>
			/// ObrafasePrecioNoAplica uses a lowercase f after Obra, unlike its neighbours.
			/// </summary>
			public const string ObrafasePrecioNoAplica = "ObrafasePrecioNoAplica";
			public const string ObraFaseSeguimiento = "ObraFaseSeguimiento";
			/// <summary>
			/// IdParteAviso puts Id first, unlike ParteId. ResourceIDs keeps an uppercase "IDs".
			/// </summary>
			public const string IdParteAviso = "IdParteAviso";
			public const string ResourceIDs = "ResourceIDs";
			/// <summary>
			/// Codusuariocrea and Codusuariorealiza pair with Nombreusuariocrea and
			/// Nombreusuariorealiza. All four are distinct from ParteUsuarioCreaId and
			/// ParteUsuarioRealizaId.
			/// </summary>
			public const string Codusuariocrea = "Codusuariocrea";
			public const string Nombreusuariocrea = "Nombreusuariocrea";
			public const string Codusuariorealiza = "Codusuariorealiza";
			public const string Nombreusuariorealiza = "Nombreusuariorealiza";
			/// <summary>
			/// These four names combine Provincia or Localidad with Cliente or Obra, each followed
			/// by Nombre.
			/// </summary>
			public const string ProvinciaClienteNombre = "ProvinciaClienteNombre";
			public const string ProvinciaObraNombre = "ProvinciaObraNombre";
			public const string LocalidadClienteNombre = "LocalidadClienteNombre";
			public const string LocalidadObraNombre = "LocalidadObraNombre";
			/// <summary>
			/// The twelve compact names combine Prov/Loc/Cp with clt/obr and fac/env (3 × 2 × 2 =
			/// 12). The clt group lists fac before env, while the obr group lists env before fac;
			/// the order has no effect.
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
			/// <summary>
			/// Cpobrfac is the last of the twelve compact names, and nothing in the class depends
			/// on which one is declared last.
			/// </summary>
			public const string Cpobrfac = "Cpobrfac";
		}
	}
}
