/*
 * Single ErpVistaOrdenesProduccionFases entity over the generated base, with a DataRow constructor
 * that the collection uses for each loaded row. Its private query field is created on first use by
 * GetDynamicQuery or Query, replaced by Load and cleared by QueryReset.
 */
using System;
using System.Data;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
  [Serializable]
  public class ErpVistaOrdenesProduccionFases : esErpVistaOrdenesProduccionFases {
    ErpVistaOrdenesProduccionFasesQuery query;

    #region Constructors
    public ErpVistaOrdenesProduccionFases() {

    }

    /// <summary>
    /// Wraps an existing row; the collection's CreateEntityForCollection calls this for each row it
    /// loads.
    /// </summary>
    public ErpVistaOrdenesProduccionFases(System.Data.DataRow row)
      : base(row) {

    }
    #endregion

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaOrdenesProduccionFasesMetadata.Meta();
      }
    }

    protected override esErpVistaOrdenesProduccionFasesQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaOrdenesProduccionFasesQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    [BrowsableAttribute(false)]
    public ErpVistaOrdenesProduccionFasesQuery Query {
      get {
        if (null == query) {
          query = new ErpVistaOrdenesProduccionFasesQuery();
          this.InitQuery(query);
        }

        return query;
      }
    }

    public void QueryReset() {
      query = null;
    }

    /// <summary>
    /// Binds the caller's query to this entity and runs it through the Query getter, which now
    /// returns that object.
    /// </summary>
    public bool Load(ErpVistaOrdenesProduccionFasesQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }
  }
}
