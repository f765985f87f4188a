/*
 * Typed query over Necesidades; the joinAlias constructor names the query for joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class NecesidadesQuery : esNecesidadesQuery
	{
		public NecesidadesQuery() : base() { }
		public NecesidadesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
