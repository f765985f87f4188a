/*
 * Supplies a typed query class whose properties each name one column of a result set by a fixed
 * string, such as "albaranCliente_Num" or "BaseIva1", together with its EntitySpaces system type.
 * The class derives from esDynamicQuery and gives the framework its metadata through the Meta
 * override, which returns AlbaranesIvaFpagoMetadata.Meta(). The query items below are created on
 * demand, each bound to this same query instance through the `this` argument. The class keeps no
 * fields of its own, so any conditions, selected columns or ordering built with these items are
 * held by the esDynamicQuery base, not here. Being abstract, it is used through a concrete
 * subclass.
 */
using System;
using System.Collections.Generic;  // For Language Collections
using System.Text; // For StringBuilder

using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Marked [Serializable] so a concrete query derived from it can go through runtime
	/// serialization; this class adds no fields, so only base-class and subclass state is involved.
	/// </summary>
	[Serializable]
	abstract public class esAlbaranesIvaFpagoQuery : esDynamicQuery
	{
		/// <summary>
		/// The framework reads the query's column layout from this metadata object, while the
		/// properties below name columns by literal strings; when a column is renamed, added or
		/// retyped, change the metadata and the matching string and esSystemType here together so
		/// the two stay consistent.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return AlbaranesIvaFpagoMetadata.Meta(); }
		}	
			
		#region QueryItems

		/// <summary>
		/// Each getter builds and returns a new esQueryItem on every access rather than caching
		/// one. For example, reading AlbaranClienteId twice yields two distinct objects, both
		/// naming "albaranCliente_Id" as Int32 and both bound to this query, so creating items
		/// freely inside Where, Select or OrderBy expressions leaves no shared state behind.
		/// </summary>
		public esQueryItem AlbaranClienteId
		{
			get { return new esQueryItem(this, "albaranCliente_Id", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteNum
		{
			get { return new esQueryItem(this, "albaranCliente_Num", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Date columns such as this one are declared as esSystemType.DateTime, so values compared
		/// through the item are treated as dates, not text; the same holds for FechaFactura,
		/// FechaUserFactura, falta and fmodifica further down.
		/// </summary>
		public esQueryItem AlbaranClienteFecha
		{
			get { return new esQueryItem(this, "albaranCliente_Fecha", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Serie is declared as a String even though the number beside it is Int32, so a filter on
		/// series compares text while a filter on the number compares integers.
		/// </summary>
		public esQueryItem AlbaranClienteSerie
		{
			get { return new esQueryItem(this, "albaranCliente_Serie", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteActivo
		{
			get { return new esQueryItem(this, "albaranCliente_Activo", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// BaseImp, IVA and RE are declared Decimal, as are the other amount columns such as
		/// Importe, Pendiente and totalCobrar, so sums and comparisons built from these items use
		/// decimal values rather than floating point.
		/// </summary>
		public esQueryItem AlbaranClienteBaseImp
		{
			get { return new esQueryItem(this, "albaranCliente_BaseImp", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteIVA
		{
			get { return new esQueryItem(this, "albaranCliente_IVA", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteRE
		{
			get { return new esQueryItem(this, "albaranCliente_RE", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// statusFacturado is declared Int32, not Boolean, so a condition on it is written against
		/// integer values; the Boolean flags in this class, such as Activo and facturaPagada, are
		/// separate items.
		/// </summary>
		public esQueryItem AlbaranClienteStatusFacturado
		{
			get { return new esQueryItem(this, "albaranCliente_statusFacturado", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteSerieFactura
		{
			get { return new esQueryItem(this, "albaranCliente_serieFactura", esSystemType.String); }
		} 
		
		/// <summary>
		/// numeroFactura is Int32 while serieFactura just above is String, matching the
		/// number/series typing used for Num and Serie.
		/// </summary>
		public esQueryItem AlbaranClienteNumeroFactura
		{
			get { return new esQueryItem(this, "albaranCliente_numeroFactura", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteFechaFactura
		{
			get { return new esQueryItem(this, "albaranCliente_FechaFactura", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteUserFactura
		{
			get { return new esQueryItem(this, "albaranCliente_UserFactura", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFechaUserFactura
		{
			get { return new esQueryItem(this, "albaranCliente_FechaUserFactura", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteImporte
		{
			get { return new esQueryItem(this, "albaranCliente_Importe", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Ejercicio and Periodo are declared as String, not as numbers, so a filter on them must
		/// supply text.
		/// </summary>
		public esQueryItem AlbaranClienteEjercicio
		{
			get { return new esQueryItem(this, "albaranCliente_Ejercicio", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClientePeriodo
		{
			get { return new esQueryItem(this, "albaranCliente_Periodo", esSystemType.String); }
		} 
		
		/// <summary>
		/// RowVersion is the only item in this class declared as esSystemType.ByteArray; a value
		/// compared through it is a byte array rather than a number or string.
		/// </summary>
		public esQueryItem AlbaranClienteRowVersion
		{
			get { return new esQueryItem(this, "albaranCliente_RowVersion", esSystemType.ByteArray); }
		} 
		
		public esQueryItem AlbaranClienteCodCliente
		{
			get { return new esQueryItem(this, "albaranCliente_CodCliente", esSystemType.String); }
		} 
		
		/// <summary>
		/// Column strings keep their exact spelling, including "_fk" suffixes and lower-case "cli"
		/// parts; the property name is a PascalCase form of the string, but only the string is
		/// passed to esQueryItem, so renaming the property leaves the column unchanged.
		/// </summary>
		public esQueryItem AlbaranClienteCligrupoFk
		{
			get { return new esQueryItem(this, "albaranCliente_cligrupo_fk", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClinombre
		{
			get { return new esQueryItem(this, "albaranCliente_clinombre", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClirazonSocial
		{
			get { return new esQueryItem(this, "albaranCliente_clirazonSocial", esSystemType.String); }
		} 
		
		/// <summary>
		/// clitipoIdentificacion_fk is Int32 while cligrupo_fk above is String, so the "_fk" suffix
		/// does not fix the type; check each item's esSystemType before writing a condition.
		/// </summary>
		public esQueryItem AlbaranClienteClitipoIdentificacionFk
		{
			get { return new esQueryItem(this, "albaranCliente_clitipoIdentificacion_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteCliidentificacionFiscal
		{
			get { return new esQueryItem(this, "albaranCliente_cliidentificacionFiscal", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitipoCalleEnv
		{
			get { return new esQueryItem(this, "albaranCliente_clitipoCalleEnv", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClicalleEnv
		{
			get { return new esQueryItem(this, "albaranCliente_clicalleEnv", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClilocalidadEnv
		{
			get { return new esQueryItem(this, "albaranCliente_clilocalidadEnv", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCliprovEnvio
		{
			get { return new esQueryItem(this, "albaranCliente_cliprovEnvio", esSystemType.String); }
		} 
		
		/// <summary>
		/// clipaisEnvio and clipaisFact are Int32 while the neighbouring street, locality and
		/// province columns are String, so filters on these two need numeric values.
		/// </summary>
		public esQueryItem AlbaranClienteClipaisEnvio
		{
			get { return new esQueryItem(this, "albaranCliente_clipaisEnvio", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClicalleFact
		{
			get { return new esQueryItem(this, "albaranCliente_clicalleFact", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClilocalidadFact
		{
			get { return new esQueryItem(this, "albaranCliente_clilocalidadFact", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCliprovinciaFact
		{
			get { return new esQueryItem(this, "albaranCliente_cliprovinciaFact", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClipaisFact
		{
			get { return new esQueryItem(this, "albaranCliente_clipaisFact", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Both postal-code columns are declared String, not Int32, so comparisons on them are
		/// textual.
		/// </summary>
		public esQueryItem AlbaranClienteClicodPostalEnvio
		{
			get { return new esQueryItem(this, "albaranCliente_clicodPostalEnvio", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClicodPostalFact
		{
			get { return new esQueryItem(this, "albaranCliente_clicodPostalFact", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitelefono
		{
			get { return new esQueryItem(this, "albaranCliente_clitelefono", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitipoCalleFact
		{
			get { return new esQueryItem(this, "albaranCliente_clitipoCalleFact", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClioLocalidadEnv
		{
			get { return new esQueryItem(this, "albaranCliente_clioLocalidadEnv", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClioLocalidadFact
		{
			get { return new esQueryItem(this, "albaranCliente_clioLocalidadFact", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCligrupoIva
		{
			get { return new esQueryItem(this, "albaranCliente_cligrupoIva", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClicondicionPagoFk
		{
			get { return new esQueryItem(this, "albaranCliente_clicondicionPago_fk", esSystemType.String); }
		} 
		
		/// <summary>
		/// The four clibanco columns are each declared String, so values with leading zeros are
		/// compared as text and keep those zeros.
		/// </summary>
		public esQueryItem AlbaranClienteClibancoCodigo
		{
			get { return new esQueryItem(this, "albaranCliente_clibancoCodigo", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClibancoOficina
		{
			get { return new esQueryItem(this, "albaranCliente_clibancoOficina", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClibancoDC
		{
			get { return new esQueryItem(this, "albaranCliente_clibancoDC", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClibancoCuenta
		{
			get { return new esQueryItem(this, "albaranCliente_clibancoCuenta", esSystemType.String); }
		} 
		
		/// <summary>
		/// falta and fmodifica are DateTime, while userAlta and userMod below are String.
		/// </summary>
		public esQueryItem AlbaranClienteFalta
		{
			get { return new esQueryItem(this, "albaranCliente_falta", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteFmodifica
		{
			get { return new esQueryItem(this, "albaranCliente_fmodifica", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteUserAlta
		{
			get { return new esQueryItem(this, "albaranCliente_userAlta", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteUserMod
		{
			get { return new esQueryItem(this, "albaranCliente_userMod", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteObservacion
		{
			get { return new esQueryItem(this, "albaranCliente_observacion", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNotaInterna
		{
			get { return new esQueryItem(this, "albaranCliente_notaInterna", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFacturaEjercicio
		{
			get { return new esQueryItem(this, "albaranCliente_facturaEjercicio", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFacturaPeriodo
		{
			get { return new esQueryItem(this, "albaranCliente_facturaPeriodo", esSystemType.String); }
		} 
		
		/// <summary>
		/// tipo, Caja, TipoVenta, Agente_fk and detallecaja_fk further down are Int32 columns; each
		/// getter still creates its own item, so using several in one expression is fine.
		/// </summary>
		public esQueryItem AlbaranClienteTipo
		{
			get { return new esQueryItem(this, "albaranCliente_tipo", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteCajeroAlta
		{
			get { return new esQueryItem(this, "albaranCliente_cajeroAlta", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitelefonoFact
		{
			get { return new esQueryItem(this, "albaranCliente_clitelefonoFact", esSystemType.String); }
		} 
		
		/// <summary>
		/// facturaPagada, albaranPagado, cliaplicaRE, Listado, Enviado, arqueado, traspasado and
		/// cancelado are declared Boolean, so conditions on them compare true or false.
		/// </summary>
		public esQueryItem AlbaranClienteFacturaPagada
		{
			get { return new esQueryItem(this, "albaranCliente_facturaPagada", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteAlbaranPagado
		{
			get { return new esQueryItem(this, "albaranCliente_albaranPagado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteFactCondPagoFk
		{
			get { return new esQueryItem(this, "albaranCliente_factCondPago_fk", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFacturaFk
		{
			get { return new esQueryItem(this, "albaranCliente_factura_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteCliaplicaRE
		{
			get { return new esQueryItem(this, "albaranCliente_cliaplicaRE", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteCaja
		{
			get { return new esQueryItem(this, "albaranCliente_Caja", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteTipoVenta
		{
			get { return new esQueryItem(this, "albaranCliente_TipoVenta", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClientePendiente
		{
			get { return new esQueryItem(this, "albaranCliente_Pendiente", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteListado
		{
			get { return new esQueryItem(this, "albaranCliente_Listado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteEnviado
		{
			get { return new esQueryItem(this, "albaranCliente_Enviado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteAgenteFk
		{
			get { return new esQueryItem(this, "albaranCliente_Agente_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteDetallecajaFk
		{
			get { return new esQueryItem(this, "albaranCliente_detallecaja_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteArqueado
		{
			get { return new esQueryItem(this, "albaranCliente_arqueado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteTraspasado
		{
			get { return new esQueryItem(this, "albaranCliente_traspasado", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// numPresup and numObra are Int32 while their seriePresup, ejercicioPresup and
		/// ejercicioObra companions are String, following the same number-versus-text split as Num,
		/// Serie and Ejercicio.
		/// </summary>
		public esQueryItem AlbaranClienteNumPresup
		{
			get { return new esQueryItem(this, "albaranCliente_numPresup", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteSeriePresup
		{
			get { return new esQueryItem(this, "albaranCliente_seriePresup", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteEjercicioPresup
		{
			get { return new esQueryItem(this, "albaranCliente_ejercicioPresup", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNumObra
		{
			get { return new esQueryItem(this, "albaranCliente_numObra", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteEjercicioObra
		{
			get { return new esQueryItem(this, "albaranCliente_ejercicioObra", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCancelado
		{
			get { return new esQueryItem(this, "albaranCliente_cancelado", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// totmanoobra, totmaterial and totgastos are three separate Decimal columns; a total
		/// across them has to be built from the three items, since this class exposes no combined
		/// one.
		/// </summary>
		public esQueryItem AlbaranClienteTotmanoobra
		{
			get { return new esQueryItem(this, "albaranCliente_totmanoobra", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteTotmaterial
		{
			get { return new esQueryItem(this, "albaranCliente_totmaterial", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteTotgastos
		{
			get { return new esQueryItem(this, "albaranCliente_totgastos", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteAlbProv
		{
			get { return new esQueryItem(this, "albaranCliente_albProv", esSystemType.String); }
		} 
		
		/// <summary>
		/// porcRetencion is declared Int32 while importeRetencion below is Decimal, so a condition
		/// on the percentage takes whole numbers and one on the amount takes decimals.
		/// </summary>
		public esQueryItem AlbaranClientePorcRetencion
		{
			get { return new esQueryItem(this, "albaranCliente_porcRetencion", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteImporteRetencion
		{
			get { return new esQueryItem(this, "albaranCliente_importeRetencion", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteOConceptoDesc
		{
			get { return new esQueryItem(this, "albaranCliente_oConceptoDesc", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteOConceptoImporte
		{
			get { return new esQueryItem(this, "albaranCliente_oConceptoImporte", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteTotalCobrar
		{
			get { return new esQueryItem(this, "albaranCliente_totalCobrar", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The column string here begins with lower-case "albarancliente_", unlike the
		/// "albaranCliente_" prefix of the other items, and the property name AlbaranclienteCodzona
		/// follows that spelling; the string is passed to esQueryItem exactly as written.
		/// </summary>
		public esQueryItem AlbaranclienteCodzona
		{
			get { return new esQueryItem(this, "albarancliente_codzona", esSystemType.String); }
		} 
		
		/// <summary>
		/// This item's column string carries the "AlbCliLinea_" prefix rather than
		/// "albaranCliente_", and it is declared String like the items around it.
		/// </summary>
		public esQueryItem AlbCliLineaCapitulo
		{
			get { return new esQueryItem(this, "AlbCliLinea_capitulo", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNummovimiento
		{
			get { return new esQueryItem(this, "albaranCliente_nummovimiento", esSystemType.String); }
		} 
		
		/// <summary>
		/// The items from here on have no prefix in their column strings. BaseIva1 to BaseIva3 and
		/// CuotaIva1 to CuotaIva3 are all Decimal and pair up by their shared digit, so BaseIva2
		/// goes with CuotaIva2.
		/// </summary>
		public esQueryItem BaseIva1
		{
			get { return new esQueryItem(this, "BaseIva1", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva1
		{
			get { return new esQueryItem(this, "CuotaIva1", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseIva2
		{
			get { return new esQueryItem(this, "BaseIva2", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva2
		{
			get { return new esQueryItem(this, "CuotaIva2", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseIva3
		{
			get { return new esQueryItem(this, "BaseIva3", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva3
		{
			get { return new esQueryItem(this, "CuotaIva3", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// FormaPago is the one unprefixed item declared String rather than Decimal, so a condition
		/// on it compares text.
		/// </summary>
		public esQueryItem FormaPago
		{
			get { return new esQueryItem(this, "FormaPago", esSystemType.String); }
		} 
		
		#endregion		
	}
}
