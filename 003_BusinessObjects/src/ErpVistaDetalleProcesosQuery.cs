/*
 * Concrete dynamic query over ErpVistaDetalleProcesos. The joinAlias constructor names the query
 * for joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleProcesosQuery : esErpVistaDetalleProcesosQuery
	{
		public ErpVistaDetalleProcesosQuery()
		{

		}		
		
		public ErpVistaDetalleProcesosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
