/*
 * Typed query for ErpContratoPeriodos; passing a string sets es.JoinAlias, used when joining this
 * query.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpContratoPeriodosQuery : esErpContratoPeriodosQuery
	{
		public ErpContratoPeriodosQuery()
		{
		}
		
		public ErpContratoPeriodosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
