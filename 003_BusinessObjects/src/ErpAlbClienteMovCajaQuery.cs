using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a SqlClient query for working with 'ERP_ALB_CLIENTE_MOV_CAJA' table.
	/// </summary>
	
	[Serializable]
	public class ErpAlbClienteMovCajaQuery : esErpAlbClienteMovCajaQuery
	{
		/// <summary>
		/// Builds a query with no join alias.
		/// </summary>
		public ErpAlbClienteMovCajaQuery() : base() {  }
		
		/// <summary>
		/// The alias names this table when the query is joined to others.
		/// </summary>
		public ErpAlbClienteMovCajaQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
		
	}
}
