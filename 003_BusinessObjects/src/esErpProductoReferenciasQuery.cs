/*
 * Abstract dynamic query for ERP_PRODUCTO_REFERENCIAS. It offers one query item per column for
 * building conditions such as query.Id == id, and it reaches the shared table metadata through
 * Meta.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoReferenciasQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpProductoReferenciasMetadata.Meta();
			}
		}

		#region Properties
		
		public esQueryItem Id
		{
			get
			{
				// A new item is made on every read, tied to this query and to the column's
				// database name and type.
				return new esQueryItem(this, ErpProductoReferenciasMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoPer
		{
			get
			{
				return new esQueryItem(this, ErpProductoReferenciasMetadata.ColumnNames.TipoPer, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodArticulo
		{
			get
			{
				return new esQueryItem(this, ErpProductoReferenciasMetadata.ColumnNames.CodArticulo, esSystemType.String);
			}
		} 
		
		public esQueryItem CodFabPro
		{
			get
			{
				return new esQueryItem(this, ErpProductoReferenciasMetadata.ColumnNames.CodFabPro, esSystemType.String);
			}
		} 
		
		public esQueryItem Referencia
		{
			get
			{
				return new esQueryItem(this, ErpProductoReferenciasMetadata.ColumnNames.Referencia, esSystemType.String);
			}
		} 
		
		#endregion
	}
}
