/*
 * Concrete dynamic query over ERP_PRODUCTO_SERIE_DETALLE. The string constructor stores a join
 * alias in es.JoinAlias so this query can take part in joins.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    /// <summary>
	/// Dynamic query over ERP_PRODUCTO_SERIE_DETALLE.
	/// </summary>
	[Serializable]	
	public class ErpProductoSerieDetalleQuery : esErpProductoSerieDetalleQuery
	{
		public ErpProductoSerieDetalleQuery() {}
		
		public ErpProductoSerieDetalleQuery(string joinAlias) 
		{ 
			this.es.JoinAlias = joinAlias;
		}
	}
}
