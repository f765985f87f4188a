/*
 * Concrete query over ERP_CONTASEC; the alias constructor names this query when it takes part in a
 * join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpContasecQuery : esErpContasecQuery
	{
		public ErpContasecQuery()
		{

		}

		public ErpContasecQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
