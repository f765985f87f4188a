/*
 * Typed query over ErpFacturasEmitidas; the string constructor sets its join alias.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturasEmitidasQuery : esErpFacturasEmitidasQuery
	{
		public ErpFacturasEmitidasQuery()
		{
		}
		
		public ErpFacturasEmitidasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
