/*
 * Query type for the dependents-families table; the second constructor sets the alias used when it
 * is joined.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesFamiliasQuery : esErpDependientesFamiliasQuery
	{
		public ErpDependientesFamiliasQuery()
		{
		}
		
		public ErpDependientesFamiliasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
