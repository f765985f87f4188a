/*
 * Typed query for supplier invoices; the string constructor sets the alias used when it is joined.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturasProveedorQuery : esErpFacturasProveedorQuery
	{
		public ErpFacturasProveedorQuery()
		{
		}
	
		public ErpFacturasProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
