/*
 * Concrete query for ERP_AGRUPA_COBROS_PAGOS; the string constructor stores a join alias in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgrupaCobrosPagosQuery : esErpAgrupaCobrosPagosQuery
	{
		public ErpAgrupaCobrosPagosQuery()
		{

		}		
		
		public ErpAgrupaCobrosPagosQuery(string joinAlias) 
		{ 
			this.es.JoinAlias = joinAlias; 
		}

	}
}
