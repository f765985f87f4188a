/*
 * Query type for ErpFacturaRecibo. Passing a join alias stores it in es.JoinAlias.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturaReciboQuery : esErpFacturaReciboQuery
	{
		public ErpFacturaReciboQuery()
		{

		}
		
		public ErpFacturaReciboQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
