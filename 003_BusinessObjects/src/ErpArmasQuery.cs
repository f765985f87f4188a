/*
 * Query type for ErpArmas; the alias constructor sets the join alias used when joining queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpArmasQuery : esErpArmasQuery
	{
		public ErpArmasQuery()
		{

		}
		
		public ErpArmasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
