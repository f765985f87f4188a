/*
 * Typed dynamic query for production orders; the string constructor sets its join alias.
 */
using System;
using EntitySpaces.Interfaces;
				
namespace BusinessObjects{
	[Serializable]
	public class ErpOrdenProduccionQuery : esErpOrdenProduccionQuery
	{
		public ErpOrdenProduccionQuery()
		{
			
		}
		
		public ErpOrdenProduccionQuery(string joinAlias)
		{
            this.es.JoinAlias = joinAlias;
		}
	}
}
