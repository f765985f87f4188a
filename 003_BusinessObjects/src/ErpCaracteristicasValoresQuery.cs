/*
 * Query type for ERP_CARACTERISTICAS_VALORES. The string constructor sets es.JoinAlias on the new
 * query; the parameterless one leaves it unset.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCaracteristicasValoresQuery : esErpCaracteristicasValoresQuery
	{
        #region Convenience Constructors

        public ErpCaracteristicasValoresQuery() :base() {}
        
        public ErpCaracteristicasValoresQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        #endregion
	}
	
}
