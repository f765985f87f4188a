/*
 * Column accessors for queries on ErpProductoImagenes. All four columns, ImagenId, ProductoId,
 * Orden and NumSerieFk, are typed Int32. Their names come from
 * ErpProductoImagenesMetadata.ColumnNames.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoImagenesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoImagenesMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		public esQueryItem ImagenId
		{
			get
			{
				// Returns a new item on each read, bound to this query.
				return new esQueryItem(this, ErpProductoImagenesMetadata.ColumnNames.ImagenId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProductoId
		{
			get
			{
				return new esQueryItem(this, ErpProductoImagenesMetadata.ColumnNames.ProductoId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, ErpProductoImagenesMetadata.ColumnNames.Orden, esSystemType.Int32);
			}
		} 
		
		public esQueryItem NumSerieFk
		{
			get
			{
				return new esQueryItem(this, ErpProductoImagenesMetadata.ColumnNames.NumSerieFk, esSystemType.Int32);
			}
		} 
		
		#endregion
		
		/// <summary>
		/// Protected, so only subclasses can create the query.
		/// </summary>
		protected esErpProductoImagenesQuery()
		{
		}
	}
}
