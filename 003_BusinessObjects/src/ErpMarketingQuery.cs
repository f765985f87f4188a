/*
 * Query class for ErpMarketing rows; the string constructor stores its argument as es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMarketingQuery : esErpMarketingQuery
	{
		public ErpMarketingQuery() {}
		public ErpMarketingQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
