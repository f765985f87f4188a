/*
 * Concrete query type for ErpControlHorarioLaboral. The string constructor sets the alias this
 * query uses in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpControlHorarioLaboralQuery : esErpControlHorarioLaboralQuery
	{
		public ErpControlHorarioLaboralQuery()
		{

		}
		
		public ErpControlHorarioLaboralQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
