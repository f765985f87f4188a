/*
 * Concrete query type for ERP_SUB_ORDEN_TRABAJO; the alias constructor sets the name this table
 * takes inside a join.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSubOrdenTrabajoQuery : esErpSubOrdenTrabajoQuery
	{
		public ErpSubOrdenTrabajoQuery() 
		{
		
		}
		
		public ErpSubOrdenTrabajoQuery(string joinAlias) 
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
