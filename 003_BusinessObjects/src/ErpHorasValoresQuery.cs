/*
 * Concrete ErpHorasValores query; the string constructor stores a join alias in es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpHorasValoresQuery : esErpHorasValoresQuery
	{
		public ErpHorasValoresQuery() : base()
		{
		}
		
		public ErpHorasValoresQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}		
		
	}
}
