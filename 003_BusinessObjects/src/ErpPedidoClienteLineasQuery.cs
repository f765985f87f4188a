/*
 * Query type for customer order lines; the alias constructor names this table's alias in joined
 * queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPedidoClienteLineasQuery : esErpPedidoClienteLineasQuery
	{
		public ErpPedidoClienteLineasQuery()
		{
			
		}
		
		public ErpPedidoClienteLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
