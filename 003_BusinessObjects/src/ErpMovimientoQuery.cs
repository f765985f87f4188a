/*
 * Typed query over esErpMovimientoQuery; the string constructor sets the alias used when this
 * query is joined into another.
 */
using System; 
using EntitySpaces.Interfaces; 
using EntitySpaces.DynamicQuery; 

using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
    public class ErpMovimientoQuery : esErpMovimientoQuery
	{
		public ErpMovimientoQuery()
		{
		}
		
		public ErpMovimientoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
