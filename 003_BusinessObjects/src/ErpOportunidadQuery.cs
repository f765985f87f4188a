/*
 * Typed query over opportunity rows; the alias constructor gives the table a distinct name within
 * a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOportunidadQuery : esErpOportunidadQuery
	{
		public ErpOportunidadQuery() : base()
		{
		}
		
		public ErpOportunidadQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
