/*
 * Concrete query type for ErpTmpHojaCarga; the string constructor sets the alias used when this
 * query is joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpHojaCargaQuery : esErpTmpHojaCargaQuery
	{
		public ErpTmpHojaCargaQuery() : base()
		{
		}
		
		public ErpTmpHojaCargaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
