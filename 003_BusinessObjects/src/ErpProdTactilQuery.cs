/*
 * Concrete query for ERP_PROD_TACTIL. The joinAlias constructor sets the alias this query uses
 * when it takes part in a join.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProdTactilQuery : esErpProdTactilQuery
	{
		public ErpProdTactilQuery()
		{
		}

		public ErpProdTactilQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
