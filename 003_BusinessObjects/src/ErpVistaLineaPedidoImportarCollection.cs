/*
 * Holds ErpVistaLineaPedidoImportar entities loaded from the generated query, and reports which of
 * the loaded table's columns the metadata knows. The cached query field is built lazily by
 * GetDynamicQuery and Query, replaced by Load and dropped by QueryReset. Each DataRow becomes an
 * entity through CreateEntityForCollection, and the typed enumerator and the List conversion walk
 * those entities.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects {  
  [Serializable]
  [XmlType("ErpVistaLineaPedidoImportarCollection")]
  public class ErpVistaLineaPedidoImportarCollection : esErpVistaLineaPedidoImportarCollection, IEnumerable<ErpVistaLineaPedidoImportar> {
    ErpVistaLineaPedidoImportarQuery query;
    /// <summary>
    /// Returns the names of the loaded DataTable's columns that have an entry in the metadata
    /// column collection, in the table's column order. If the table holds columns A, B and X and
    /// only A and B are in the metadata, the result is A, B.
    /// </summary>
    public List<String> GetAllColumns() {
      if (this.Table != null) {
        List<String> list = new List<String>();
        esColumnMetadataCollection c = this.es.Meta.Columns;

        foreach (DataColumn dc in this.Table.Columns) {
          // A null lookup result marks a column the metadata does not describe, and that column is
          // skipped.
          esColumnMetadata colmeta = c[dc.ColumnName];

          if (colmeta != null) {
            list.Add(dc.ColumnName);
          }
        }

        return list;
      }      
      // When there is no Table the result is null, not an empty list, so callers have to check for
      // null.
      return null;
    }
    public ErpVistaLineaPedidoImportarCollection() {

    }

    public static implicit operator List<ErpVistaLineaPedidoImportar>(ErpVistaLineaPedidoImportarCollection coll) {
      List<ErpVistaLineaPedidoImportar> list = new List<ErpVistaLineaPedidoImportar>();

      foreach (ErpVistaLineaPedidoImportar emp in coll) {
        list.Add(emp);
      }

      return list;
    }

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaLineaPedidoImportarMetadata.Meta();
      }
    }

    protected override esDynamicQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaLineaPedidoImportarQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    override protected esEntity CreateEntityForCollection(DataRow row) {
       return new ErpVistaLineaPedidoImportar(row);
    }

    override protected esEntity CreateEntity() {
      return new ErpVistaLineaPedidoImportar();
    }   
    
    public override bool LoadAll() {
      return base.LoadAll(esSqlAccessType.DynamicSQL);
    }

    #region IEnumerable Members
    [BrowsableAttribute(false)]
    public ErpVistaLineaPedidoImportarQuery Query {
      get {
        if (null == query) {
          query = new ErpVistaLineaPedidoImportarQuery();
          this.InitQuery(query);
        }

        return query;
      }
    }

    public void QueryReset() {
      query = null;
    }

    /// <summary>
    /// Swaps in the caller's query, binds it with InitQuery and runs it. The Query getter now
    /// returns that object instead of creating one.
    /// </summary>
    public bool Load(ErpVistaLineaPedidoImportarQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }

    public ErpVistaLineaPedidoImportar AddNew() {
      ErpVistaLineaPedidoImportar entity = base.AddNewEntity() as ErpVistaLineaPedidoImportar;      
      return entity;
    } 
       
    /// <summary>
    /// The as cast yields null for any element of another type.
    /// </summary>
    System.Collections.Generic.IEnumerator<ErpVistaLineaPedidoImportar> IEnumerable<ErpVistaLineaPedidoImportar>.GetEnumerator() {
      System.Collections.IEnumerable enumer = this;
      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext()) {
        yield return iterator.Current as ErpVistaLineaPedidoImportar;
      }
    }
    #endregion    
  }
}
