/*
 * Concrete query over ERP_ENVIOS; the second constructor sets the alias this query uses in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEnviosQuery : esErpEnviosQuery
	{
		public ErpEnviosQuery()
		{
		}

		public ErpEnviosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
