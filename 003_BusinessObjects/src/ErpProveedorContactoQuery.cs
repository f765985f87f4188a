/*
 * Typed query for supplier-contact rows. The string constructor sets the alias used when this
 * query is part of a join.
 */
using System;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using System.Data.Common;


namespace BusinessObjects
{
	[Serializable]
	public class ErpProveedorContactoQuery : esErpProveedorContactoQuery
	{
		public ErpProveedorContactoQuery()
		{

		}		
		
		public ErpProveedorContactoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}			
	}
}
