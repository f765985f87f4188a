/*
 * Concrete query for ERP_MAESTRO_REGLAS; the second constructor sets the alias this table takes in
 * a join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMaestroReglasQuery : esErpMaestroReglasQuery
	{
		public ErpMaestroReglasQuery()
		{
		}
		
		public ErpMaestroReglasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
