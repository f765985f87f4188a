/*
 * Concrete query for the chat view; the alias constructor names this query instance for joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaChatQuery : esErpVistaChatQuery
	{
		public ErpVistaChatQuery()
		{
		}
		
		public ErpVistaChatQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
