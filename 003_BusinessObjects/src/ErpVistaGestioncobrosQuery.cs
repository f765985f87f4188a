/*
 * Extends the generated gestioncobros base query with two constructors: a plain one, and one that
 * sets es.JoinAlias so the query can be named inside a join.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
  [Serializable]
  public class ErpVistaGestioncobrosQuery : esErpVistaGestioncobrosQuery {
    public ErpVistaGestioncobrosQuery() {

    }

    public ErpVistaGestioncobrosQuery(string joinAlias) {
      this.es.JoinAlias = joinAlias;
    }
  }

}
