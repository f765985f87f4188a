/*
 * Query type for delivery-note headers; the string constructor sets the join alias.
 */
using System;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbaranClienteQuery : esErpAlbaranClienteQuery
	{

		public ErpAlbaranClienteQuery()
		{

		}		
		
		public ErpAlbaranClienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
