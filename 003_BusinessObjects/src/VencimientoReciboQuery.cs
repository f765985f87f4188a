/*
 * Typed query for VencimientoRecibo; the string constructor sets the alias used when this query is
 * joined into another.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	public class VencimientoReciboQuery : esVencimientoReciboQuery
	{
		public VencimientoReciboQuery()
		{
		}
		
		public VencimientoReciboQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
