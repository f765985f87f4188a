/*
 * Concrete query over the route-products view; the joinAlias overload names this query inside
 * joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleRutaProductosQuery : esErpVistaDetalleRutaProductosQuery
	{
		public ErpVistaDetalleRutaProductosQuery()
		{

		}
		
		public ErpVistaDetalleRutaProductosQuery(string joinAlias)
		{
			// The alias is stored in the es settings and identifies this query's columns when it
			// is joined to others.
			this.es.JoinAlias = joinAlias;
		}
	}
}
