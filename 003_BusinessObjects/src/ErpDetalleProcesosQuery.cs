/*
 * Concrete query type for ErpDetalleProcesos; the optional join alias names this query when it
 * takes part in a join.
 */
using System;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleProcesosQuery : esErpDetalleProcesosQuery
	{
		public ErpDetalleProcesosQuery() {	}

		public ErpDetalleProcesosQuery(string joinAlias)
		{ 
			this.es.JoinAlias = joinAlias; 
		}
	}
}
