/*
 * Typed query for ErpTicketDetalle; the string constructor sets es.JoinAlias for use when the
 * query is joined.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTicketDetalleQuery : esErpTicketDetalleQuery
	{
		public ErpTicketDetalleQuery()
		{

		}
		
		public ErpTicketDetalleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
