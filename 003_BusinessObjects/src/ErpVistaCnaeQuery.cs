/*
 * Concrete query type for ERP_VISTA_CNAE; one constructor also takes a join alias.
 */
using System;
using System.Data.SqlClient;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCnaeQuery : esErpVistaCnaeQuery
	{
		public ErpVistaCnaeQuery()
		{
		}
		
		public ErpVistaCnaeQuery(string joinAlias)
		{
			// Puts the alias into the query's es settings for use when this query takes part in a
			// join.
			this.es.JoinAlias = joinAlias;
		}
	}
}
