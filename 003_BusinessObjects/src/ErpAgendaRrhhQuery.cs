/*
 * Concrete query class for the agenda table; the string overload stores a join alias in the
 * query's settings.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaRrhhQuery : esErpAgendaRrhhQuery
	{
		public ErpAgendaRrhhQuery()
		{
			
		}
		
		public ErpAgendaRrhhQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
