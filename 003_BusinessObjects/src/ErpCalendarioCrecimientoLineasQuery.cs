/*
 * Query type for calendar lines. The string constructor sets the alias this query uses when joined
 * into another query.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;
		
namespace BusinessObjects
{
	[Serializable]	
	public class ErpCalendarioCrecimientoLineasQuery : esErpCalendarioCrecimientoLineasQuery
	{
		public ErpCalendarioCrecimientoLineasQuery()
		{

		}

		public ErpCalendarioCrecimientoLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
