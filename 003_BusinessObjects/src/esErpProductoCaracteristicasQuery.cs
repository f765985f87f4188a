/*
 * Query base for the characteristics table. Each property returns a new Int32 query item bound to
 * this query and one column, so an expression such as IdProducto == 7 builds a condition for
 * Where. Meta points at the shared metadata singleton.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoCaracteristicasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoCaracteristicasMetadata.Meta();
			}
		}		
		
		public esQueryItem IdProducto
		{
			get { return new esQueryItem(this, ErpProductoCaracteristicasMetadata.ColumnNames.IdProducto, esSystemType.Int32); }
		} 
		
		public esQueryItem IdCaracteristica
		{
			get { return new esQueryItem(this, ErpProductoCaracteristicasMetadata.ColumnNames.IdCaracteristica, esSystemType.Int32); }
		} 
		
		public esQueryItem IdValor
		{
			get { return new esQueryItem(this, ErpProductoCaracteristicasMetadata.ColumnNames.IdValor, esSystemType.Int32); }
		} 		
	}
}
