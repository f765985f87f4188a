/*
 * Typed query for ErpEstadoRecibo; the string overload sets es.JoinAlias for joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadoReciboQuery : esErpEstadoReciboQuery
	{
		public ErpEstadoReciboQuery()
		{
		}
		
		public ErpEstadoReciboQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
