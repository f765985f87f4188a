/*
 * Query type for Erp_Presupuesto_Lineas; the string constructor sets the alias used in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupuestoLineasQuery : esErpPresupuestoLineasQuery
	{
		public ErpPresupuestoLineasQuery()
		{
 
		}	
		
		public ErpPresupuestoLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
