/*
 * Typed query over the budget breakdown view; the constructor taking a string sets the alias used
 * in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPresupuestoDesgloseQuery : esErpVistaPresupuestoDesgloseQuery
	{
		public ErpVistaPresupuestoDesgloseQuery() : base() { }
		public ErpVistaPresupuestoDesgloseQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
