/*
 * Typed dynamic query for ERP_PROVEEDOR_OFERTAS; the second constructor sets the alias used when
 * this query is joined.
 */
using System;

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_PROVEEDOR_OFERTAS' table
	/// </summary>
	
	[Serializable]
	public class ErpProveedorOfertasQuery : esErpProveedorOfertasQuery
	{
		public ErpProveedorOfertasQuery() {}
		
		public ErpProveedorOfertasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
