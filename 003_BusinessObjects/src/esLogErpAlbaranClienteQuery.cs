/*
 * Exposes the columns described by LogErpAlbaranClienteMetadata as typed handles for building
 * EntitySpaces dynamic queries. The Meta override ties every query built from this class to that
 * metadata, and each public property returns a new esQueryItem that binds this query instance to
 * one column-name constant and one esSystemType. Callers read these properties on a concrete
 * subclass to form select lists, where conditions and orderings, and the inherited esDynamicQuery
 * code turns them into the query. The class keeps no state of its own beyond what esDynamicQuery
 * holds. It is abstract, so a subclass has to be instantiated before any property can be read.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	
	/// <summary>
	/// The class declares no fields, so serialization covers only the state inherited from
	/// esDynamicQuery; a subclass that adds fields must keep them of serializable types or mark
	/// them NonSerialized, or serializing the query will fail at run time.
	/// </summary>
	[Serializable]
	abstract public class esLogErpAlbaranClienteQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the metadata that the esDynamicQuery base works from; every column constant
		/// used by the properties below comes from the same LogErpAlbaranClienteMetadata class, so
		/// this getter and those constants must keep pointing at the same metadata.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return LogErpAlbaranClienteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Id, FechaRegistro and Operacion are the only column handles here whose names carry no
		/// AlbaranCliente or Albarancliente prefix, apart from CecontaContab, AlbCliLineaCapitulo,
		/// Silicie and FechaEnvSilicie further down.
		/// </summary>
		public esQueryItem Id
		{
			// Each read builds a fresh esQueryItem, so reading q.Id twice yields two distinct
			// objects; use the returned item directly inside the expression being built rather
			// than comparing or caching references. The Int32 tag means filter values for this
			// column should be integers.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.Id, esSystemType.Int32);  }
		} 
		
		public esQueryItem FechaRegistro
		{
			// Tagged DateTime, so conditions on this column take DateTime values; the same holds
			// for every handle below built with esSystemType.DateTime.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.FechaRegistro, esSystemType.DateTime);  }
		} 
		
		public esQueryItem Operacion
		{
			// Tagged String, so comparisons against it are text comparisons that follow the
			// database's string rules.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.Operacion, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteId
		{
			// AlbaranClienteId and AlbaranClienteNum are separate Int32 columns; a filter meant
			// for one should not be written against the other just because both are integers.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteId, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteNum
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNum, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteFecha
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFecha, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranClienteSerie
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteSerie, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteActivo
		{
			// First of the Boolean handles; conditions on it take true or false rather than 0 or 1
			// on the C# side.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteActivo, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteBaseImp
		{
			// Tagged Decimal, as are the other amount and percentage handles; pass decimal values
			// such as 21.00m so the comparison value matches the item type.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBaseImp, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteIVA
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteIVA, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteRE
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteRE, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteStatusFacturado
		{
			// Although the name reads like a flag, this handle is Int32, not Boolean, so filters
			// compare it with numbers.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteStatusFacturado, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteSerieFactura
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteSerieFactura, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteNumeroFactura
		{
			// AlbaranClienteNumeroFactura is Int32 while its companion AlbaranClienteSerieFactura
			// above is String, so a filter on both columns mixes a numeric and a text value.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNumeroFactura, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteFechaFactura
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFechaFactura, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranClienteUserFactura
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteUserFactura, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteFechaUserFactura
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFechaUserFactura, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranClienteImporte
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImporte, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteEjercicio
		{
			// AlbaranClienteEjercicio and AlbaranClientePeriodo are tagged String, so range
			// filters on them compare as text: with plain text ordering "10" sorts before "9",
			// which matters for any greater-than or less-than condition.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteEjercicio, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClientePeriodo
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePeriodo, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteRowVersion
		{
			// Tagged Binary, so values for this column are byte arrays rather than numbers or
			// text.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteRowVersion, esSystemType.Binary);  }
		} 
		
		public esQueryItem AlbaranClienteCodCliente
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCodCliente, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteCligrupoFk
		{
			// Several Fk-named handles are String (this one, AlbaranClienteClicondicionPagoFk,
			// AlbaranClienteFactCondPagoFk) while others such as
			// AlbaranClienteClitipoIdentificacionFk are Int32; check the tag here before writing a
			// join or filter value for any Fk column.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCligrupoFk, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClinombre
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClinombre, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClirazonSocial
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClirazonSocial, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClitipoIdentificacionFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitipoIdentificacionFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteCliidentificacionFiscal
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCliidentificacionFiscal, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClitipoCalleEnv
		{
			// The shipping and billing address handles come in parallel sets with matching types
			// (street type and country Int32, the rest String), but their names are not symmetric,
			// for example AlbaranClienteCliprovEnvio against AlbaranClienteCliprovinciaFact, so
			// look them up by exact name.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitipoCalleEnv, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteClicalleEnv
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicalleEnv, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClilocalidadEnv
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClilocalidadEnv, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteCliprovEnvio
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCliprovEnvio, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClipaisEnvio
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClipaisEnvio, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteClicalleFact
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicalleFact, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClilocalidadFact
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClilocalidadFact, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteCliprovinciaFact
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCliprovinciaFact, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClipaisFact
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClipaisFact, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteClicodPostalEnvio
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicodPostalEnvio, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClicodPostalFact
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicodPostalFact, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClitelefono
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitelefono, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClitipoCalleFact
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitipoCalleFact, esSystemType.Int32);  }
		} 
		
		/// <summary>
		/// AlbaranClienteClioLocalidadEnv and AlbaranClienteClioLocalidadFact are separate String
		/// columns from AlbaranClienteClilocalidadEnv and AlbaranClienteClilocalidadFact; the names
		/// differ only by the extra o.
		/// </summary>
		public esQueryItem AlbaranClienteClioLocalidadEnv
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClioLocalidadEnv, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClioLocalidadFact
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClioLocalidadFact, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteCligrupoIva
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCligrupoIva, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClicondicionPagoFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicondicionPagoFk, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClibancoCodigo
		{
			// The bank handles are String, so a value such as "0049" is compared as text with its
			// leading zeros kept, which an Int32 tag would drop.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClibancoCodigo, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClibancoOficina
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClibancoOficina, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClibancoDC
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClibancoDC, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClibancoCuenta
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClibancoCuenta, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteFalta
		{
			// AlbaranClienteFalta and AlbaranClienteFmodifica are DateTime, while the paired
			// AlbaranClienteUserAlta and AlbaranClienteUserMod are String.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFalta, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranClienteFmodifica
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFmodifica, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranClienteUserAlta
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteUserAlta, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteUserMod
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteUserMod, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteObservacion
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteObservacion, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteNotaInterna
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNotaInterna, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteFacturaEjercicio
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFacturaEjercicio, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteFacturaPeriodo
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFacturaPeriodo, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteTipo
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTipo, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteCajeroAlta
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCajeroAlta, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteClitelefonoFact
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitelefonoFact, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteFacturaPagada
		{
			// AlbaranClienteFacturaPagada and AlbaranClienteAlbaranPagado are independent Boolean
			// columns, so a condition on one says nothing about the other.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFacturaPagada, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteAlbaranPagado
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteAlbaranPagado, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteFactCondPagoFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFactCondPagoFk, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteFacturaFk
		{
			// Int32 column, distinct from the String AlbaranClienteSerieFactura and the Int32
			// AlbaranClienteNumeroFactura.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFacturaFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteCliaplicaRE
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCliaplicaRE, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteCaja
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCaja, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteTipoVenta
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTipoVenta, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClientePendiente
		{
			// Decimal, like AlbaranClienteImporte and AlbaranClienteTotalCobrar; each is its own
			// column, and nothing in this class relates their values.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePendiente, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteListado
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteListado, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteEnviado
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteEnviado, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteAgenteFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteAgenteFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteDetallecajaFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteDetallecajaFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteArqueado
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteArqueado, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteTraspasado
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTraspasado, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteNumPresup
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNumPresup, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteSeriePresup
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteSeriePresup, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteEjercicioPresup
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteEjercicioPresup, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteNumObra
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNumObra, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteEjercicioObra
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteEjercicioObra, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteCancelado
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCancelado, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranClienteTotmanoobra
		{
			// AlbaranClienteTotmanoobra, AlbaranClienteTotmaterial and AlbaranClienteTotgastos are
			// three Decimal columns; no sum across them is defined here, so a query needing one
			// must combine them itself.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTotmanoobra, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteTotmaterial
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTotmaterial, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteTotgastos
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTotgastos, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteAlbProv
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteAlbProv, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClientePorcRetencion
		{
			// AlbaranClientePorcRetencion and AlbaranClienteImporteRetencion are Decimal;
			// AlbaranClienteBaseRetencion, the third retention column, is declared further down.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRetencion, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteImporteRetencion
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImporteRetencion, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteOConceptoDesc
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteOConceptoDesc, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteOConceptoImporte
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteOConceptoImporte, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteTotalCobrar
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTotalCobrar, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranclienteCodzona
		{
			// Property names copy the ColumnNames constants exactly, including the lower-case c in
			// Albaranclientе here and in many handles below; C# is case-sensitive, so writing
			// AlbaranClienteCodzona would not compile.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCodzona, esSystemType.String);  }
		} 
		
		public esQueryItem AlbCliLineaCapitulo
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbCliLineaCapitulo, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteNummovimiento
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNummovimiento, esSystemType.String);  }
		} 
		
		public esQueryItem CecontaContab
		{
			// Boolean handle without the AlbaranCliente prefix.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.CecontaContab, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranclienteFormaPagoWeb
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFormaPagoWeb, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClienteBase1
		{
			// Base, VAT percentage, VAT amount, surcharge percentage and surcharge amount repeat
			// for suffixes 1, 2 and 3, all Decimal; each is its own column, so a condition on the
			// total for all three groups has to name all three.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBase1, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClientePorcIva1
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcIva1, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteImpIva1
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpIva1, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClientePorcRec1
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRec1, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteImpRec1
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpRec1, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteBase2
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBase2, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClientePorcIva2
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcIva2, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteImpIva2
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpIva2, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClientePorcRec2
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRec2, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteImpRec2
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpRec2, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteBase3
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBase3, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClientePorcIva3
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcIva3, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteImpIva3
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpIva3, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteExenta
		{
			// AlbaranClienteExenta is declared between the third VAT amount and the third
			// surcharge percentage; the order of properties has no effect on queries, since each
			// getter stands alone.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteExenta, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClientePorcRec3
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRec3, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteImpRec3
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpRec3, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteImpAsig
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpAsig, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteIdDelegacion
		{
			// Int32 handle; like every handle here it only names the column and does not restrict
			// the query until used in a condition.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteIdDelegacion, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClienteBaseRetencion
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBaseRetencion, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteFllegada
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFllegada, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranClienteFsalida
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFsalida, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranClientePuertoCod
		{
			// The port code is Int32 and the port name String, so a filter by code takes a number
			// and a filter by name takes text.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePuertoCod, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranClientePuertoNombre
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePuertoNombre, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranClientePorcDto
		{
			// AlbaranClientePorcDto and AlbaranClienteCantDto are both Decimal columns, separate
			// from the per-group percentages above.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcDto, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteCantDto
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCantDto, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranClienteCodTarifa
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCodTarifa, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranclienteModoTarifa
		{
			// Int32 handle, unlike AlbaranClienteCodTarifa just above, which is String.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteModoTarifa, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteParteAvisoFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteParteAvisoFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclientePeriodoFacFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePeriodoFacFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclientePeriodoContrato
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePeriodoContrato, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteFirma
		{
			// Second Binary handle after AlbaranClienteRowVersion, so its values are byte arrays
			// as well.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFirma, esSystemType.Binary);  }
		} 
		
		public esQueryItem AlbaranclienteFentrega
		{
			// AlbaranclienteFentrega and AlbaranclienteFdevolucion are DateTime, while
			// AlbaranclienteTerceroEntrega and AlbaranclienteTerceroDevolucion below are Int32.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFentrega, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranclienteFdevolucion
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFdevolucion, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranclienteEstadoAlquilerFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteEstadoAlquilerFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteTerceroEntrega
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTerceroEntrega, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteTerceroDevolucion
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTerceroDevolucion, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteIdDepartamento
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteIdDepartamento, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclientePorcGarantia
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePorcGarantia, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranclienteCertificacion
		{
			// Boolean handle, like AlbaranclienteFacturaAcuenta further down.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCertificacion, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranclienteTransportistaFk
		{
			// The transport-related Fk handles here and AlbaranclienteIdremolque are all Int32.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTransportistaFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteCamionFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCamionFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteConductorFk
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteConductorFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteTotalLiquido
		{
			// Decimal handle, separate from AlbaranClienteTotalCobrar and AlbaranClienteImporte.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTotalLiquido, esSystemType.Decimal);  }
		} 
		
		public esQueryItem AlbaranclienteTitulo
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTitulo, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranclienteReferencia
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteReferencia, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranclienteLicitacion
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteLicitacion, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranclienteTipoOpera
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTipoOpera, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteTeceroFk
		{
			// Name used exactly as declared in ColumnNames; it is an Int32 column, separate from
			// AlbaranclienteTerceroEntrega and AlbaranclienteTerceroDevolucion.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTeceroFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteComisionDep
		{
			// AlbaranclienteComisionDep and AlbaranclienteComisionTer are Int32, not Decimal, so
			// fractional values cannot be passed in filters on them.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteComisionDep, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteComisionTer
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteComisionTer, esSystemType.Int32);  }
		} 
		
		/// <summary>
		/// AlbaranclientePrefijoEnv and AlbaranclientePrefijoFac are String, matching the
		/// text-typed address handles.
		/// </summary>
		public esQueryItem AlbaranclientePrefijoEnv
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePrefijoEnv, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranclientePrefijoFac
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePrefijoFac, esSystemType.String);  }
		} 
		
		public esQueryItem AlbaranclienteFacturaAcuenta
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFacturaAcuenta, esSystemType.Boolean);  }
		} 
		
		public esQueryItem AlbaranclienteFechaEnvio
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFechaEnvio, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranclienteFechaRecepcion
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFechaRecepcion, esSystemType.DateTime);  }
		} 
		
		public esQueryItem AlbaranclienteIdremolque
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteIdremolque, esSystemType.Int32);  }
		} 
		
		public esQueryItem AlbaranclienteOriginalFk
		{
			// Int32 handle, compared with integer values.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteOriginalFk, esSystemType.Int32);  }
		} 
		
		public esQueryItem Silicie
		{
			// Silicie and FechaEnvSilicie, a Boolean and a DateTime, are the last handles and
			// carry no AlbaranCliente prefix.
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.Silicie, esSystemType.Boolean);  }
		} 
		
		public esQueryItem FechaEnvSilicie
		{
			get { return new esQueryItem(this, LogErpAlbaranClienteMetadata.ColumnNames.FechaEnvSilicie, esSystemType.DateTime);  }
		} 
		
	}
}
