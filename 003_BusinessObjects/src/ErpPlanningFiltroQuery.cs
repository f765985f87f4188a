/*
 * Defines the concrete query type for ErpPlanningFiltro. The string constructor sets es.JoinAlias
 * so the query can be referred to under that alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlanningFiltroQuery : esErpPlanningFiltroQuery
	{
		public ErpPlanningFiltroQuery()
		{
		}

		public ErpPlanningFiltroQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
