/*
 * Typed query over the caja detail rows; the string constructor sets the alias this query uses
 * inside joins.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCajaDetalleQuery : esErpCajaDetalleQuery
	{
		public ErpCajaDetalleQuery()
		{
			
		}

		public ErpCajaDetalleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;	
		}				
	}
}
