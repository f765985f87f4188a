/*
 * Concrete query for ERP_DESGLOSE_SERIE; the string constructor sets the alias this query uses in
 * joins.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDesgloseSerieQuery : esErpDesgloseSerieQuery
	{
		public ErpDesgloseSerieQuery()
			: base()
		{

		}
		
		public ErpDesgloseSerieQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
