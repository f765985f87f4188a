/*
 * Concrete, creatable query for the liquidaciones entity. The string constructor stores a join
 * alias on the query.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesLiquidacionesQuery : esErpDependientesLiquidacionesQuery
	{
		public ErpDependientesLiquidacionesQuery()
		{
		}

		public ErpDependientesLiquidacionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
