/*
 * Concrete query for ERP_MULTI_DEPART_RECIBIDAS. The alias constructor sets JoinAlias to name this
 * table in joins.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMultiDepartRecibidasQuery : esErpMultiDepartRecibidasQuery
	{
		public ErpMultiDepartRecibidasQuery()
		{

		}		
		
		public ErpMultiDepartRecibidasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
