/*
 * Concrete VistaVentasSemanaAno query; the string constructor sets es.JoinAlias so the query can
 * be aliased in a join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class VistaVentasSemanaAnoQuery : esVistaVentasSemanaAnoQuery
	{
		public VistaVentasSemanaAnoQuery() : base() { }
		public VistaVentasSemanaAnoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
