/*
 * Typed query over esErpMovimientoSerieQuery; the string constructor sets the join alias used
 * inside another query.
 */
using System; 
using EntitySpaces.Interfaces; 
using EntitySpaces.DynamicQuery; 

using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
    public class ErpMovimientoSerieQuery : esErpMovimientoSerieQuery
	{
		public ErpMovimientoSerieQuery()
		{
		}
		
		public ErpMovimientoSerieQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
