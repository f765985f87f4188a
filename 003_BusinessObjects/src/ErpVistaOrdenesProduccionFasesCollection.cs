/*
 * Holds ErpVistaOrdenesProduccionFases entities loaded through the generated dynamic query. The
 * private query field is created and initialised on first access by GetDynamicQuery or Query,
 * replaced by Load and cleared by QueryReset, so every path reads the same object until it is
 * reset. CreateEntityForCollection wraps each DataRow in an entity, and the typed enumerator and
 * the List conversion expose those entities.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects {  
  [Serializable]
  [XmlType("ErpVistaOrdenesProduccionFasesCollection")]
  public class ErpVistaOrdenesProduccionFasesCollection : esErpVistaOrdenesProduccionFasesCollection, IEnumerable<ErpVistaOrdenesProduccionFases> {
    /// <summary>
    /// Cached query shared by GetDynamicQuery, Query and Load; null until first use or after
    /// QueryReset.
    /// </summary>
    ErpVistaOrdenesProduccionFasesQuery query;
    public ErpVistaOrdenesProduccionFasesCollection() {

    }

    public static implicit operator List<ErpVistaOrdenesProduccionFases>(ErpVistaOrdenesProduccionFasesCollection coll) {
      List<ErpVistaOrdenesProduccionFases> list = new List<ErpVistaOrdenesProduccionFases>();

      foreach (ErpVistaOrdenesProduccionFases emp in coll) {
        list.Add(emp);
      }

      return list;
    }

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaOrdenesProduccionFasesMetadata.Meta();
      }
    }

    /// <summary>
    /// Builds and initialises the query only once, so conditions set on Query earlier are still in
    /// place when the base loads through this method.
    /// </summary>
    protected override esDynamicQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaOrdenesProduccionFasesQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    /// <summary>
    /// Uses the entity's DataRow constructor, so each entity reads from the loaded row.
    /// </summary>
    override protected esEntity CreateEntityForCollection(DataRow row) {
       return new ErpVistaOrdenesProduccionFases(row);
    }

    override protected esEntity CreateEntity() {
      return new ErpVistaOrdenesProduccionFases();
    }   
    
    public override bool LoadAll() {
      return base.LoadAll(esSqlAccessType.DynamicSQL);
    }

    #region IEnumerable Members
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
    /// Replaces the cached query with the caller's, binds it with InitQuery, then runs it through
    /// the Query getter, which returns the same object.
    /// </summary>
    public bool Load(ErpVistaOrdenesProduccionFasesQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }

    public ErpVistaOrdenesProduccionFases AddNew() {
      ErpVistaOrdenesProduccionFases entity = base.AddNewEntity() as ErpVistaOrdenesProduccionFases;      
      return entity;
    } 
       
    /// <summary>
    /// Adapts the non-generic enumerator; the as cast gives null for any element of another type.
    /// </summary>
    System.Collections.Generic.IEnumerator<ErpVistaOrdenesProduccionFases> IEnumerable<ErpVistaOrdenesProduccionFases>.GetEnumerator() {
      System.Collections.IEnumerable enumer = this;
      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext()) {
        yield return iterator.Current as ErpVistaOrdenesProduccionFases;
      }
    }
    #endregion    
  }
}
