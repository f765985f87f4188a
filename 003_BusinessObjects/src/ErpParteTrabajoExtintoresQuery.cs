/*
 * Concrete query for ErpParteTrabajoExtintores. The alias constructor sets JoinAlias so the query
 * can be referenced in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteTrabajoExtintoresQuery : esErpParteTrabajoExtintoresQuery
	{
		public ErpParteTrabajoExtintoresQuery()
		{
		}

		public ErpParteTrabajoExtintoresQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
