/*
 * Typed query for ErpEstadoPresupuesto; the string constructor assigns es.JoinAlias for use in
 * joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadoPresupuestoQuery : esErpEstadoPresupuestoQuery
	{
		public ErpEstadoPresupuestoQuery()
		{
		}
		
		public ErpEstadoPresupuestoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
