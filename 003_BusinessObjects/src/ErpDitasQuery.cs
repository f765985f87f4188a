/*
 * Concrete query for ditas; the joinAlias constructor stores an alias that names this query in
 * joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using BusinessObjects;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDitasQuery : esErpDitasQuery
	{
		public ErpDitasQuery()
		{
		}

		public ErpDitasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
