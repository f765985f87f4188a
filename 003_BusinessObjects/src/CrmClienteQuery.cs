/*
 * Query type for CrmCliente. The string constructor stores the given alias in es.JoinAlias, and
 * the default one leaves it to the base.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;

namespace BusinessObjects
{
	[Serializable]
	public class CrmClienteQuery : esCrmClienteQuery
	{
		public CrmClienteQuery() : base()
		{
			
		}
	
		public CrmClienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
