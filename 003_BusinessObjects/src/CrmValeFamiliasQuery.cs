/*
 * Query type for vale-family links; the alias constructor sets es.JoinAlias for use in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmValeFamiliasQuery : esCrmValeFamiliasQuery
	{
		public CrmValeFamiliasQuery()
		{
		}

		public CrmValeFamiliasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
