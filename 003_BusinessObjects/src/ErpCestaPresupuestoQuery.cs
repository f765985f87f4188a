/*
 * Concrete query for ERP_CESTA_PRESUPUESTO. The joinAlias constructor sets the alias this query
 * uses when it takes part in a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]
	public class ErpCestaPresupuestoQuery : esErpCestaPresupuestoQuery
	{
		public ErpCestaPresupuestoQuery()
		{
			
		}
				
		public ErpCestaPresupuestoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
