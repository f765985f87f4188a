/*
 * Typed query over operator rows; the alias constructor lets the table join into another query
 * under its own name.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOperadorQuery : esErpOperadorQuery
	{
		public ErpOperadorQuery() : base()
		{
		}
		
		public ErpOperadorQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
