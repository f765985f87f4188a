/*
 * Query type for ERP_CARACTERISTICAS. The string constructor sets es.JoinAlias on the new query;
 * the parameterless one leaves it unset.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCaracteristicasQuery : esErpCaracteristicasQuery
	{
        #region Convenience Constructors

        public ErpCaracteristicasQuery() :base() {}
        
        public ErpCaracteristicasQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        #endregion
	}
	
}
