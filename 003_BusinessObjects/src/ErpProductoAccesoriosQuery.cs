/*
 * Concrete query for the accessories table. The string constructor sets the alias this query uses
 * in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpProductoAccesoriosQuery : esErpProductoAccesoriosQuery
	{
		public ErpProductoAccesoriosQuery()
		{
		}

		public ErpProductoAccesoriosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
