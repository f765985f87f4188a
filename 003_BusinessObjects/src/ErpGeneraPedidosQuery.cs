/*
 * Concrete query for ErpGeneraPedidos; the optional alias names this query when it takes part in a
 * join.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpGeneraPedidosQuery : esErpGeneraPedidosQuery
    {
        #region Constructors

	    public ErpGeneraPedidosQuery()
        {

        }

        public ErpGeneraPedidosQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        #endregion
    }
}
