/*
 * Concrete query for the view; the second constructor sets the alias this query uses inside a
 * join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ERPVistaExpedientesSaldosQuery : esERPVistaExpedientesSaldosQuery
	{
		public ERPVistaExpedientesSaldosQuery()
		{

		}		
		
		public ERPVistaExpedientesSaldosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
