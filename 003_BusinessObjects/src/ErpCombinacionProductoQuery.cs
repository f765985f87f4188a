/*
 * Concrete ERP_COMBINACION_PRODUCTO query; the string constructor sets the alias used when it is
 * joined.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;

	[Serializable]
	public class ErpCombinacionProductoQuery : esErpCombinacionProductoQuery
	{
		public ErpCombinacionProductoQuery() 
		{
		}
			
		public ErpCombinacionProductoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
