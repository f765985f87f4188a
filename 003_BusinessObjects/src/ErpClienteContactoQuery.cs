/*
 * Query type for client–contact link rows; it can carry a join alias for use in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteContactoQuery : esErpClienteContactoQuery
	{
		public ErpClienteContactoQuery()
		{

		}
		
		/// <summary>
		/// Sets the alias the query is known by when joined to other queries.
		/// </summary>
		public ErpClienteContactoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
