/*
 * Query type for growth calendars. Its string constructor sets the alias used when the query takes
 * part in a join.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;
		
namespace BusinessObjects
{
	[Serializable]	
	public class ErpCalendarioCrecimientoQuery : esErpCalendarioCrecimientoQuery
	{
		public ErpCalendarioCrecimientoQuery()
		{

		}

		public ErpCalendarioCrecimientoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
