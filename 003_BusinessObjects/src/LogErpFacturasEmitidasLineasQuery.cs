using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Represents the methods for querying the LogErpFacturasEmitidasLineasCollection collection class.
	/// </summary>
	[Serializable]
	public class LogErpFacturasEmitidasLineasQuery : esLogErpFacturasEmitidasLineasQuery
	{
		public LogErpFacturasEmitidasLineasQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this query's table when it is joined with other queries.
		/// </summary>
		public LogErpFacturasEmitidasLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
