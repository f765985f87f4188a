/*
 * Query type for ErpDetalleRuta; the string constructor sets its join alias.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleRutaQuery : esErpDetalleRutaQuery
	{
		public ErpDetalleRutaQuery()
		{

		}		
		
		public ErpDetalleRutaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
		
	}
}
