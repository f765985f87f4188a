/*
 * Query type for the view. The second constructor sets a join alias that names this query when it
 * is joined with others.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ERPVistaExpedientesQuery : esERPVistaExpedientesQuery
	{
        public ERPVistaExpedientesQuery()
    	{
				
		}
		
		public ERPVistaExpedientesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
