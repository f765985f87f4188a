/*
 * Query type for ErpPlantillaImpExpCab; the string constructor sets the join alias used when
 * joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaImpExpCabQuery : esErpPlantillaImpExpCabQuery
	{
		public ErpPlantillaImpExpCabQuery() : base() { }
		public ErpPlantillaImpExpCabQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
