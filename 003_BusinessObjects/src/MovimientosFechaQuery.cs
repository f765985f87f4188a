/*
 * Typed query over dated movements; the joinAlias constructor sets the alias used in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class MovimientosFechaQuery : esMovimientosFechaQuery
	{
		public MovimientosFechaQuery() : base() { }
		public MovimientosFechaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
