/*
 * Concrete query over ERP_DISTRIBUIDORES_LIQUIDACIONES; the string constructor sets a join alias
 * so the query can be joined with others.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresLiquidacionesQuery : esErpDistribuidoresLiquidacionesQuery
	{
		public ErpDistribuidoresLiquidacionesQuery()
		{

		}		
		
		public ErpDistribuidoresLiquidacionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
