/*
 * Concrete query over the log table; the second constructor sets a join alias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClientesLogEnviosQuery : esErpClientesLogEnviosQuery
	{
		public ErpClientesLogEnviosQuery()
		{

		}

		public ErpClientesLogEnviosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
