/*
 * Concrete query over esErpProductoQuery; the string constructor stores a join alias in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoQuery : esErpProductoQuery
	{
		public ErpProductoQuery()
		{
		}
		public ErpProductoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
