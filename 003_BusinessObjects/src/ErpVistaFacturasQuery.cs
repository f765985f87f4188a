/*
 * Typed query for ErpVistaFacturas; the string constructor sets es.JoinAlias to the given alias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaFacturasQuery : esErpVistaFacturasQuery
	{
		public ErpVistaFacturasQuery()
		{
		}
		
		public ErpVistaFacturasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
