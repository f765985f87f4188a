using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a SqlClient query for working with 'ERP_ALBARAN_PROVEEDOR' table.
	/// </summary>
	
	[Serializable]
	public class ErpAlbaranProveedorQuery : esErpAlbaranProveedorQuery
	{
		/// <summary>
		/// Builds a query with no join alias.
		/// </summary>
		public ErpAlbaranProveedorQuery() : base() {  }
		
		/// <summary>
		/// The alias names this table when the query is joined to others.
		/// </summary>
		public ErpAlbaranProveedorQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
		
	}
}
