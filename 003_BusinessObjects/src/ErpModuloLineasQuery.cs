/*
 * Query class for ErpModuloLineas rows; the string constructor stores its argument as
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpModuloLineasQuery : esErpModuloLineasQuery
	{
		public ErpModuloLineasQuery() {}
		public ErpModuloLineasQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
