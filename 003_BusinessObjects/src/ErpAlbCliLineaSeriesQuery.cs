using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a SqlClient query for working with 'ERP_ALB_CLI_LINEA_SERIES' table.
	/// </summary>
	
	[Serializable]
	public class ErpAlbCliLineaSeriesQuery : esErpAlbCliLineaSeriesQuery
	{
		/// <summary>
		/// Builds a query with no join alias.
		/// </summary>
		public ErpAlbCliLineaSeriesQuery() : base() {  }
		
		/// <summary>
		/// The alias names this table when the query is joined to others.
		/// </summary>
		public ErpAlbCliLineaSeriesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
		
	}
}
