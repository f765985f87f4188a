/*
 * Concrete query type; the string constructor sets the alias this query uses in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpLiquidacionesIvaQuery : esErpLiquidacionesIvaQuery
	{
		public ErpLiquidacionesIvaQuery()
		{
			
		}
		
		public ErpLiquidacionesIvaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
