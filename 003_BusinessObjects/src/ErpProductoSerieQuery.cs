/*
 * Concrete query over esErpProductoSerieQuery; the string constructor stores a join alias in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoSerieQuery : esErpProductoSerieQuery
	{
		public ErpProductoSerieQuery()
		{
		}
		public ErpProductoSerieQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
