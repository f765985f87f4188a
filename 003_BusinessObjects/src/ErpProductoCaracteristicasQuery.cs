/*
 * Concrete dynamic query over the characteristics table; the second constructor sets the alias
 * this query uses when it is joined to another query.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoCaracteristicasQuery : esErpProductoCaracteristicasQuery
	{
		public ErpProductoCaracteristicasQuery()
		{

		}
		
		public ErpProductoCaracteristicasQuery(string joinAlias)
		{
            this.es.JoinAlias = joinAlias;
		}
		
	}
}
