/*
 * Typed query over weekly sales statistics; the string constructor sets the alias for joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class EstadisticasVentasSemanaQuery : esEstadisticasVentasSemanaQuery
	{
		public EstadisticasVentasSemanaQuery() : base() { }
		public EstadisticasVentasSemanaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
