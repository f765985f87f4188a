/*
 * Concrete query over ERP_PRODUCTO_REFERENCIAS; the alias constructor sets the name the query uses
 * when it is joined with others.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoReferenciasQuery : esErpProductoReferenciasQuery
	{
		public ErpProductoReferenciasQuery()
		{
			
		}
		
		public ErpProductoReferenciasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
