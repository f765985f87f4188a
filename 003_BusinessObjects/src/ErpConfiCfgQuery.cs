/*
 * Concrete ErpConfiCfg query; the joinAlias constructor sets the alias used when it takes part in
 * a join.
 */
using System;
using System.Data.Common;
using BusinessObjects;
			
namespace BusinessObjects
{
	[Serializable]
	public class ErpConfiCfgQuery : esErpConfiCfgQuery
	{
		public ErpConfiCfgQuery()
		{

		}
		
        public ErpConfiCfgQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
	}
}
