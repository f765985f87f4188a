/*
 * Concrete query over ERP_ESTADOS_ALQUILER. The joinAlias constructor names the query when it
 * takes part in a join.
 */
using System;
using BusinessObjects;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadosAlquilerQuery : esErpEstadosAlquilerQuery
	{
		public ErpEstadosAlquilerQuery()
		{			
		}
		
		public ErpEstadosAlquilerQuery(string joinAlias)
		{			
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
