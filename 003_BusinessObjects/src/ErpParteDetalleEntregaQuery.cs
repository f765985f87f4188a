/*
 * Concrete dynamic query over the delivery-detail table, optionally carrying a join alias.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteDetalleEntregaQuery : esErpParteDetalleEntregaQuery
	{
		public ErpParteDetalleEntregaQuery()
		{
		}

		/// <summary>
		/// The alias names this query's table when it is joined into another query.
		/// </summary>
		public ErpParteDetalleEntregaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
