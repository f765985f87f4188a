/*
 * Typed query for product formats; the string constructor sets the alias used in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFormatoProductoQuery : esErpFormatoProductoQuery
	{
		public ErpFormatoProductoQuery()
		{
		}
	
		public ErpFormatoProductoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
