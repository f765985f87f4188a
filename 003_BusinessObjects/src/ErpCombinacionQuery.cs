/*
 * Concrete ERP_COMBINACION query; passing a string sets the alias used in joins.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;

	[Serializable]
	public class ErpCombinacionQuery : esErpCombinacionQuery
	{
		public ErpCombinacionQuery() 
		{
		}
			
		public ErpCombinacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
