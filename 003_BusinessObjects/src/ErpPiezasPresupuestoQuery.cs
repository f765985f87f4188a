/*
 * A concrete query for ERP_PIEZAS_PRESUPUESTO. The alias overload sets es.JoinAlias so the query
 * can take part in joins.
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasPresupuestoQuery : esErpPiezasPresupuestoQuery
	{
		public ErpPiezasPresupuestoQuery()
		{
		}

		public ErpPiezasPresupuestoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
