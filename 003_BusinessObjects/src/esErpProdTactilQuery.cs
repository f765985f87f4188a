/*
 * Base query for ERP_PROD_TACTIL. It exposes one query item per column, so conditions such as
 * query.Id == id can be written, and it takes its metadata from ErpProdTactilMetadata.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProdTactilQuery : esDynamicQuery
	{				
		override protected IMetadata Meta
		{
			get
			{
				return ErpProdTactilMetadata.Meta();
			}
		}
			
		public esQueryItem Id
		{
			get
			{
				// Each access builds a new item from the database column name in ColumnNames.
				return new esQueryItem(this, ErpProdTactilMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 

		public esQueryItem CodProducto
		{
			get
			{
				return new esQueryItem(this, ErpProdTactilMetadata.ColumnNames.CodProducto, esSystemType.String);
			}
		} 

		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, ErpProdTactilMetadata.ColumnNames.Orden, esSystemType.Int32);
			}
		} 

	}
}
