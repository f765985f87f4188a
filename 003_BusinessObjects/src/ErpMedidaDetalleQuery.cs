/*
 * Concrete query type for ErpMedidaDetalle; the second constructor stores the given alias in
 * es.JoinAlias.
 */
using System;
using System.Data.Common;
using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMedidaDetalleQuery : esErpMedidaDetalleQuery
	{
		public ErpMedidaDetalleQuery() : base() {  }
		
		public ErpMedidaDetalleQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
