/*
 * Query type for vale movements; the alias constructor sets es.JoinAlias so the query can be
 * referred to in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmValesMovimientosQuery : esCrmValesMovimientosQuery
	{
		public CrmValesMovimientosQuery()
		{
		}

		public CrmValesMovimientosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
