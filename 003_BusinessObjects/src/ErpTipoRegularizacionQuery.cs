/*
 * Concrete, instantiable query for ErpTipoRegularizacion. The second constructor sets a join alias
 * on the query.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpTipoRegularizacionQuery : esErpTipoRegularizacionQuery
	{
		public ErpTipoRegularizacionQuery()
		{

		}		
		
		public ErpTipoRegularizacionQuery(string joinAlias)
		{
            this.es.JoinAlias = joinAlias;
		}
	}
}
