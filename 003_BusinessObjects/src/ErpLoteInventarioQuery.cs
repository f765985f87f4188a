/*
 * A concrete lot-inventory query; the second constructor sets the alias this query uses in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpLoteInventarioQuery : esErpLoteInventarioQuery
	{
		public ErpLoteInventarioQuery()
		{
		}
		
		public ErpLoteInventarioQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
