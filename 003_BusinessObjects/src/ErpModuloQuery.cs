/*
 * Query class for ErpModulo rows; the string constructor sets es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpModuloQuery : esErpModuloQuery
	{
		public ErpModuloQuery() {}
		public ErpModuloQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
