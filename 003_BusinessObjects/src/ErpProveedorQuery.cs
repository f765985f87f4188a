/*
 * Typed query for supplier rows. The string constructor sets its alias for use in a join.
 */
using System;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using System.Data.Common;


namespace BusinessObjects
{
	[Serializable]
	public class ErpProveedorQuery : esErpProveedorQuery
	{
		public ErpProveedorQuery()
		{

		}		
		
		public ErpProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
