/*
 * Typed query over opportunity-client rows; the alias constructor sets the name this table takes
 * when joined into another query.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOportunidadClienteQuery : esErpOportunidadClienteQuery
	{
		public ErpOportunidadClienteQuery() : base()
		{
		}
		
		public ErpOportunidadClienteQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
