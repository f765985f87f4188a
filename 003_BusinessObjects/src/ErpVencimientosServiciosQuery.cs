/*
 * Query type for the ErpVencimientosServicios entity; the second constructor stores a join alias
 * on the query's es settings.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Newtonsoft.Json;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpVencimientosServiciosQuery : esErpVencimientosServiciosQuery
	{
		public ErpVencimientosServiciosQuery()
		{

		}		
		
		public ErpVencimientosServiciosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}	
	
}
