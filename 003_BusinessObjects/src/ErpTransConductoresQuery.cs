/*
 * Provides the concrete ErpTransConductores query. The string constructor sets the alias this
 * query uses when joined to another.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTransConductoresQuery : esErpTransConductoresQuery
	{
		public ErpTransConductoresQuery()
		{
			
		}
		
		public ErpTransConductoresQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
