/*
 * Concrete query type; the joinAlias constructor sets es.JoinAlias so the table can appear under
 * its own alias in a join.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpTempExportaSilicieQuery : esErpTempExportaSilicieQuery
	{
		public ErpTempExportaSilicieQuery() : base()
		{
			
		}

		public ErpTempExportaSilicieQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
