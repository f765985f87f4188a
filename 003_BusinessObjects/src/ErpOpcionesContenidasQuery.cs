/*
 * Query type for ErpOpcionesContenidas; the string constructor sets the join alias used when
 * joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOpcionesContenidasQuery : esErpOpcionesContenidasQuery
	{
		public ErpOpcionesContenidasQuery() : base() { }
		public ErpOpcionesContenidasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
