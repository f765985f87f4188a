/*
 * Query type for ErpDemonact. The string constructor stores a join alias in es.JoinAlias, while
 * the parameterless one leaves it unset.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpDemonactQuery : esErpDemonactQuery
	{
		public ErpDemonactQuery()
		{

		}
		
		public ErpDemonactQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
