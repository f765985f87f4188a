/*
 * A concrete keepalive query; the joinAlias constructor sets es.JoinAlias so the query can join
 * under that alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpChatKeepaliveQuery : esErpChatKeepaliveQuery
	{
		public ErpChatKeepaliveQuery()
		{
		}

		public ErpChatKeepaliveQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
