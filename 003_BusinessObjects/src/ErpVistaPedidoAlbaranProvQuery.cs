/*
 * Extends the generated query with a plain constructor and one that sets es.JoinAlias so the query
 * can take part in a join.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
  [Serializable]
  public class ErpVistaPedidoAlbaranProvQuery : esErpVistaPedidoAlbaranProvQuery {
    public ErpVistaPedidoAlbaranProvQuery() {

    }

    public ErpVistaPedidoAlbaranProvQuery(string joinAlias) {
      this.es.JoinAlias = joinAlias;
    }
  }

}
