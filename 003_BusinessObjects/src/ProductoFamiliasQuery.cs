/*
 * Typed query builders for ERP_PRODUCTO_FAMILIAS. The abstract base exposes one esQueryItem per
 * column for where clauses such as query.ProdFamiliaId == 5. The concrete class can also be given
 * a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoFamiliasQuery : esDynamicQuery
	{
		protected esErpProductoFamiliasQuery()
		{
		}
		
		override protected IMetadata Meta
		{
			get { return ErpProductoFamiliasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query and the column's database name.
		/// Nothing is cached between calls.
		/// </summary>
		public esQueryItem ProdFamiliaId
		{
			get { return new esQueryItem(this, ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaId, esSystemType.Int32); }
		}
		
		public esQueryItem ProdFamiliaIdarticulo
		{
			get { return new esQueryItem(this, ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaIdarticulo, esSystemType.Int32); }
		}
		
		public esQueryItem ProdFamiliaIdfamilia
		{
			get { return new esQueryItem(this, ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaIdfamilia, esSystemType.Int32); }
		}
		
	}
	
	[Serializable]
	public class ErpProductoFamiliasQuery : esErpProductoFamiliasQuery
	{
		public ErpProductoFamiliasQuery()
		{
		}
		
		/// <summary>
		/// Sets es.JoinAlias so that this query can be told apart when joined with others.
		/// </summary>
		public ErpProductoFamiliasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
