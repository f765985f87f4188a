/*
 * Builds typed column references for dynamic queries over the table that ErpMovimientoMetadata
 * describes. Each property returns a new esQueryItem tied to this query, which pairs a column name
 * from the metadata's ColumnNames with the EntitySpaces type used for that column. Callers combine
 * these items into the where, select and order clauses that esDynamicQuery builds and runs. The
 * Meta override gives the base class the same metadata, so the column names used here and the
 * table description match. The class declares no state of its own; everything a query accumulates
 * lives in the base class.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;







namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable so a built query can pass through .NET serialization. Since this class
	/// declares no fields, only base-class state is involved.
	/// </summary>
	[Serializable]
	public abstract class esErpMovimientoQuery : esDynamicQuery
	{
		/// <summary>
		/// The base class reads table and column information through this property. It returns the
		/// result of ErpMovimientoMetadata.Meta() on each access.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpMovimientoMetadata.Meta(); }
		}
		
		/// <summary>
		/// The getter builds a new esQueryItem on every read, so two reads give distinct objects
		/// that refer to the same column of this query. The esSystemType argument sets how the
		/// item's values are typed, here a 64-bit integer.
		/// </summary>
		public esQueryItem MovimientoId
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoId, esSystemType.Int64); }
		} 
		
		public esQueryItem MovimientoCodigoProducto
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoCodigoProducto, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoAtributo1
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoAtributo1, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoAtributo2
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoAtributo2, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoCaracteristica1
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoCaracteristica1, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoCaracteristica2
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoCaracteristica2, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoLoteProducto
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoLoteProducto, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoCodProveedor
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoCodProveedor, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoCodAlmacen
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoCodAlmacen, esSystemType.String); }
		} 
		
		/// <summary>
		/// Period and fiscal year are typed as String, not as numbers, so filters on them take
		/// string values.
		/// </summary>
		public esQueryItem MovimientoPeriodo
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoPeriodo, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoEjercicio
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoEjercicio, esSystemType.String); }
		} 
		
		/// <summary>
		/// Entry quantity, along with the other quantity, price and amount columns below, is a
		/// Decimal item, which keeps exact decimal values for units and money.
		/// </summary>
		public esQueryItem MovimientoUnidadEntrada
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoUnidadEntrada, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientoPrecioCosteEntrada
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoPrecioCosteEntrada, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientoImporteEntrada
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoImporteEntrada, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Entry and exit dates are DateTime items.
		/// </summary>
		public esQueryItem MovimientoFechaEntrada
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoFechaEntrada, esSystemType.DateTime); }
		} 
		
		public esQueryItem MovimientoUnidadSalida
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoUnidadSalida, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientoPrecioVenta
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoPrecioVenta, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientoPrecioCosteSalida
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoPrecioCosteSalida, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientoImporteSalida
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoImporteSalida, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientoFechaSalida
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoFechaSalida, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// The type, state, user and request columns are Int64, the same type as the id.
		/// </summary>
		public esQueryItem MovimientoTipo
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoTipo, esSystemType.Int64); }
		} 
		
		public esQueryItem MovimientoEstadoFk
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoEstadoFk, esSystemType.Int64); }
		} 
		
		public esQueryItem MovimientoDocumento
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoDocumento, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoSerie
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoSerie, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoDestino
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoDestino, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoOrigen
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoOrigen, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoComentario
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoComentario, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoUnidadStock
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoUnidadStock, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The row version is exposed as Binary, so it holds raw bytes rather than a number or
		/// text.
		/// </summary>
		public esQueryItem MovimientoRowVersion
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoRowVersion, esSystemType.Binary); }
		} 
		
		/// <summary>
		/// One of two Boolean flag columns; the other is the last property below.
		/// </summary>
		public esQueryItem MovimientoMerma
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoMerma, esSystemType.Boolean); }
		} 
		
		public esQueryItem MovimientoTipoMovimiento
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoTipoMovimiento, esSystemType.String); }
		} 
		
		public esQueryItem MovimientoUsuario
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoUsuario, esSystemType.Int64); }
		} 
		
		public esQueryItem MovimientoPeticionFk
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoPeticionFk, esSystemType.Int64); }
		} 
		
		/// <summary>
		/// This is the last column exposed here. A column added to the metadata needs a matching
		/// property like this one before typed queries can refer to it.
		/// </summary>
		public esQueryItem MovimientoCancelaEntrada
		{
			get { return new esQueryItem(this, ErpMovimientoMetadata.ColumnNames.MovimientoCancelaEntrada, esSystemType.Boolean); }
		} 
	}
}
