/*
 * Concrete query for this table. The second constructor sets a join alias that labels this query's
 * columns when it is joined with other queries.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConfiSeriesVerifactuQuery : esErpConfiSeriesVerifactuQuery
	{
		public ErpConfiSeriesVerifactuQuery()
		{

		}		
		
		public ErpConfiSeriesVerifactuQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
