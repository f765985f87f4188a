/*
 * Concrete query for ERP_DEMON_ASINC rows; the joinAlias constructor sets the alias this query
 * uses inside a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpDemonAsincQuery : esErpDemonAsincQuery
	{
		public ErpDemonAsincQuery()
		{

		}		
		
		public ErpDemonAsincQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
