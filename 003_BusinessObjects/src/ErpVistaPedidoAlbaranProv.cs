/*
 * Single ErpVistaPedidoAlbaranProv entity over the generated base, with a DataRow constructor that
 * the collection calls for each loaded row. The private query field is built lazily by
 * GetDynamicQuery or Query, replaced by Load and cleared by QueryReset.
 */
using System;
using System.Data;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
  [Serializable]
  public class ErpVistaPedidoAlbaranProv : esErpVistaPedidoAlbaranProv {
    ErpVistaPedidoAlbaranProvQuery query;

    #region Constructors
    public ErpVistaPedidoAlbaranProv() {

    }

    /// <summary>
    /// Wraps a row that is already loaded; used by the collection's CreateEntityForCollection.
    /// </summary>
    public ErpVistaPedidoAlbaranProv(System.Data.DataRow row)
      : base(row) {

    }
    #endregion

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaPedidoAlbaranProvMetadata.Meta();
      }
    }

    protected override esErpVistaPedidoAlbaranProvQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaPedidoAlbaranProvQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    [BrowsableAttribute(false)]
    public ErpVistaPedidoAlbaranProvQuery Query {
      get {
        if (null == query) {
          query = new ErpVistaPedidoAlbaranProvQuery();
          this.InitQuery(query);
        }

        return query;
      }
    }

    public void QueryReset() {
      query = null;
    }

    /// <summary>
    /// Binds the caller's query with InitQuery and runs it via the Query getter, which now returns
    /// that object.
    /// </summary>
    public bool Load(ErpVistaPedidoAlbaranProvQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }
  }
}
