/*
 * Instantiable query for these rows; the string overload sets the alias this query uses in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresClientesQuery : esErpDistribuidoresClientesQuery
	{
		public ErpDistribuidoresClientesQuery()
		{
		}

		public ErpDistribuidoresClientesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
