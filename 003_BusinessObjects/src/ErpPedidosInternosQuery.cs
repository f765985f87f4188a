/*
 * Query type for internal orders; the alias constructor names this table's alias in joined
 * queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPedidosInternosQuery : esErpPedidosInternosQuery
	{
		public ErpPedidosInternosQuery()
		{
			
		}
		
		public ErpPedidosInternosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
