/*
 * Query type for delegations. The string constructor stores a join alias in es.JoinAlias, while
 * the parameterless one leaves it unset.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpDelegacionesQuery : esErpDelegacionesQuery
	{
		public ErpDelegacionesQuery()
		{

		}

		public ErpDelegacionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
