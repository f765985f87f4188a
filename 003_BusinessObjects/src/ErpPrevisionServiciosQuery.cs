/*
 * Typed query for ErpPrevisionServicios entities; the string constructor stores the alias this
 * query uses in joins.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;	

namespace BusinessObjects
{
	[Serializable]
	public class ErpPrevisionServiciosQuery : esErpPrevisionServiciosQuery
	{
		public ErpPrevisionServiciosQuery()
		{
			
		}		
		
		public ErpPrevisionServiciosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
