/*
 * Concrete query for erp_firma_cliente_pendiente; the second constructor sets the alias used when
 * joining.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpFirmaClientePendienteQuery : esErpFirmaClientePendienteQuery
	{
		public ErpFirmaClientePendienteQuery()
		{

		}		
		
		public ErpFirmaClientePendienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
