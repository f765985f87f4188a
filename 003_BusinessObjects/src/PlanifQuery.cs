/*
 * Concrete Planif query; the string constructor sets es.JoinAlias for use in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class PlanifQuery : esPlanifQuery
	{
		public PlanifQuery() : base() { }
		public PlanifQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
