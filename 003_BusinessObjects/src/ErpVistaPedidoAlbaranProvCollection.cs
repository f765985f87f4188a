/*
 * Loads rows of erp_vista_pedido_albaran_prov as ErpVistaPedidoAlbaranProv entities, either
 * through the generated dynamic query or through CustomCargarPedidosDeAlbaran's hand-written SQL.
 * The query field is created on first use by GetDynamicQuery or Query, swapped by Load and cleared
 * by QueryReset. CreateEntityForCollection wraps each DataRow, and the enumerator and the List
 * conversion walk the result.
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
  [XmlType("ErpVistaPedidoAlbaranProvCollection")]
  public class ErpVistaPedidoAlbaranProvCollection : esErpVistaPedidoAlbaranProvCollection, IEnumerable<ErpVistaPedidoAlbaranProv> {
    ErpVistaPedidoAlbaranProvQuery query;
    /// <summary>
    /// Lists each distinct pair of id_ped and documento linked to albaran alb. For alb 42 the
    /// filter reads id_alb= 42. Only these two columns are selected, so the other entity columns
    /// are not filled.
    /// </summary>
    public bool CustomCargarPedidosDeAlbaran(int alb) {
      string query = "select distinct id_ped,documento from erp_vista_pedido_albaran_prov where id_alb= " + alb.ToString() ;
      // The local SQL string shadows the query field, so the text Load overload runs and the
      // cached query is left alone.
      return this.Load(esQueryType.Text, query);
    }
    public ErpVistaPedidoAlbaranProvCollection() {

    }

    public static implicit operator List<ErpVistaPedidoAlbaranProv>(ErpVistaPedidoAlbaranProvCollection coll) {
      List<ErpVistaPedidoAlbaranProv> list = new List<ErpVistaPedidoAlbaranProv>();

      foreach (ErpVistaPedidoAlbaranProv emp in coll) {
        list.Add(emp);
      }

      return list;
    }

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaPedidoAlbaranProvMetadata.Meta();
      }
    }

    protected override esDynamicQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaPedidoAlbaranProvQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    override protected esEntity CreateEntityForCollection(DataRow row) {
       return new ErpVistaPedidoAlbaranProv(row);
    }

    override protected esEntity CreateEntity() {
      return new ErpVistaPedidoAlbaranProv();
    }   
    
    public override bool LoadAll() {
      return base.LoadAll(esSqlAccessType.DynamicSQL);
    }

    #region IEnumerable Members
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
    /// Replaces the cached query, binds it with InitQuery and runs it through the Query getter,
    /// which returns that same object.
    /// </summary>
    public bool Load(ErpVistaPedidoAlbaranProvQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }

    public ErpVistaPedidoAlbaranProv AddNew() {
      ErpVistaPedidoAlbaranProv entity = base.AddNewEntity() as ErpVistaPedidoAlbaranProv;      
      return entity;
    } 
       
    /// <summary>
    /// The as cast yields null for any element of another type.
    /// </summary>
    System.Collections.Generic.IEnumerator<ErpVistaPedidoAlbaranProv> IEnumerable<ErpVistaPedidoAlbaranProv>.GetEnumerator() {
      System.Collections.IEnumerable enumer = this;
      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext()) {
        yield return iterator.Current as ErpVistaPedidoAlbaranProv;
      }
    }
    #endregion    
  }
}
