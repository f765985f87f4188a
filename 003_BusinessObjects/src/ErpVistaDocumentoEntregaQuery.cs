/*
 * Query for erpVistaDocumentoEntrega, optionally tagged with a join alias to tell it apart in
 * joins.
 */
using System;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDocumentoEntregaQuery : esErpVistaDocumentoEntregaQuery
	{
		public ErpVistaDocumentoEntregaQuery()	
		 {			 		}
		
		public ErpVistaDocumentoEntregaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;					
		}
	}
}
