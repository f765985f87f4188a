/*
 * Typed query for ErpVistaEstadisticasVentasAlbaranes; the string constructor sets es.JoinAlias,
 * naming this query inside joins with other queries.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaEstadisticasVentasAlbaranesQuery : esErpVistaEstadisticasVentasAlbaranesQuery
	{
		public ErpVistaEstadisticasVentasAlbaranesQuery()
		{

		}
		
		public ErpVistaEstadisticasVentasAlbaranesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
