/*
 * Abstract dynamic query over ERP_PRODUCTO_EMBALAJE that takes its layout from
 * ErpProductoEmbalajeMetadata.Meta(). It exposes the two key columns, a String and an Int32, as a
 * new esQueryItem on each read; LoadByPrimaryKeyDynamic combines them in its Where call.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PRODUCTO_EMBALAJE' table
	/// </summary>

	[Serializable]
	abstract public class esErpProductoEmbalajeQuery : esDynamicQuery
	{
		protected esErpProductoEmbalajeQuery()
		{
		}

		override protected IMetadata Meta
		{
			get{ return ErpProductoEmbalajeMetadata.Meta();}
		}
		
		public esQueryItem ProductoembalajeCodigoproducto
		{
			get { return new esQueryItem(this, ErpProductoEmbalajeMetadata.ColumnNames.ProductoembalajeCodigoproducto, esSystemType.String); }
		} 
		
		public esQueryItem ProductoembalajeCodigoembalaje
		{
			get { return new esQueryItem(this, ErpProductoEmbalajeMetadata.ColumnNames.ProductoembalajeCodigoembalaje, esSystemType.Int32); }
		} 

	}
}
