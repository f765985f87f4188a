/*
 * Query type for ErpPlanificacion; the string constructor sets the alias under which this query
 * takes part in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core; 

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlanificacionQuery : esErpPlanificacionQuery
	{
		public ErpPlanificacionQuery()
		{
		}
		
		public ErpPlanificacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
}
