/*
 * Concrete query class over esErpAreaTrabajoQuery. The string constructor stores the given join
 * alias in the query's es settings.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAreaTrabajoQuery : esErpAreaTrabajoQuery
	{
		public ErpAreaTrabajoQuery() : base() { }
		public ErpAreaTrabajoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
