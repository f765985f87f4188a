/*
 * Query class for the ErpServicios entity; the string constructor sets the alias used when this
 * query is joined.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpServiciosQuery : esErpServiciosQuery
	{
		public ErpServiciosQuery()
		{
			
		}

		public ErpServiciosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
