/*
 * Concrete query class over esErpAgendaQuery. Its string constructor records the given join alias
 * in the query's es settings.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaQuery : esErpAgendaQuery
	{
		public ErpAgendaQuery() : base() { }
		public ErpAgendaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
