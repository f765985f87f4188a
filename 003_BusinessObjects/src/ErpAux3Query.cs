/*
 * Concrete query over esErpAux3Query; the second constructor sets the alias used in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux3Query : esErpAux3Query
	{
		public ErpAux3Query() : base() { }
		public ErpAux3Query(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
