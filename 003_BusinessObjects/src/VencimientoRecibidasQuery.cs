/*
 * Typed query for VencimientoRecibidas; the string constructor sets the alias this query takes
 * when joined into another query.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VencimientoRecibidasQuery : esVencimientoRecibidasQuery
	{
		public VencimientoRecibidasQuery()
		{
		}

		public VencimientoRecibidasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
    }
}
