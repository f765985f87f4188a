/*
 * An abstract typed query over the lot-inventory table, built on the framework's dynamic query.
 * Each property returns a new esQueryItem bound to this query, using one column name from
 * ErpLoteInventarioMetadata.ColumnNames and its system type. These items build expressions such as
 * query.IdLoteInventario == id for Where clauses. Meta hands the framework the shared metadata
 * instance that holds the column definitions.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpLoteInventarioQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpLoteInventarioMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// A new item is built on each access, so reading a property twice gives two separate
		/// objects for the same column.
		/// </summary>
		public esQueryItem IdLoteInventario
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.IdLoteInventario, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Lote
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.Lote, esSystemType.String);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.Cantidad, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem FechaCaducidad
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.FechaCaducidad, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Ubicacion
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.Ubicacion, esSystemType.String);
			}
		} 
		
		public esQueryItem Cajas
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.Cajas, esSystemType.Int32);
			}
		} 
		
		public esQueryItem LineaInventarioFk
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.LineaInventarioFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdEntrada
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.IdEntrada, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FechaEntrada
		{
			get
			{
				return new esQueryItem(this, ErpLoteInventarioMetadata.ColumnNames.FechaEntrada, esSystemType.DateTime);
			}
		} 
	}
}
