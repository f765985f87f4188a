/*
 * Query type for ErpPresupuesto; the string constructor sets the join alias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupuestoQuery : esErpPresupuestoQuery
	{
		public ErpPresupuestoQuery()
		{
 
		}	
		
		public ErpPresupuestoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
