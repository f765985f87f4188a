/*
 * Concrete query for the issued-invoice log; the alias overload names this query when it takes
 * part in a join.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class LogErpFacturasEmitidasQuery : esLogErpFacturasEmitidasQuery
	{
		public  LogErpFacturasEmitidasQuery()
		{
			
		}
		
		public LogErpFacturasEmitidasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
