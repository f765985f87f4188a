/*
 * Concrete query for ERP_CLIENTE_EMAILS; the joinAlias constructor sets the alias this query uses
 * when it takes part in a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteEmailsQuery : esErpClienteEmailsQuery
	{
		public ErpClienteEmailsQuery()
		{
		}
		
		public ErpClienteEmailsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
