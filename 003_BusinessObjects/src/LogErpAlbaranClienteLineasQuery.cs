/*
 * Concrete lines log query. Its string constructor sets es.JoinAlias so the query can be joined
 * under that name.
 */
using System;
using BusinessObjects;
using System.Linq.Expressions;

namespace BusinessObjects
{
	[Serializable]
	public class LogErpAlbaranClienteLineasQuery : esLogErpAlbaranClienteLineasQuery
	{	
		public LogErpAlbaranClienteLineasQuery()
		{
		}
		
		public LogErpAlbaranClienteLineasQuery(string joinAlias)
		{			
			this.es.JoinAlias = joinAlias;		
		}	
	}
}
