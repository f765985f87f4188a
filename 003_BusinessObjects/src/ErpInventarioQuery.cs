/*
 * Query class for ErpInventario rows; the string constructor stores its argument as es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInventarioQuery : esErpInventarioQuery
	{
		public ErpInventarioQuery() {}
		public ErpInventarioQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
