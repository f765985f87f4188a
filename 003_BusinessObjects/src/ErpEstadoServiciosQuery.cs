/*
 * Concrete query for ERP_ESTADO_SERVICIOS; the string constructor sets the alias used when this
 * query joins another.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadoServiciosQuery : esErpEstadoServiciosQuery
	{
		public ErpEstadoServiciosQuery() {}
		
		public ErpEstadoServiciosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
