/*
 * Concrete query for the ticket table; the alias constructor names it for joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTicketEncTecQuery : esErpTicketEncTecQuery
	{
		public ErpTicketEncTecQuery()
		{
		}

		public ErpTicketEncTecQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
