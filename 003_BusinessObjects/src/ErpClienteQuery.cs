/*
 * Query type for ErpCliente entities, with an optional join alias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteQuery : esErpClienteQuery
	{
		public ErpClienteQuery()
		{

		}
		
		/// <summary>
		/// Stores the alias used to refer to this query inside joins.
		/// </summary>
		public ErpClienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
