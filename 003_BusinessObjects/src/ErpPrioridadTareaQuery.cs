/*
 * Query type for ErpPrioridadTarea; all query behavior is inherited from esErpPrioridadTareaQuery.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPrioridadTareaQuery : esErpPrioridadTareaQuery
	{
		public ErpPrioridadTareaQuery()
		{
		}
		/// <summary>
		/// The given alias is stored in es.JoinAlias to name this query when it is joined.
		/// </summary>
		public ErpPrioridadTareaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
