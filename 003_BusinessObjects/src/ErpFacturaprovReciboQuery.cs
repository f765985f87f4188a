/*
 * Query type for ErpFacturaprovRecibo. The string constructor stores the given join alias in
 * es.JoinAlias.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturaprovReciboQuery : esErpFacturaprovReciboQuery
	{
		public ErpFacturaprovReciboQuery()
		{

		}
		
		public ErpFacturaprovReciboQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
