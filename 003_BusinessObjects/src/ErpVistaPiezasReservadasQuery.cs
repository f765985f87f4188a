/*
 * Concrete query for ERP_VISTA_PIEZAS_RESERVADAS, optionally given an alias for use in joins.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasReservadasQuery : esErpVistaPiezasReservadasQuery
	{
		public ErpVistaPiezasReservadasQuery()
		{
			
		}
		
		public ErpVistaPiezasReservadasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
