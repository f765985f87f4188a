/*
 * Column accessors for building ErpProductoColor queries; Meta binds them to
 * ErpProductoColorMetadata.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpProductoColorQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoColorMetadata.Meta();
			}
		}	

		
				
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query, the column name and its type,
		/// as used in Where(query.ProductocolorCodigo == value).
		/// </summary>
		public esQueryItem ProductocolorCodigo
		{
			get { return new esQueryItem(this, ErpProductoColorMetadata.ColumnNames.ProductocolorCodigo, esSystemType.Int32); }
		}
				
		public esQueryItem ProductocolorNombre
		{
			get { return new esQueryItem(this, ErpProductoColorMetadata.ColumnNames.ProductocolorNombre, esSystemType.String); }
		}
				
		public esQueryItem ProductocolorColorrgb
		{
			get { return new esQueryItem(this, ErpProductoColorMetadata.ColumnNames.ProductocolorColorrgb, esSystemType.Int32); }
		}
			}
}
