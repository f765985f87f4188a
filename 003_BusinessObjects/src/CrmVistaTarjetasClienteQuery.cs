/*
 * Query type for CrmVistaTarjetasCliente; the alias constructor sets es.JoinAlias so the query can
 * be named when used in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmVistaTarjetasClienteQuery : esCrmVistaTarjetasClienteQuery
	{
		public CrmVistaTarjetasClienteQuery()
		{
		}

		public CrmVistaTarjetasClienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
