/*
 * Concrete dynamic query over ERP_ETIQ_TERMI; the second constructor sets the alias the query uses
 * when it takes part in a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEtiqTermiQuery : esErpEtiqTermiQuery
	{
		public ErpEtiqTermiQuery()
		{
		}

		public ErpEtiqTermiQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
