/*
 * Query type for operator permission assignments; the string constructor sets the alias used when
 * this query is joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAsignacionPermisosOperadorQuery : esErpAsignacionPermisosOperadorQuery
	{
		public ErpAsignacionPermisosOperadorQuery()
		{

		}
		
		public ErpAsignacionPermisosOperadorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
