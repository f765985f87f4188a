/*
 * Concrete query for ERP_FORMATOS_IMPRESOS_PARAMETROS; the second constructor sets a join alias so
 * the query can take part in joins.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFormatosImpresosParametrosQuery : esErpFormatosImpresosParametrosQuery
	{
		public ErpFormatosImpresosParametrosQuery()
		{
			
		}
		
		public ErpFormatosImpresosParametrosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
