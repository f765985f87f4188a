/*
 * Query class for ErpSubtipoServicios; the string constructor sets the alias used when this query
 * is joined.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSubtipoServiciosQuery : esErpSubtipoServiciosQuery
	{
		public ErpSubtipoServiciosQuery()
		{
			
		}

		public ErpSubtipoServiciosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
