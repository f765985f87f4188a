/*
 * Concrete query for ErpMenuLite; the joinAlias constructor names it for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMenuLiteQuery : esErpMenuLiteQuery
	{
		public ErpMenuLiteQuery()
		{
		}

		public ErpMenuLiteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
