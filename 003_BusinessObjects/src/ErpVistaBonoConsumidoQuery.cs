/*
 * Concrete query type for ERP_VISTA_BONO_CONSUMIDO; the constructor taking joinAlias sets the
 * alias this query uses when joined with other queries.
 */
#region Using directives
using System;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoConsumidoQuery : esErpVistaBonoConsumidoQuery
	{
		public ErpVistaBonoConsumidoQuery() 
		{
		}		
		
		public ErpVistaBonoConsumidoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
