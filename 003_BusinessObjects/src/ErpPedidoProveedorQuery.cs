/*
 * Query type for supplier orders; the alias constructor names this table's alias in joined
 * queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPedidoProveedorQuery : esErpPedidoProveedorQuery
	{
		public ErpPedidoProveedorQuery()
		{
			
		}
		
		public ErpPedidoProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
