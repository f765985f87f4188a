/*
 * Concrete query for ErpMaterialEpi; the string constructor sets the alias that names this query
 * in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	#region ErpMaterialEpiQuery

	[Serializable]
	public class ErpMaterialEpiQuery : esErpMaterialEpiQuery
	{
		public ErpMaterialEpiQuery()
		{
		}
		
		public ErpMaterialEpiQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

	#endregion
}
