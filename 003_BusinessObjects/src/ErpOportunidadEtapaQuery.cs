/*
 * Typed query over opportunity-stage rows; the alias constructor names the table when it appears
 * in a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOportunidadEtapaQuery : esErpOportunidadEtapaQuery
	{
		public ErpOportunidadEtapaQuery() : base()
		{
		}
		
		public ErpOportunidadEtapaQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
