/*
 * Supplies the column handles for building queries against CRM_VALES_MOVIMIENTOS. Each property
 * returns an esQueryItem that names a column from CrmValesMovimientosMetadata along with its
 * system type, and Meta points the query at that same metadata. For example, query.Id == 5
 * compares the Int32 id column with 5.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esCrmValesMovimientosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return CrmValesMovimientosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// A new item bound to this query is created on each access, so every use in an expression
		/// refers to this query's column.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, CrmValesMovimientosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdVale
		{
			get
			{
				return new esQueryItem(this, CrmValesMovimientosMetadata.ColumnNames.IdVale, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdAlbaran
		{
			get
			{
				return new esQueryItem(this, CrmValesMovimientosMetadata.ColumnNames.IdAlbaran, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Observaciones
		{
			get
			{
				return new esQueryItem(this, CrmValesMovimientosMetadata.ColumnNames.Observaciones, esSystemType.String);
			}
		} 
		
		public esQueryItem CantidadCobrada
		{
			get
			{
				return new esQueryItem(this, CrmValesMovimientosMetadata.ColumnNames.CantidadCobrada, esSystemType.Decimal);
			}
		} 
		
	}
}
