/*
 * Concrete query for ERP_DEMON_VERIFACTU rows; the joinAlias constructor sets the alias this query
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
	public class ErpDemonVerifactuQuery : esErpDemonVerifactuQuery
	{
		public ErpDemonVerifactuQuery()
		{

		}		
		
		public ErpDemonVerifactuQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
