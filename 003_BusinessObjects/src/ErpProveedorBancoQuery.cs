/*
 * Typed query for supplier-bank rows. The string constructor sets the alias this query uses when
 * it takes part in a join.
 */
using System;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using System.Data.Common;


namespace BusinessObjects
{
	[Serializable]
	public class ErpProveedorBancoQuery : esErpProveedorBancoQuery
	{
		public ErpProveedorBancoQuery()
		{

		}		
		
		public ErpProveedorBancoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}			
	}
}
