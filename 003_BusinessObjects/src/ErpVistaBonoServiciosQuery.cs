/*
 * Concrete query over ERP_VISTA_BONO_SERVICIOS; the joinAlias constructor names it for use in
 * joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoServiciosQuery : esErpVistaBonoServiciosQuery
	{
		public ErpVistaBonoServiciosQuery() 
		{
		}
		
		public ErpVistaBonoServiciosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
