/*
 * Query type for ErpMovimientoCaja, optionally given an alias for use in joins.
 */
using System;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimientoCajaQuery : esErpMovimientoCajaQuery
	{
		public ErpMovimientoCajaQuery()
		{
		
		}
		
		public ErpMovimientoCajaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
