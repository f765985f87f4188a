/*
 * Describes the LOG_ERP_ALBARAN_CLIENTE table to EntitySpaces: 152 columns, each with database
 * name, property name, CLR and framework type, ordinal, size, precision, nullability and flags,
 * plus one provider map of SQL type names, table name and stored-procedure names. Type
 * initialization runs RegisterDelegateesDefault. It builds the instance that Meta() returns
 * through the protected constructor, which fills the column collection, registers that instance's
 * esDefault under "esDefault", and calls it once so the map is cached. Callers get the map from
 * GetProviderMetadata. ColumnNames, PropertyNames, the constructor and esDefault list the same
 * columns in the same order and must change together.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable metadata class that meets IMetadata by passing through state kept in the
	/// esMetadata base (_dataID, _columns, _providerMetadataMaps). The column layout is filled once
	/// in the constructor and the provider map once in esDefault, so after type initialization the
	/// instance only hands out data that is already built. Both static fields are shared by every
	/// caller in the process, so a change to either affects every use of this table's metadata.
	/// </summary>
	[Serializable]
	public class LogErpAlbaranClienteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared instance handed out by Meta(). It has no initializer, so it is null until
		/// RegisterDelegateesDefault assigns it while the type initializes. That method assigns it
		/// only when it is still null, so later reads always see the same object.
		/// </summary>
		private static LogErpAlbaranClienteMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that produces that map's
		/// esProviderSpecificMetadata. RegisterDelegateesDefault creates it and adds a single key,
		/// "esDefault". It is written only inside that method's lock and read by
		/// GetProviderMetadata. Being protected and static, one dictionary serves the whole type.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Returns the shared instance without creating anything. Because the body reads a static
		/// field, the runtime finishes the type's static initializers first, and those include
		/// _esDefault at the bottom of the class. So the first call already sees the object built
		/// by RegisterDelegateesDefault rather than null.
		/// </summary>
		public static LogErpAlbaranClienteMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Passes through the identifier the esMetadata base keeps in _dataID; nothing in this
		/// class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false: this class registers only the "esDefault" provider map, so there is no
		/// second provider layout to switch to.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection the constructor filled, the same object on every call, with
		/// entries in ordinal order 0 to 151. Code that indexes columns by position depends on that
		/// order matching the ordinals passed to each esColumnMetadata.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames

		/// <summary>
		/// Database column identifiers spelled exactly as the table has them, including the mixed
		/// "albaranCliente_" and "albarancliente_" prefixes and the few names with no prefix. The
		/// constructor passes these constants as the first argument of each esColumnMetadata.
		/// esDefault repeats the same text as string literals instead of using these constants, so
		/// renaming a column means editing both places.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "Id";
			/// <summary>
			/// Column names keep the table's underscores and casing, while the matching
			/// PropertyNames constant drops the underscores. Here "Fecha_Registro" pairs with
			/// "FechaRegistro", and every later pair follows the same rule.
			/// </summary>
			public const string FechaRegistro = "Fecha_Registro";
			public const string Operacion = "Operacion";
			public const string AlbaranClienteId = "albaranCliente_Id";
			public const string AlbaranClienteNum = "albaranCliente_Num";
			public const string AlbaranClienteFecha = "albaranCliente_Fecha";
			public const string AlbaranClienteSerie = "albaranCliente_Serie";
			public const string AlbaranClienteActivo = "albaranCliente_Activo";
			public const string AlbaranClienteBaseImp = "albaranCliente_BaseImp";
			public const string AlbaranClienteIVA = "albaranCliente_IVA";
			public const string AlbaranClienteRE = "albaranCliente_RE";
			public const string AlbaranClienteStatusFacturado = "albaranCliente_statusFacturado";
			public const string AlbaranClienteSerieFactura = "albaranCliente_serieFactura";
			public const string AlbaranClienteNumeroFactura = "albaranCliente_numeroFactura";
			public const string AlbaranClienteFechaFactura = "albaranCliente_FechaFactura";
			public const string AlbaranClienteUserFactura = "albaranCliente_UserFactura";
			public const string AlbaranClienteFechaUserFactura = "albaranCliente_FechaUserFactura";
			public const string AlbaranClienteImporte = "albaranCliente_Importe";
			public const string AlbaranClienteEjercicio = "albaranCliente_Ejercicio";
			public const string AlbaranClientePeriodo = "albaranCliente_Periodo";
			public const string AlbaranClienteRowVersion = "albaranCliente_RowVersion";
			public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
			public const string AlbaranClienteCligrupoFk = "albaranCliente_cligrupo_fk";
			public const string AlbaranClienteClinombre = "albaranCliente_clinombre";
			public const string AlbaranClienteClirazonSocial = "albaranCliente_clirazonSocial";
			public const string AlbaranClienteClitipoIdentificacionFk = "albaranCliente_clitipoIdentificacion_fk";
			public const string AlbaranClienteCliidentificacionFiscal = "albaranCliente_cliidentificacionFiscal";
			public const string AlbaranClienteClitipoCalleEnv = "albaranCliente_clitipoCalleEnv";
			public const string AlbaranClienteClicalleEnv = "albaranCliente_clicalleEnv";
			public const string AlbaranClienteClilocalidadEnv = "albaranCliente_clilocalidadEnv";
			public const string AlbaranClienteCliprovEnvio = "albaranCliente_cliprovEnvio";
			public const string AlbaranClienteClipaisEnvio = "albaranCliente_clipaisEnvio";
			public const string AlbaranClienteClicalleFact = "albaranCliente_clicalleFact";
			public const string AlbaranClienteClilocalidadFact = "albaranCliente_clilocalidadFact";
			public const string AlbaranClienteCliprovinciaFact = "albaranCliente_cliprovinciaFact";
			public const string AlbaranClienteClipaisFact = "albaranCliente_clipaisFact";
			public const string AlbaranClienteClicodPostalEnvio = "albaranCliente_clicodPostalEnvio";
			public const string AlbaranClienteClicodPostalFact = "albaranCliente_clicodPostalFact";
			public const string AlbaranClienteClitelefono = "albaranCliente_clitelefono";
			public const string AlbaranClienteClitipoCalleFact = "albaranCliente_clitipoCalleFact";
			public const string AlbaranClienteClioLocalidadEnv = "albaranCliente_clioLocalidadEnv";
			public const string AlbaranClienteClioLocalidadFact = "albaranCliente_clioLocalidadFact";
			public const string AlbaranClienteCligrupoIva = "albaranCliente_cligrupoIva";
			public const string AlbaranClienteClicondicionPagoFk = "albaranCliente_clicondicionPago_fk";
			public const string AlbaranClienteClibancoCodigo = "albaranCliente_clibancoCodigo";
			public const string AlbaranClienteClibancoOficina = "albaranCliente_clibancoOficina";
			public const string AlbaranClienteClibancoDC = "albaranCliente_clibancoDC";
			public const string AlbaranClienteClibancoCuenta = "albaranCliente_clibancoCuenta";
			public const string AlbaranClienteFalta = "albaranCliente_falta";
			public const string AlbaranClienteFmodifica = "albaranCliente_fmodifica";
			public const string AlbaranClienteUserAlta = "albaranCliente_userAlta";
			public const string AlbaranClienteUserMod = "albaranCliente_userMod";
			public const string AlbaranClienteObservacion = "albaranCliente_observacion";
			public const string AlbaranClienteNotaInterna = "albaranCliente_notaInterna";
			public const string AlbaranClienteFacturaEjercicio = "albaranCliente_facturaEjercicio";
			public const string AlbaranClienteFacturaPeriodo = "albaranCliente_facturaPeriodo";
			public const string AlbaranClienteTipo = "albaranCliente_tipo";
			public const string AlbaranClienteCajeroAlta = "albaranCliente_cajeroAlta";
			public const string AlbaranClienteClitelefonoFact = "albaranCliente_clitelefonoFact";
			public const string AlbaranClienteFacturaPagada = "albaranCliente_facturaPagada";
			public const string AlbaranClienteAlbaranPagado = "albaranCliente_albaranPagado";
			public const string AlbaranClienteFactCondPagoFk = "albaranCliente_factCondPago_fk";
			public const string AlbaranClienteFacturaFk = "albaranCliente_factura_fk";
			public const string AlbaranClienteCliaplicaRE = "albaranCliente_cliaplicaRE";
			public const string AlbaranClienteCaja = "albaranCliente_Caja";
			public const string AlbaranClienteTipoVenta = "albaranCliente_TipoVenta";
			public const string AlbaranClientePendiente = "albaranCliente_Pendiente";
			public const string AlbaranClienteListado = "albaranCliente_Listado";
			public const string AlbaranClienteEnviado = "albaranCliente_Enviado";
			public const string AlbaranClienteAgenteFk = "albaranCliente_Agente_fk";
			public const string AlbaranClienteDetallecajaFk = "albaranCliente_detallecaja_fk";
			public const string AlbaranClienteArqueado = "albaranCliente_arqueado";
			public const string AlbaranClienteTraspasado = "albaranCliente_traspasado";
			public const string AlbaranClienteNumPresup = "albaranCliente_numPresup";
			public const string AlbaranClienteSeriePresup = "albaranCliente_seriePresup";
			public const string AlbaranClienteEjercicioPresup = "albaranCliente_ejercicioPresup";
			public const string AlbaranClienteNumObra = "albaranCliente_numObra";
			public const string AlbaranClienteEjercicioObra = "albaranCliente_ejercicioObra";
			public const string AlbaranClienteCancelado = "albaranCliente_cancelado";
			public const string AlbaranClienteTotmanoobra = "albaranCliente_totmanoobra";
			public const string AlbaranClienteTotmaterial = "albaranCliente_totmaterial";
			public const string AlbaranClienteTotgastos = "albaranCliente_totgastos";
			public const string AlbaranClienteAlbProv = "albaranCliente_albProv";
			public const string AlbaranClientePorcRetencion = "albaranCliente_porcRetencion";
			public const string AlbaranClienteImporteRetencion = "albaranCliente_importeRetencion";
			public const string AlbaranClienteOConceptoDesc = "albaranCliente_oConceptoDesc";
			public const string AlbaranClienteOConceptoImporte = "albaranCliente_oConceptoImporte";
			public const string AlbaranClienteTotalCobrar = "albaranCliente_totalCobrar";
			/// <summary>
			/// From here some identifiers start with a lower-case "albarancliente_". The constant
			/// names follow that spelling (AlbaranclienteCodzona), so look a constant up by the
			/// exact spelling rather than by the more common AlbaranCliente form.
			/// </summary>
			public const string AlbaranclienteCodzona = "albarancliente_codzona";
			/// <summary>
			/// Two of the few column names without the albaranCliente prefix (this one and
			/// CecontaContab below). They still sit at their own ordinals, 89 and 91, in the middle
			/// of the prefixed columns.
			/// </summary>
			public const string AlbCliLineaCapitulo = "AlbCliLinea_capitulo";
			public const string AlbaranClienteNummovimiento = "albaranCliente_nummovimiento";
			public const string CecontaContab = "Ceconta_Contab";
			public const string AlbaranclienteFormaPagoWeb = "albarancliente_FormaPagoWeb";
			public const string AlbaranClienteBase1 = "albaranCliente_Base1";
			public const string AlbaranClientePorcIva1 = "albaranCliente_porc_iva1";
			public const string AlbaranClienteImpIva1 = "albaranCliente_Imp_Iva1";
			public const string AlbaranClientePorcRec1 = "albaranCliente_porc_Rec1";
			public const string AlbaranClienteImpRec1 = "albaranCliente_Imp_Rec1";
			public const string AlbaranClienteBase2 = "albaranCliente_Base2";
			public const string AlbaranClientePorcIva2 = "albaranCliente_porc_iva2";
			public const string AlbaranClienteImpIva2 = "albaranCliente_Imp_Iva2";
			public const string AlbaranClientePorcRec2 = "albaranCliente_porc_Rec2";
			public const string AlbaranClienteImpRec2 = "albaranCliente_Imp_Rec2";
			public const string AlbaranClienteBase3 = "albaranCliente_Base3";
			public const string AlbaranClientePorcIva3 = "albaranCliente_porc_iva3";
			public const string AlbaranClienteImpIva3 = "albaranCliente_Imp_Iva3";
			public const string AlbaranClienteExenta = "albaranCliente_Exenta";
			public const string AlbaranClientePorcRec3 = "albaranCliente_porc_Rec3";
			public const string AlbaranClienteImpRec3 = "albaranCliente_Imp_Rec3";
			public const string AlbaranClienteImpAsig = "albaranCliente_Imp_Asig";
			public const string AlbaranClienteIdDelegacion = "albaranCliente_IdDelegacion";
			public const string AlbaranClienteBaseRetencion = "albaranCliente_BaseRetencion";
			public const string AlbaranClienteFllegada = "albaranCliente_Fllegada";
			public const string AlbaranClienteFsalida = "albaranCliente_Fsalida";
			public const string AlbaranClientePuertoCod = "albaranCliente_PuertoCod";
			public const string AlbaranClientePuertoNombre = "albaranCliente_PuertoNombre";
			public const string AlbaranClientePorcDto = "albaranCliente_PorcDto";
			public const string AlbaranClienteCantDto = "albaranCliente_CantDto";
			public const string AlbaranClienteCodTarifa = "albaranCliente_codTarifa";
			public const string AlbaranclienteModoTarifa = "albarancliente_modoTarifa";
			public const string AlbaranclienteParteAvisoFk = "albarancliente_parteAviso_fk";
			public const string AlbaranclientePeriodoFacFk = "albarancliente_periodo_fac_fk";
			public const string AlbaranclientePeriodoContrato = "albarancliente_periodoContrato";
			public const string AlbaranclienteFirma = "albarancliente_firma";
			public const string AlbaranclienteFentrega = "albarancliente_fentrega";
			public const string AlbaranclienteFdevolucion = "albarancliente_fdevolucion";
			public const string AlbaranclienteEstadoAlquilerFk = "albarancliente_estado_alquiler_fk";
			public const string AlbaranclienteTerceroEntrega = "albarancliente_tercero_entrega";
			public const string AlbaranclienteTerceroDevolucion = "albarancliente_tercero_devolucion";
			public const string AlbaranclienteIdDepartamento = "albarancliente_id_departamento";
			public const string AlbaranclientePorcGarantia = "albarancliente_porc_garantia";
			public const string AlbaranclienteCertificacion = "albarancliente_certificacion";
			public const string AlbaranclienteTransportistaFk = "albarancliente_transportista_fk";
			public const string AlbaranclienteCamionFk = "albarancliente_camion_fk";
			public const string AlbaranclienteConductorFk = "albarancliente_conductor_fk";
			public const string AlbaranclienteTotalLiquido = "albarancliente_total_liquido";
			public const string AlbaranclienteTitulo = "albarancliente_titulo";
			public const string AlbaranclienteReferencia = "albarancliente_referencia";
			public const string AlbaranclienteLicitacion = "albarancliente_licitacion";
			public const string AlbaranclienteTipoOpera = "albarancliente_Tipo_Opera";
			public const string AlbaranclienteTeceroFk = "albarancliente_tecero_fk";
			public const string AlbaranclienteComisionDep = "albarancliente_comision_dep";
			public const string AlbaranclienteComisionTer = "albarancliente_comision_ter";
			public const string AlbaranclientePrefijoEnv = "albarancliente_prefijo_env";
			public const string AlbaranclientePrefijoFac = "albarancliente_prefijo_fac";
			public const string AlbaranclienteFacturaAcuenta = "albarancliente_factura_acuenta";
			public const string AlbaranclienteFechaEnvio = "albarancliente_fecha_envio";
			public const string AlbaranclienteFechaRecepcion = "albarancliente_fecha_recepcion";
			public const string AlbaranclienteIdremolque = "albarancliente_idremolque";
			public const string AlbaranclienteOriginalFk = "albarancliente_original_fk";
			/// <summary>
			/// The last two columns, ordinals 150 and 151, also carry no prefix. A new column added
			/// after them would take ordinal 152 in the constructor and needs an entry in this
			/// class, in PropertyNames and in esDefault.
			/// </summary>
			public const string Silicie = "silicie";
			public const string FechaEnvSilicie = "fecha_env_silicie";
		}
		#endregion

		#region PropertyNames

		/// <summary>
		/// Property-side names assigned to each column's PropertyName in the constructor. Each
		/// constant's string spells its own identifier, and the identifiers match those in
		/// ColumnNames one for one. For example, ColumnNames.AlbaranClienteCligrupoFk is
		/// "albaranCliente_cligrupo_fk" while PropertyNames.AlbaranClienteCligrupoFk is
		/// "AlbaranClienteCligrupoFk".
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Id is the one name whose column and property text are identical, since the column
			/// name has no underscore to drop.
			/// </summary>
			public const string Id = "Id";
			public const string FechaRegistro = "FechaRegistro";
			public const string Operacion = "Operacion";
			public const string AlbaranClienteId = "AlbaranClienteId";
			public const string AlbaranClienteNum = "AlbaranClienteNum";
			public const string AlbaranClienteFecha = "AlbaranClienteFecha";
			public const string AlbaranClienteSerie = "AlbaranClienteSerie";
			public const string AlbaranClienteActivo = "AlbaranClienteActivo";
			public const string AlbaranClienteBaseImp = "AlbaranClienteBaseImp";
			public const string AlbaranClienteIVA = "AlbaranClienteIVA";
			public const string AlbaranClienteRE = "AlbaranClienteRE";
			public const string AlbaranClienteStatusFacturado = "AlbaranClienteStatusFacturado";
			public const string AlbaranClienteSerieFactura = "AlbaranClienteSerieFactura";
			public const string AlbaranClienteNumeroFactura = "AlbaranClienteNumeroFactura";
			public const string AlbaranClienteFechaFactura = "AlbaranClienteFechaFactura";
			public const string AlbaranClienteUserFactura = "AlbaranClienteUserFactura";
			public const string AlbaranClienteFechaUserFactura = "AlbaranClienteFechaUserFactura";
			public const string AlbaranClienteImporte = "AlbaranClienteImporte";
			public const string AlbaranClienteEjercicio = "AlbaranClienteEjercicio";
			public const string AlbaranClientePeriodo = "AlbaranClientePeriodo";
			public const string AlbaranClienteRowVersion = "AlbaranClienteRowVersion";
			public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
			public const string AlbaranClienteCligrupoFk = "AlbaranClienteCligrupoFk";
			public const string AlbaranClienteClinombre = "AlbaranClienteClinombre";
			public const string AlbaranClienteClirazonSocial = "AlbaranClienteClirazonSocial";
			public const string AlbaranClienteClitipoIdentificacionFk = "AlbaranClienteClitipoIdentificacionFk";
			public const string AlbaranClienteCliidentificacionFiscal = "AlbaranClienteCliidentificacionFiscal";
			public const string AlbaranClienteClitipoCalleEnv = "AlbaranClienteClitipoCalleEnv";
			public const string AlbaranClienteClicalleEnv = "AlbaranClienteClicalleEnv";
			public const string AlbaranClienteClilocalidadEnv = "AlbaranClienteClilocalidadEnv";
			public const string AlbaranClienteCliprovEnvio = "AlbaranClienteCliprovEnvio";
			public const string AlbaranClienteClipaisEnvio = "AlbaranClienteClipaisEnvio";
			public const string AlbaranClienteClicalleFact = "AlbaranClienteClicalleFact";
			public const string AlbaranClienteClilocalidadFact = "AlbaranClienteClilocalidadFact";
			public const string AlbaranClienteCliprovinciaFact = "AlbaranClienteCliprovinciaFact";
			public const string AlbaranClienteClipaisFact = "AlbaranClienteClipaisFact";
			public const string AlbaranClienteClicodPostalEnvio = "AlbaranClienteClicodPostalEnvio";
			public const string AlbaranClienteClicodPostalFact = "AlbaranClienteClicodPostalFact";
			public const string AlbaranClienteClitelefono = "AlbaranClienteClitelefono";
			public const string AlbaranClienteClitipoCalleFact = "AlbaranClienteClitipoCalleFact";
			public const string AlbaranClienteClioLocalidadEnv = "AlbaranClienteClioLocalidadEnv";
			public const string AlbaranClienteClioLocalidadFact = "AlbaranClienteClioLocalidadFact";
			public const string AlbaranClienteCligrupoIva = "AlbaranClienteCligrupoIva";
			public const string AlbaranClienteClicondicionPagoFk = "AlbaranClienteClicondicionPagoFk";
			public const string AlbaranClienteClibancoCodigo = "AlbaranClienteClibancoCodigo";
			public const string AlbaranClienteClibancoOficina = "AlbaranClienteClibancoOficina";
			public const string AlbaranClienteClibancoDC = "AlbaranClienteClibancoDC";
			public const string AlbaranClienteClibancoCuenta = "AlbaranClienteClibancoCuenta";
			public const string AlbaranClienteFalta = "AlbaranClienteFalta";
			public const string AlbaranClienteFmodifica = "AlbaranClienteFmodifica";
			public const string AlbaranClienteUserAlta = "AlbaranClienteUserAlta";
			public const string AlbaranClienteUserMod = "AlbaranClienteUserMod";
			public const string AlbaranClienteObservacion = "AlbaranClienteObservacion";
			public const string AlbaranClienteNotaInterna = "AlbaranClienteNotaInterna";
			public const string AlbaranClienteFacturaEjercicio = "AlbaranClienteFacturaEjercicio";
			public const string AlbaranClienteFacturaPeriodo = "AlbaranClienteFacturaPeriodo";
			public const string AlbaranClienteTipo = "AlbaranClienteTipo";
			public const string AlbaranClienteCajeroAlta = "AlbaranClienteCajeroAlta";
			public const string AlbaranClienteClitelefonoFact = "AlbaranClienteClitelefonoFact";
			public const string AlbaranClienteFacturaPagada = "AlbaranClienteFacturaPagada";
			public const string AlbaranClienteAlbaranPagado = "AlbaranClienteAlbaranPagado";
			public const string AlbaranClienteFactCondPagoFk = "AlbaranClienteFactCondPagoFk";
			public const string AlbaranClienteFacturaFk = "AlbaranClienteFacturaFk";
			public const string AlbaranClienteCliaplicaRE = "AlbaranClienteCliaplicaRE";
			public const string AlbaranClienteCaja = "AlbaranClienteCaja";
			public const string AlbaranClienteTipoVenta = "AlbaranClienteTipoVenta";
			public const string AlbaranClientePendiente = "AlbaranClientePendiente";
			public const string AlbaranClienteListado = "AlbaranClienteListado";
			public const string AlbaranClienteEnviado = "AlbaranClienteEnviado";
			public const string AlbaranClienteAgenteFk = "AlbaranClienteAgenteFk";
			public const string AlbaranClienteDetallecajaFk = "AlbaranClienteDetallecajaFk";
			public const string AlbaranClienteArqueado = "AlbaranClienteArqueado";
			public const string AlbaranClienteTraspasado = "AlbaranClienteTraspasado";
			public const string AlbaranClienteNumPresup = "AlbaranClienteNumPresup";
			public const string AlbaranClienteSeriePresup = "AlbaranClienteSeriePresup";
			public const string AlbaranClienteEjercicioPresup = "AlbaranClienteEjercicioPresup";
			public const string AlbaranClienteNumObra = "AlbaranClienteNumObra";
			public const string AlbaranClienteEjercicioObra = "AlbaranClienteEjercicioObra";
			public const string AlbaranClienteCancelado = "AlbaranClienteCancelado";
			public const string AlbaranClienteTotmanoobra = "AlbaranClienteTotmanoobra";
			public const string AlbaranClienteTotmaterial = "AlbaranClienteTotmaterial";
			public const string AlbaranClienteTotgastos = "AlbaranClienteTotgastos";
			public const string AlbaranClienteAlbProv = "AlbaranClienteAlbProv";
			public const string AlbaranClientePorcRetencion = "AlbaranClientePorcRetencion";
			public const string AlbaranClienteImporteRetencion = "AlbaranClienteImporteRetencion";
			public const string AlbaranClienteOConceptoDesc = "AlbaranClienteOConceptoDesc";
			public const string AlbaranClienteOConceptoImporte = "AlbaranClienteOConceptoImporte";
			public const string AlbaranClienteTotalCobrar = "AlbaranClienteTotalCobrar";
			/// <summary>
			/// Property names keep the lower-case "cliente" of the column where the column has it,
			/// so "albarancliente_codzona" becomes "AlbaranclienteCodzona", not
			/// "AlbaranClienteCodzona". Lookups by property name are exact strings, so this casing
			/// matters.
			/// </summary>
			public const string AlbaranclienteCodzona = "AlbaranclienteCodzona";
			public const string AlbCliLineaCapitulo = "AlbCliLineaCapitulo";
			public const string AlbaranClienteNummovimiento = "AlbaranClienteNummovimiento";
			public const string CecontaContab = "CecontaContab";
			public const string AlbaranclienteFormaPagoWeb = "AlbaranclienteFormaPagoWeb";
			public const string AlbaranClienteBase1 = "AlbaranClienteBase1";
			public const string AlbaranClientePorcIva1 = "AlbaranClientePorcIva1";
			public const string AlbaranClienteImpIva1 = "AlbaranClienteImpIva1";
			public const string AlbaranClientePorcRec1 = "AlbaranClientePorcRec1";
			public const string AlbaranClienteImpRec1 = "AlbaranClienteImpRec1";
			public const string AlbaranClienteBase2 = "AlbaranClienteBase2";
			public const string AlbaranClientePorcIva2 = "AlbaranClientePorcIva2";
			public const string AlbaranClienteImpIva2 = "AlbaranClienteImpIva2";
			public const string AlbaranClientePorcRec2 = "AlbaranClientePorcRec2";
			public const string AlbaranClienteImpRec2 = "AlbaranClienteImpRec2";
			public const string AlbaranClienteBase3 = "AlbaranClienteBase3";
			public const string AlbaranClientePorcIva3 = "AlbaranClientePorcIva3";
			public const string AlbaranClienteImpIva3 = "AlbaranClienteImpIva3";
			public const string AlbaranClienteExenta = "AlbaranClienteExenta";
			public const string AlbaranClientePorcRec3 = "AlbaranClientePorcRec3";
			public const string AlbaranClienteImpRec3 = "AlbaranClienteImpRec3";
			public const string AlbaranClienteImpAsig = "AlbaranClienteImpAsig";
			public const string AlbaranClienteIdDelegacion = "AlbaranClienteIdDelegacion";
			public const string AlbaranClienteBaseRetencion = "AlbaranClienteBaseRetencion";
			public const string AlbaranClienteFllegada = "AlbaranClienteFllegada";
			public const string AlbaranClienteFsalida = "AlbaranClienteFsalida";
			public const string AlbaranClientePuertoCod = "AlbaranClientePuertoCod";
			public const string AlbaranClientePuertoNombre = "AlbaranClientePuertoNombre";
			public const string AlbaranClientePorcDto = "AlbaranClientePorcDto";
			public const string AlbaranClienteCantDto = "AlbaranClienteCantDto";
			public const string AlbaranClienteCodTarifa = "AlbaranClienteCodTarifa";
			public const string AlbaranclienteModoTarifa = "AlbaranclienteModoTarifa";
			public const string AlbaranclienteParteAvisoFk = "AlbaranclienteParteAvisoFk";
			public const string AlbaranclientePeriodoFacFk = "AlbaranclientePeriodoFacFk";
			public const string AlbaranclientePeriodoContrato = "AlbaranclientePeriodoContrato";
			public const string AlbaranclienteFirma = "AlbaranclienteFirma";
			public const string AlbaranclienteFentrega = "AlbaranclienteFentrega";
			public const string AlbaranclienteFdevolucion = "AlbaranclienteFdevolucion";
			public const string AlbaranclienteEstadoAlquilerFk = "AlbaranclienteEstadoAlquilerFk";
			public const string AlbaranclienteTerceroEntrega = "AlbaranclienteTerceroEntrega";
			public const string AlbaranclienteTerceroDevolucion = "AlbaranclienteTerceroDevolucion";
			public const string AlbaranclienteIdDepartamento = "AlbaranclienteIdDepartamento";
			public const string AlbaranclientePorcGarantia = "AlbaranclientePorcGarantia";
			public const string AlbaranclienteCertificacion = "AlbaranclienteCertificacion";
			public const string AlbaranclienteTransportistaFk = "AlbaranclienteTransportistaFk";
			public const string AlbaranclienteCamionFk = "AlbaranclienteCamionFk";
			public const string AlbaranclienteConductorFk = "AlbaranclienteConductorFk";
			public const string AlbaranclienteTotalLiquido = "AlbaranclienteTotalLiquido";
			public const string AlbaranclienteTitulo = "AlbaranclienteTitulo";
			public const string AlbaranclienteReferencia = "AlbaranclienteReferencia";
			public const string AlbaranclienteLicitacion = "AlbaranclienteLicitacion";
			public const string AlbaranclienteTipoOpera = "AlbaranclienteTipoOpera";
			public const string AlbaranclienteTeceroFk = "AlbaranclienteTeceroFk";
			public const string AlbaranclienteComisionDep = "AlbaranclienteComisionDep";
			public const string AlbaranclienteComisionTer = "AlbaranclienteComisionTer";
			public const string AlbaranclientePrefijoEnv = "AlbaranclientePrefijoEnv";
			public const string AlbaranclientePrefijoFac = "AlbaranclientePrefijoFac";
			public const string AlbaranclienteFacturaAcuenta = "AlbaranclienteFacturaAcuenta";
			public const string AlbaranclienteFechaEnvio = "AlbaranclienteFechaEnvio";
			public const string AlbaranclienteFechaRecepcion = "AlbaranclienteFechaRecepcion";
			public const string AlbaranclienteIdremolque = "AlbaranclienteIdremolque";
			public const string AlbaranclienteOriginalFk = "AlbaranclienteOriginalFk";
			/// <summary>
			/// The last pair, matching ordinals 150 and 151 in the constructor.
			/// </summary>
			public const string Silicie = "Silicie";
			public const string FechaEnvSilicie = "FechaEnvSilicie";
		}
		#endregion

		/// <summary>
		/// Protected, so outside code cannot build a second layout; RegisterDelegateesDefault
		/// creates the shared instance through it. It runs while the type initializes and inside
		/// that method's lock. The constructor adds one esColumnMetadata per column, reusing the
		/// local c, and sets only the properties that differ from a fresh entry. A property left
		/// out, as IsNullable is on a few columns below, is not marked.
		/// </summary>
		protected LogErpAlbaranClienteMetadata()
		{
			// Replaces whatever the base held with a new, empty collection. Every Add below
			// appends in order, so the collection's order is the order of these blocks.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinal 0 is the primary key, generated by the database (IsAutoIncrement).
			// NumericPrecision 10 is the number of digits in Int32.MaxValue, 2147483647.
			// IsNullable is not set, so the key is not marked nullable.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// DateTime, Boolean, string and byte-array columns all get NumericPrecision 0 here;
			// precision is only meaningful for the Int32 (10) and Decimal (18) columns.
			c = new esColumnMetadata(ColumnNames.FechaRegistro, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaRegistro;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// String columns carry CharacterMaxLength, the column's declared length in characters.
			// esDefault maps them to "nvarchar", so with length 50 a value of 51 characters does
			// not fit the column.
			c = new esColumnMetadata(ColumnNames.Operacion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Operacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Unlike its neighbours, this Int32 column has no IsNullable line, so it is one of the
			// columns not marked nullable, together with Id, AlbaranClientePeriodo and
			// AlbaranClienteCancelado.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteId, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteId;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Int32 columns such as this one use precision 10 and, unless stated otherwise below,
			// are marked nullable, so a row may hold no value for them.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteNum, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteNum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFecha, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteSerie, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// First Boolean column. esDefault maps Boolean columns to the SQL type "bit".
			c = new esColumnMetadata(ColumnNames.AlbaranClienteActivo, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteActivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal(18,2): 18 significant digits, two after the point, leaving 16 before it. The
			// largest value is 9999999999999999.99, and a value such as 1234.567 has one decimal
			// more than the column keeps. The next two columns use the same size.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBaseImp, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBaseImp;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteIVA, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteRE, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteRE;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// A nullable Int32; its numeric values are not given any meaning here.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteStatusFacturado, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteStatusFacturado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteSerieFactura, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteSerieFactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteNumeroFactura, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteNumeroFactura;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFechaFactura, 14, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFechaFactura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteUserFactura, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteUserFactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFechaUserFactura, 16, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFechaUserFactura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImporte, 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImporte;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 18 and 19 are both 50-character strings, but only ordinal 18 is marked
			// nullable.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteEjercicio, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// No IsNullable line: this string column is not marked nullable, unlike the Ejercicio
			// column just before it.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePeriodo, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClientePeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			// Byte-array column typed "timestamp" in esDefault; in SQL Server that is an 8-byte
			// value the server sets itself, which is why CharacterMaxLength is 8. IsComputed marks
			// it as filled by the database rather than by the entity. IsConcurrency marks it as
			// the concurrency column of this metadata, the only column here with that flag.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteRowVersion, 20, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.AlbaranClienteRowVersion;
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCodCliente, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCligrupoFk, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCligrupoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Name-type string columns are wider than the usual 50: 250 characters here, 500 for
			// the next.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClinombre, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClinombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClirazonSocial, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClirazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// An Int32 column with the _fk suffix. Several such columns are strings instead
			// (cligrupo_fk before, clicondicionPago_fk after), so the suffix does not tell the
			// type; check the block.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitipoIdentificacionFk, 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClitipoIdentificacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCliidentificacionFiscal, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCliidentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitipoCalleEnv, 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClitipoCalleEnv;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// 1073741823 equals (2147483647 − 1) / 2: the count of two-byte characters that fit
			// within Int32.MaxValue bytes. esDefault still maps the column to "nvarchar", so this
			// is the very long text form of that type. The same length appears on the other
			// address-text columns and the two note columns.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicalleEnv, 28, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicalleEnv;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClilocalidadEnv, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClilocalidadEnv;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCliprovEnvio, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCliprovEnvio;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Between the long address strings, the pais columns (ordinals 31 and 35) are Int32,
			// not text, so they hold a number rather than a name.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClipaisEnvio, 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClipaisEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicalleFact, 32, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicalleFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClilocalidadFact, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClilocalidadFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCliprovinciaFact, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCliprovinciaFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClipaisFact, 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClipaisFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Postal-code columns are 50-character strings, not numbers, so leading zeros and
			// non-digit characters are kept as written.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicodPostalEnvio, 36, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicodPostalEnvio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicodPostalFact, 37, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicodPostalFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitelefono, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClitelefono;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitipoCalleFact, 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClitipoCalleFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClioLocalidadEnv, 40, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClioLocalidadEnv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClioLocalidadFact, 41, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClioLocalidadFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 42 to 47 are all nullable 50-character strings; the bank columns are
			// strings too, so any digits in them are kept as text.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCligrupoIva, 42, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCligrupoIva;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicondicionPagoFk, 43, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicondicionPagoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClibancoCodigo, 44, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClibancoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClibancoOficina, 45, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClibancoOficina;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClibancoDC, 46, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClibancoDC;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClibancoCuenta, 47, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClibancoCuenta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 48 and 49 are nullable DateTime columns; like every DateTime column here
			// they carry precision 0 and no length.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFalta, 48, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFalta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFmodifica, 49, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFmodifica;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteUserAlta, 50, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteUserMod, 51, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 52 and 53 use the same very long text length as the address columns.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteObservacion, 52, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteObservacion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteNotaInterna, 53, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteNotaInterna;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFacturaEjercicio, 54, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteFacturaEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFacturaPeriodo, 55, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteFacturaPeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 56 to 60 mix Int32, string and Boolean columns, each nullable.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTipo, 56, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteTipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCajeroAlta, 57, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCajeroAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitelefonoFact, 58, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClitelefonoFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFacturaPagada, 59, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteFacturaPagada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteAlbaranPagado, 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteAlbaranPagado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFactCondPagoFk, 61, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteFactCondPagoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Int32 with the _fk suffix; it is nullable, so a row can lack the value.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFacturaFk, 62, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteFacturaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCliaplicaRE, 63, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteCliaplicaRE;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCaja, 64, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteCaja;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTipoVenta, 65, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteTipoVenta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal(18,2) again, the same size as the amount columns at ordinals 8 to 10 and 17.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePendiente, 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePendiente;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteListado, 67, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteListado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteEnviado, 68, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteEnviado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteAgenteFk, 69, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteAgenteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteDetallecajaFk, 70, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteDetallecajaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteArqueado, 71, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteArqueado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTraspasado, 72, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteTraspasado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 73 to 77: Int32 number columns paired with 50-character string columns; the
			// ejercicio-style columns are strings, not integers.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteNumPresup, 73, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteNumPresup;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteSeriePresup, 74, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteSeriePresup;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteEjercicioPresup, 75, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteEjercicioPresup;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteNumObra, 76, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteNumObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteEjercicioObra, 77, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteEjercicioObra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean with no IsNullable line, so it is not marked nullable, unlike the other
			// Boolean columns in this class.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCancelado, 78, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteCancelado;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			// Decimal(18,6): six digits after the point and 12 before, so the largest value is
			// 999999999999.999999. Ordinals 79 to 81 share this size.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTotmanoobra, 79, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteTotmanoobra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTotmaterial, 80, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteTotmaterial;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTotgastos, 81, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteTotgastos;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteAlbProv, 82, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteAlbProv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The percentage keeps two decimals (18,2) while the amount at ordinal 84 keeps six
			// (18,6). Values copied between them lose digits, e.g. 15.123456 kept here cannot keep
			// more than 15.12.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRetencion, 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImporteRetencion, 84, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImporteRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// 150-character string, the same length as AlbaranClientePuertoNombre at ordinal 115.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteOConceptoDesc, 85, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteOConceptoDesc;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteOConceptoImporte, 86, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteOConceptoImporte;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal(18,4): four digits after the point, 14 before. This is the third decimal
			// scale in the class after 2 and 6; the scale is set column by column, so check it for
			// each column.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTotalCobrar, 87, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteTotalCobrar;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			// HasDefault plus Default record the column's database default expression as SQL text,
			// kept verbatim in the string and not parsed as a C# value. Ordinals 88 to 90 carry
			// the same expression; they are the only columns in this class with a default.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteCodzona, 88, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteCodzona;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbCliLineaCapitulo, 89, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaCapitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteNummovimiento, 90, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteNummovimiento;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean column at ordinal 91 whose name has no albaranCliente prefix; its place
			// comes only from its ordinal.
			c = new esColumnMetadata(ColumnNames.CecontaContab, 91, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CecontaContab;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFormaPagoWeb, 92, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteFormaPagoWeb;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 93 to 108 form three groups of Base/PorcIva/ImpIva/PorcRec/ImpRec. Bases
			// and amounts are Decimal(18,4) and percentages Decimal(18,2), so an amount keeps two
			// more decimals than the rate it came from.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBase1, 93, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBase1;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcIva1, 94, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcIva1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpIva1, 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpIva1;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRec1, 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRec1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpRec1, 97, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpRec1;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBase2, 98, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBase2;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcIva2, 99, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcIva2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpIva2, 100, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpIva2;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRec2, 101, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRec2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpRec2, 102, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpRec2;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBase3, 103, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBase3;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcIva3, 104, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcIva3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpIva3, 105, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpIva3;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			// AlbaranClienteExenta sits at ordinal 106, between ImpIva3 and PorcRec3, so the third
			// group is not laid out like the first two. Ordinals follow the table, not the group
			// pattern; do not reorder when editing.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteExenta, 106, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteExenta;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRec3, 107, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRec3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpRec3, 108, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpRec3;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal(18,4), matching the group amounts above.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpAsig, 109, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpAsig;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteIdDelegacion, 110, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteIdDelegacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBaseRetencion, 111, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBaseRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 112 and 113 are both nullable DateTime columns.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFllegada, 112, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFllegada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFsalida, 113, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFsalida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClientePuertoCod, 114, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClientePuertoCod;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClientePuertoNombre, 115, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClientePuertoNombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Percentage and amount discount columns both use Decimal(18,6), unlike the
			// percentages at scale 2 above.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcDto, 116, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCantDto, 117, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteCantDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCodTarifa, 118, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCodTarifa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 119 to 122 are nullable Int32 columns, several with the _fk suffix.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteModoTarifa, 119, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteModoTarifa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteParteAvisoFk, 120, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteParteAvisoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclientePeriodoFacFk, 121, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclientePeriodoFacFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclientePeriodoContrato, 122, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclientePeriodoContrato;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The one binary column besides the row version. 2147483647 is Int32.MaxValue, and
			// esDefault types it "image". It has neither IsComputed nor IsConcurrency, so it is
			// ordinary data, unlike ordinal 20.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFirma, 123, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.AlbaranclienteFirma;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFentrega, 124, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFentrega;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFdevolucion, 125, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFdevolucion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 126 to 129: nullable Int32 columns.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteEstadoAlquilerFk, 126, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteEstadoAlquilerFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTerceroEntrega, 127, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTerceroEntrega;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTerceroDevolucion, 128, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTerceroDevolucion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteIdDepartamento, 129, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteIdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal(18,2), so a value keeps two decimals, e.g. 12.5 is stored as 12.50.
			c = new esColumnMetadata(ColumnNames.AlbaranclientePorcGarantia, 130, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclientePorcGarantia;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteCertificacion, 131, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranclienteCertificacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTransportistaFk, 132, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTransportistaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteCamionFk, 133, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteCamionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteConductorFk, 134, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteConductorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTotalLiquido, 135, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteTotalLiquido;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 136 to 138 are 250-character strings; so are the two prefijo columns at 143
			// and 144.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTitulo, 136, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteTitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteReferencia, 137, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteReferencia;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteLicitacion, 138, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteLicitacion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTipoOpera, 139, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTipoOpera;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The identifier spells "tecero", and the constant, property name and esDefault key
			// all use that spelling; a lookup with another spelling finds no column.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTeceroFk, 140, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTeceroFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The comision columns are Int32, not Decimal, so they hold whole numbers only, e.g. 7
			// rather than 7.5.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteComisionDep, 141, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteComisionDep;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteComisionTer, 142, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteComisionTer;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclientePrefijoEnv, 143, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclientePrefijoEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclientePrefijoFac, 144, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclientePrefijoFac;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Nullable Boolean.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFacturaAcuenta, 145, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranclienteFacturaAcuenta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinals 146 and 147 are nullable DateTime columns.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFechaEnvio, 146, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFechaEnvio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFechaRecepcion, 147, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFechaRecepcion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranclienteIdremolque, 148, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteIdremolque;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinal 149, the last prefixed column; the next two have no prefix.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteOriginalFk, 149, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteOriginalFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Silicie, 150, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Silicie;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Last entry, ordinal 151, which leaves _columns with 152 entries, matching the 152
			// constants in each names class and the 152 type maps in esDefault.
			c = new esColumnMetadata(ColumnNames.FechaEnvSilicie, 151, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaEnvSilicie;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the provider map for a name by calling the delegate registered for it; the only
		/// registered name is "esDefault". For that name the call reaches esDefault, which finds
		/// the map cached during type initialization and returns it without rebuilding.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, e.g. "SqlClient", so such a call fails here rather than returning null.
			MapToMeta mapMethod = mapDelegates[mapName];

			// The null branch is reached only when a key exists but maps to a null delegate; the
			// one entry added in RegisterDelegateesDefault is not null.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Runs once, from the static initializer of _esDefault. It creates the delegate dictionary
		/// and the shared instance if they are null, registers the instance's esDefault under
		/// "esDefault", and calls it at once so the provider map is built before any caller asks
		/// for it.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(LogErpAlbaranClienteMetadata))
			{
                // Creates the dictionary only if it is null. As the field has no initializer, it
                // is null the first time through.
                if (LogErpAlbaranClienteMetadata.mapDelegates == null)
				{
					LogErpAlbaranClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
                // Building the instance runs the constructor, which fills the 152 columns. This
                // must happen before the next line, because the delegate is bound to this object.
                if (LogErpAlbaranClienteMetadata.meta == null)
				{
					LogErpAlbaranClienteMetadata.meta = new LogErpAlbaranClienteMetadata();
				}

				// The delegate captures the instance in meta, so calling it fills that instance's
				// _providerMetadataMaps; the map therefore lives on the same object Meta()
				// returns.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so a
				// second run of this method would fail here; being called only from the static
				// initializer keeps it to one run.
				mapDelegates.Add("esDefault", mapMethod);
				// Calls the delegate right away so the provider map is cached on the instance
				// during type initialization; the return value is not needed here.
				mapMethod("esDefault");
			}

			// The 0 has no meaning; a return value only lets the method serve as the initializer
			// of _esDefault.
			return 0;
		}

		/// <summary>
		/// Builds the provider map once and then returns the cached copy. It tests the cache with
		/// the name passed in, but always stores and returns the map under the literal "esDefault".
		/// Trace: registration passes "esDefault", the key is missing, the map is built and stored.
		/// Later GetProviderMetadata("esDefault") finds the key and returns the same object.
		/// GetProviderMetadata can only pass "esDefault", the one registered name, so the test and
		/// the store use the same key there.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field meta for the rest of the block, so
				// each meta. call below writes the new provider map, not the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each AddTypeMap keys a column by its database name and records the SQL type name
				// and the CLR type name as text. The keys are string literals, not ColumnNames
				// constants, so they must match those names character for character.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha_Registro", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Operacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_RE", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_statusFacturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_serieFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_numeroFactura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_FechaFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_UserFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_FechaUserFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Periodo", new esTypeMap("nvarchar", "System.String"));
				// The row-version column is typed "timestamp" here, which fits the 8-byte length
				// and the computed and concurrency flags set in the constructor.
				meta.AddTypeMap("albaranCliente_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicalleEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clipaisEnvio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicalleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clipaisFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitelefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cligrupoIva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clicondicionPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoOficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoDC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_falta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_fmodifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_notaInterna", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaEjercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaPeriodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cajeroAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitelefonoFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaPagada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_albaranPagado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_factCondPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_factura_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cliaplicaRE", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_Caja", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_TipoVenta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Pendiente", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Listado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_Enviado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_Agente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_detallecaja_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_arqueado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_traspasado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_numPresup", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_seriePresup", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_ejercicioPresup", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_numObra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_ejercicioObra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cancelado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_totmanoobra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_totmaterial", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_totgastos", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_albProv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_porcRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_importeRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_oConceptoDesc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_oConceptoImporte", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_totalCobrar", new esTypeMap("decimal", "System.Decimal"));
				// Keys keep each column's exact casing, e.g. "albarancliente_codzona" with a
				// lower-case c next to "albaranCliente_totalCobrar"; a key typed with the other
				// casing would not match the column name.
				meta.AddTypeMap("albarancliente_codzona", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_nummovimiento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_FormaPagoWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Base1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Base2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Base3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Exenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Asig", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_IdDelegacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_BaseRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Fllegada", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Fsalida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_PuertoCod", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_PuertoNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_CantDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_codTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_modoTarifa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_parteAviso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_periodo_fac_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_periodoContrato", new esTypeMap("int", "System.Int32"));
				// The signature column's SQL type is "image", the only column mapped to that type;
				// the row version is the only one mapped to "timestamp".
				meta.AddTypeMap("albarancliente_firma", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("albarancliente_fentrega", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_fdevolucion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_estado_alquiler_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_tercero_entrega", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_tercero_devolucion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_porc_garantia", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_certificacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_transportista_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_camion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_conductor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_total_liquido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_titulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_referencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_licitacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_Tipo_Opera", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_tecero_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_comision_dep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_comision_ter", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_prefijo_env", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_factura_acuenta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_fecha_envio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_fecha_recepcion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_idremolque", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_original_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("silicie", new esTypeMap("bit", "System.Boolean"));
				// The last of the 152 maps, one per column and in the same order as the
				// constructor.
				meta.AddTypeMap("fecha_env_silicie", new esTypeMap("datetime", "System.DateTime"));			
				

				// The same table name serves as source and destination, so this metadata reads
				// from and writes to the one table.
				meta.Source = "LOG_ERP_ALBARAN_CLIENTE";
				meta.Destination = "LOG_ERP_ALBARAN_CLIENTE";
				
				// Stored-procedure names for insert, update, delete, load-all and
				// load-by-primary-key, built from the table name. Renaming the table means
				// updating these five strings as well as Source and Destination.
				meta.spInsert = "proc_LOG_ERP_ALBARAN_CLIENTEInsert";				
				meta.spUpdate = "proc_LOG_ERP_ALBARAN_CLIENTEUpdate";		
				meta.spDelete = "proc_LOG_ERP_ALBARAN_CLIENTEDelete";
				meta.spLoadAll = "proc_LOG_ERP_ALBARAN_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_LOG_ERP_ALBARAN_CLIENTELoadByPrimaryKey";
				
				// Stored under the literal "esDefault" whatever name was passed in, which is what
				// lets the next line find it.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Reads the map back by the fixed key, so callers receive the cached object and later
			// calls do not rebuild it.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static field initializers run in textual order when the type initializes, and this is
		/// the only one, so registration happens then. meta and mapDelegates, declared above with
		/// no initializer, are not reset afterwards. An initializer added to either would run
		/// before this line because it is declared earlier.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
