/*
 * Concrete query type for ERP_VISTA_CLIENTE_CORREOS; one constructor also takes a join alias.
 */
using System;
using System.Data.SqlClient;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaClienteCorreosQuery : esErpVistaClienteCorreosQuery
	{
		public ErpVistaClienteCorreosQuery()
		{
		}
		
		public ErpVistaClienteCorreosQuery(string joinAlias)
		{
			// Stores the alias in the query's es settings so this query can be named distinctly
			// when joined.
			this.es.JoinAlias = joinAlias;
		}
	}
}
