/*
 * Concrete query for packages; the joinAlias constructor gives the query the name it uses in a
 * join.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPaqueteQuery : esErpPaqueteQuery
	{
		public ErpPaqueteQuery()
		{
		}

		public ErpPaqueteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
