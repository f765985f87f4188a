/*
 * Concrete query type for ERP_VISTA_BONO_CLIENTE; the second constructor sets the alias this query
 * uses when it is joined with others.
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
	public class ErpVistaBonoClienteQuery : esErpVistaBonoClienteQuery
	{
		public ErpVistaBonoClienteQuery() 
		{
		}		
		
		public ErpVistaBonoClienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
