/*
 * Concrete detail-table query; the string constructor sets the alias this query takes in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaImpExpDetQuery : esErpPlantillaImpExpDetQuery
	{
		public ErpPlantillaImpExpDetQuery()
		{
		}
		
		public ErpPlantillaImpExpDetQuery(string joinAlias)
		{
		    this.es.JoinAlias = joinAlias;
		}
	}
}
