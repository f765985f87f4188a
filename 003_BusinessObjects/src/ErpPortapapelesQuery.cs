/*
 * Concrete query type for ErpPortapapeles; the string constructor sets the join alias used when
 * joining.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPortapapelesQuery : esErpPortapapelesQuery
	{
		public ErpPortapapelesQuery() {}
		public ErpPortapapelesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
