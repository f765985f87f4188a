/*
 * A concrete query for ErpProductoIdiomas. The string constructor sets a join alias so the query
 * can be named in joins.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoIdiomasQuery : esErpProductoIdiomasQuery
	{
		public ErpProductoIdiomasQuery()
		{
		}
		
		public ErpProductoIdiomasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
