/*
 * Concrete query over the erp_maestro_abc columns; the string constructor sets the alias this
 * query uses in joins.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMaestroAbcQuery : esErpMaestroAbcQuery
	{
		public ErpMaestroAbcQuery()
		{

		}
		
		public ErpMaestroAbcQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
