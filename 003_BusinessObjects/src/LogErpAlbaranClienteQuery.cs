/*
 * Query type for LogErpAlbaranCliente; the second constructor sets a join alias that names this
 * query within joins.
 */
using System;
using System.Data.SqlClient; 
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	public class LogErpAlbaranClienteQuery : esLogErpAlbaranClienteQuery
	{
		public LogErpAlbaranClienteQuery()
			: base()
		{

		}
		
		public LogErpAlbaranClienteQuery(string joinAlias)
			: base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
