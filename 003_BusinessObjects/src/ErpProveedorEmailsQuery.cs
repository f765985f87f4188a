/*
 * Concrete query for ERP_PROVEEDOR_EMAILS; the optional alias names this query's table when the
 * query is used in a join.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

					

namespace BusinessObjects 
{
	[Serializable]
	public class ErpProveedorEmailsQuery : esErpProveedorEmailsQuery
	{
		public ErpProveedorEmailsQuery()
		{

		}		
		
		public ErpProveedorEmailsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
