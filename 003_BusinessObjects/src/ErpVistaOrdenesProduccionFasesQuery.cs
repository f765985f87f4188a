/*
 * Extends the generated query for this view with a plain constructor and one that sets
 * es.JoinAlias so the query can be named in a join.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
  [Serializable]
  public class ErpVistaOrdenesProduccionFasesQuery : esErpVistaOrdenesProduccionFasesQuery {
    public ErpVistaOrdenesProduccionFasesQuery() {

    }

    public ErpVistaOrdenesProduccionFasesQuery(string joinAlias) {
      this.es.JoinAlias = joinAlias;
    }
  }

}
