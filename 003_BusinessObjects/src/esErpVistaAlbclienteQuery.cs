/*
 * Exposes each column of the ErpVistaAlbcliente metadata as a typed esQueryItem, so callers can
 * build where, order-by and select clauses through properties instead of raw column names. Each
 * getter builds a fresh item bound to this query, carrying the exact column name and its
 * esSystemType. Nothing is cached, so the class keeps no state of its own. The class is abstract:
 * ErpVistaAlbclienteQuery is the concrete type that the entity and collection create and load
 * through. Most names share the albaranCliente_ prefix, but the last group does not.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaAlbclienteQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the same metadata as the entity and the collection, so all three describe the
		/// columns through one source.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaAlbclienteMetadata.Meta(); }
		}	
			
		/// <summary>
		/// The string is the column name written into the query. The compiler cannot check it
		/// against the metadata, so a changed or misspelled name only shows up when the query is
		/// built or runs.
		/// </summary>
		public esQueryItem AlbaranClienteId
		{
			// Each read creates a new item, so reading AlbaranClienteId twice gives two distinct
			// objects naming the same column.
			get { return new esQueryItem(this, "albaranCliente_Id", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteNum
		{
			get { return new esQueryItem(this, "albaranCliente_Num", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteFecha
		{
			// Typed DateTime, so filters on it take date values. The same holds for FechaFactura,
			// FechaUserFactura, falta and fmodifica.
			get { return new esQueryItem(this, "albaranCliente_Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteSerie
		{
			get { return new esQueryItem(this, "albaranCliente_Serie", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteActivo
		{
			get { return new esQueryItem(this, "albaranCliente_Activo", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteBaseImp
		{
			// BaseImp, IVA, RE and Importe are all Decimal, so amounts are compared as decimal
			// values, not floating point.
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
		
		public esQueryItem AlbaranClienteStatusFacturado
		{
			// This name begins with a lowercase statusFacturado, unlike Fecha or Serie; keep each
			// string spelled exactly as the column is.
			get { return new esQueryItem(this, "albaranCliente_statusFacturado", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteSerieFactura
		{
			get { return new esQueryItem(this, "albaranCliente_serieFactura", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNumeroFactura
		{
			// The invoice number is Int32, while the invoice series just above it is a String.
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
		
		public esQueryItem AlbaranClienteEjercicio
		{
			// Ejercicio and Periodo, and likewise facturaEjercicio and facturaPeriodo, are
			// declared String, not Int32 like the number columns, so they take text values.
			get { return new esQueryItem(this, "albaranCliente_Ejercicio", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClientePeriodo
		{
			get { return new esQueryItem(this, "albaranCliente_Periodo", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteRowVersion
		{
			// Typed Guid, unlike every other column here.
			get { return new esQueryItem(this, "albaranCliente_RowVersion", esSystemType.Guid); }
		} 
		
		public esQueryItem AlbaranClienteCodCliente
		{
			get { return new esQueryItem(this, "albaranCliente_CodCliente", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCligrupoFk
		{
			// Most _fk columns are String; clitipoIdentificacion_fk below is the exception and is
			// Int32.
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
		
		public esQueryItem AlbaranClienteClipaisEnvio
		{
			// The country columns clipaisEnvio and clipaisFact are Int32, while PaisEnvio and
			// PaisFacturacion at the end are String; the two kinds take different value types.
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
			// clioLocalidadEnv differs from clilocalidadEnv only by the extra o; they are two
			// separate columns and must not be merged.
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
			// The bank code, office, DC and account columns are String, so values such as a
			// leading zero stay exactly as given.
			get { return new esQueryItem(this, "albaranCliente_clibancoDC", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClibancoCuenta
		{
			get { return new esQueryItem(this, "albaranCliente_clibancoCuenta", esSystemType.String); }
		} 
		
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
		
		public esQueryItem AlbaranClienteFacturaPagada
		{
			// facturaPagada and albaranPagado are Boolean, as is Activo.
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
		
		public esQueryItem GrupoClienteNombre
		{
			// From here on the names carry no albaranCliente_ prefix, but they are exposed the
			// same way and bound to this query.
			get { return new esQueryItem(this, "grupoCliente_Nombre", esSystemType.String); }
		} 
		
		public esQueryItem TipoIdenNombre
		{
			get { return new esQueryItem(this, "tipoIden_nombre", esSystemType.String); }
		} 
		
		public esQueryItem TipoIvaNombre
		{
			get { return new esQueryItem(this, "tipoIva_nombre", esSystemType.String); }
		} 
		
		public esQueryItem FpagoDescripcion
		{
			get { return new esQueryItem(this, "fpago_descripcion", esSystemType.String); }
		} 
		
		public esQueryItem LocalidadFacturacion
		{
			get { return new esQueryItem(this, "localidad_facturacion", esSystemType.String); }
		} 
		
		public esQueryItem CalleFacturacion
		{
			get { return new esQueryItem(this, "calle_facturacion", esSystemType.String); }
		} 
		
		public esQueryItem LocalidadEnvio
		{
			get { return new esQueryItem(this, "localidad_envio", esSystemType.String); }
		} 
		
		public esQueryItem CalleEnvio
		{
			get { return new esQueryItem(this, "calle_envio", esSystemType.String); }
		} 
		
		public esQueryItem ProvinciaEnvio
		{
			get { return new esQueryItem(this, "provincia_envio", esSystemType.String); }
		} 
		
		public esQueryItem ProvinciaFacturacion
		{
			get { return new esQueryItem(this, "provincia_facturacion", esSystemType.String); }
		} 
		
		public esQueryItem PaisFacturacion
		{
			// String, whereas AlbaranClienteClipaisFact is Int32.
			get { return new esQueryItem(this, "pais_facturacion", esSystemType.String); }
		} 
		
		public esQueryItem PaisEnvio
		{
			get { return new esQueryItem(this, "pais_envio", esSystemType.String); }
		} 

	}
}
