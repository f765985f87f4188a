/*
 * Concrete query over ERP_DIAS_FESTIVOS; its second constructor sets the alias used when the query
 * is joined.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
	
namespace BusinessObjects
{
    [Serializable]
    public class ErpDiasFestivosQuery : esErpDiasFestivosQuery
    {
		public ErpDiasFestivosQuery()
		{
		}
		
		public ErpDiasFestivosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
    }
}
