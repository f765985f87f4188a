/*
 * Query base for ERP_COMBINACION_PRODUCTO. It points the runtime at the table's metadata and
 * exposes one query item per column, for use in filters such as query.Id == id.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpCombinacionProductoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpCombinacionProductoMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				// Each read creates a new item bound to this query and typed to match the column's
				// metadata.
				return new esQueryItem(this, ErpCombinacionProductoMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProductoFk
		{
			get
			{
				return new esQueryItem(this, ErpCombinacionProductoMetadata.ColumnNames.ProductoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CombinacionFk
		{
			get
			{
				return new esQueryItem(this, ErpCombinacionProductoMetadata.ColumnNames.CombinacionFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, ErpCombinacionProductoMetadata.ColumnNames.Cantidad, esSystemType.Decimal);
			}
		} 
		
	}
}
