/*
 * Typed query over sales statistics; the joinAlias constructor names the query when it is used in
 * a join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class EstadisticasVentasQuery : esEstadisticasVentasQuery
	{
		public EstadisticasVentasQuery() : base() { }
		public EstadisticasVentasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
