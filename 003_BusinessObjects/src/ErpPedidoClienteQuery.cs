/*
 * Query type for customer orders; the alias constructor names this table's alias in joined
 * queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPedidoClienteQuery : esErpPedidoClienteQuery
	{
		public ErpPedidoClienteQuery()
		{
			
		}
		
		public ErpPedidoClienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
