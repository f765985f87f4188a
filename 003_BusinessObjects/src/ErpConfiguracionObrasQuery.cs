/*
 * Concrete configuration query; the string constructor only sets es.JoinAlias for use in joins.
 */
using System;
using System.Data.Common;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConfiguracionObrasQuery : esErpConfiguracionObrasQuery
	{
		public ErpConfiguracionObrasQuery()
		{
			
		}
		
		public ErpConfiguracionObrasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
    }
}
