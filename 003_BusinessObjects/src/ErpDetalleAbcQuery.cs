/*
 * Query type for ErpDetalleAbc; the string constructor sets the alias used in joins.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleAbcQuery : esErpDetalleAbcQuery
	{
		public ErpDetalleAbcQuery()
		{

		}		
		
		public ErpDetalleAbcQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
		
	}
}
