/*
 * Query type for excluded products; the alias constructor sets es.JoinAlias so the query can be
 * named when joined with others.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmProductosExcluidosTarjetaQuery : esCrmProductosExcluidosTarjetaQuery
	{
		public CrmProductosExcluidosTarjetaQuery()
		{
		}

		public CrmProductosExcluidosTarjetaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
