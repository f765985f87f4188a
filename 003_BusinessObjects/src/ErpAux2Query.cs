/*
 * Concrete query over esErpAux2Query; the second constructor sets the alias used in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux2Query : esErpAux2Query
	{
		public ErpAux2Query() : base() { }
		public ErpAux2Query(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
