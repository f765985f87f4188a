/*
 * Concrete query for the ERP_VISTA_PIEZAS_COMPRAS columns; the joinAlias overload sets the alias
 * this query uses inside a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasComprasQuery : esErpVistaPiezasComprasQuery
	{
		public ErpVistaPiezasComprasQuery() 
		{
		
		}
		
		public ErpVistaPiezasComprasQuery(string joinAlias) 
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
