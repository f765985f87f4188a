/*
 * Typed query for ErpVistaGeneraCodigocliente; the constructor that takes a string assigns it to
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaGeneraCodigoclienteQuery : esErpVistaGeneraCodigoclienteQuery
	{
		public ErpVistaGeneraCodigoclienteQuery()
		{
		}
		
		public ErpVistaGeneraCodigoclienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
