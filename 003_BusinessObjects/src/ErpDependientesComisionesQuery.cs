/*
 * Concrete query for commission rows. The alias constructor names the query so that its columns
 * can be told apart when it is joined.
 */
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesComisionesQuery : esErpDependientesComisionesQuery
	{
		public ErpDependientesComisionesQuery()
		{
		
		}
		
		public ErpDependientesComisionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
