/*
 * A concrete query over the work-part table; the optional alias names this query's table when it
 * takes part in a join.
 */
using System;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPartesTrabajoQuery : esErpPartesTrabajoQuery
	{
		public ErpPartesTrabajoQuery():base()
		{
		}
		
		public ErpPartesTrabajoQuery(string joinAlias):base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
