/*
 * Adds a join alias to the column items inherited from esErpTempPropuestaFabricacionQuery.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTempPropuestaFabricacionQuery : esErpTempPropuestaFabricacionQuery
	{
		public ErpTempPropuestaFabricacionQuery()
		{
		}

		/// <summary>
		/// Sets the alias that tells this query apart when it is joined with other queries.
		/// </summary>
		public ErpTempPropuestaFabricacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
