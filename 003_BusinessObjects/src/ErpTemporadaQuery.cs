/*
 * Query class for ErpTemporada; the string constructor sets the alias used when this query is
 * joined.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTemporadaQuery : esErpTemporadaQuery
	{
		public ErpTemporadaQuery()
		{
			
		}

		public ErpTemporadaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
