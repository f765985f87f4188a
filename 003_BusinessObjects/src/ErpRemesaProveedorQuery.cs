/*
 * Concrete ERP_REMESA_PROVEEDOR query. The string constructor sets a join alias for use in joined
 * queries.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpRemesaProveedorQuery : esErpRemesaProveedorQuery
	{
		public ErpRemesaProveedorQuery()
		{
		}

		public ErpRemesaProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
