/*
 * Query type for the supplier order, stock and sales view; the alias constructor sets es.JoinAlias
 * so this query can be named in joins.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaPedidoProveedorStockVentasQuery : esVistaPedidoProveedorStockVentasQuery
	{
		public VistaPedidoProveedorStockVentasQuery()
		{
		}
		
		public VistaPedidoProveedorStockVentasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
