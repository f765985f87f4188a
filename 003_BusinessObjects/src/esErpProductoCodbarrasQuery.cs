/*
 * Query base for the barcode table. Each property returns a fresh query item for one column (two
 * strings and the integer id) that can be compared or sorted to build the SQL. The column names
 * are literals and match those used by esErpProductoCodbarras.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoCodbarrasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoCodbarrasMetadata.Meta();
			}
		}		
		
		public esQueryItem ProdCodbarraCodproducto
		{
			get { return new esQueryItem(this, "prod_codbarra_codproducto", esSystemType.String); }
		} 
		
		public esQueryItem ProdCodbarraCodigo
		{
			get { return new esQueryItem(this, "prod_codbarra_codigo", esSystemType.String); }
		} 
		
		public esQueryItem ProdCodbarraId
		{
			get { return new esQueryItem(this, "prod_codbarra_id", esSystemType.Int32); }
		} 		
	}
}
