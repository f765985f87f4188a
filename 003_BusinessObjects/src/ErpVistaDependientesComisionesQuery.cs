/*
 * Typed query over the dependents' commissions view; the string constructor sets the join alias
 * for use in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDependientesComisionesQuery : esErpVistaDependientesComisionesQuery
	{
		public ErpVistaDependientesComisionesQuery() : base() { }
		public ErpVistaDependientesComisionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
