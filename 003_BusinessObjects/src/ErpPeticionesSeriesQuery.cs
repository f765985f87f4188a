/*
 * Concrete query for ErpPeticionesSeries. The alias constructor sets JoinAlias for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPeticionesSeriesQuery : esErpPeticionesSeriesQuery
	{
		public ErpPeticionesSeriesQuery()
		{
		}
		
		public ErpPeticionesSeriesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
