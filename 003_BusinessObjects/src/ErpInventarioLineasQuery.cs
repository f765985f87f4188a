/*
 * Query class for ErpInventarioLineas rows; the string constructor stores the given alias in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInventarioLineasQuery : esErpInventarioLineasQuery
	{
		public ErpInventarioLineasQuery() {}
		public ErpInventarioLineasQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
