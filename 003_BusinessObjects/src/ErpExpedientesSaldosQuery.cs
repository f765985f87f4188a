/*
 * Query class for saldos entities; the alias constructor sets the JoinAlias that names this table
 * in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesSaldosQuery : esErpExpedientesSaldosQuery
	{
		public ErpExpedientesSaldosQuery()
		{

		}		
		
		public ErpExpedientesSaldosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
