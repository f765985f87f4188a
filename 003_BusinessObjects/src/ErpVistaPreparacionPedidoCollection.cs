/*
 * Loads rows of ERP_VISTA_PREPARACION_PEDIDO as ErpVistaPreparacionPedido entities, either through
 * the generated dynamic query or through CustomCargarPedido, which builds filtered and ordered SQL
 * text. The private query field is created lazily by GetDynamicQuery or Query, replaced by Load
 * and cleared by QueryReset. CreateEntityForCollection wraps each DataRow in an entity, and the
 * typed enumerator and the List conversion walk those entities.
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
  [XmlType("ErpVistaPreparacionPedidoCollection")]
  public class ErpVistaPreparacionPedidoCollection : esErpVistaPreparacionPedidoCollection, IEnumerable<ErpVistaPreparacionPedido> {
    ErpVistaPreparacionPedidoQuery query;
    /// <summary>
    /// Builds the SQL in two stages: an inner filtered select, then an outer select that orders the
    /// wrapped result. With preparados false, dep empty and id_e -1, the text becomes select * from
    /// ( select * from ERP_VISTA_PREPARACION_PEDIDO  where  Preparado = 0  ) as vista order by
    /// fecha asc , Preferente desc , prioridad_valor desc.
    /// </summary>
    public bool CustomCargarPedido(bool preparados, string dep, int id_e) {
      string query = "select * from ERP_VISTA_PREPARACION_PEDIDO ";

      // The Preparado condition is always added right after where, so each later condition can
      // start with and.
      query = query + " where ";
      if (preparados)
        query = query + " Preparado = 1 ";
      else
        query = query + " Preparado = 0 ";

      // Only an empty string skips this filter. A null dep is not equal to "", so it adds the
      // filter with an empty value.
      if (dep != "") {
        query = query + " and pedidocliente_operador_fk = '" + (dep ?? "").Replace("'", "''") + "' ";
      }
      // -1 means no order is excluded; any other value leaves out the order with that
      // pedidocliente_id.
      if (id_e != -1)
        query= query + " and  pedidocliente_id <> " + id_e.ToString() + " ";


      // Pending orders (preparados false) come oldest first, and prepared ones newest first. Both
      // then sort by Preferente and prioridad_valor, highest first.
      if(!preparados)
      query = "select * from ( " + query + " ) as vista order by fecha asc , Preferente desc , prioridad_valor desc";
      else
        query = "select * from ( " + query + " ) as vista order by fecha desc , Preferente desc , prioridad_valor desc";

      // The local SQL string shadows the query field, so the text Load overload runs and the
      // cached query stays as it was.
      return this.Load(esQueryType.Text,query);

    }
    public ErpVistaPreparacionPedidoCollection() {

    }

    public static implicit operator List<ErpVistaPreparacionPedido>(ErpVistaPreparacionPedidoCollection coll) {
      List<ErpVistaPreparacionPedido> list = new List<ErpVistaPreparacionPedido>();

      foreach (ErpVistaPreparacionPedido emp in coll) {
        list.Add(emp);
      }

      return list;
    }

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaPreparacionPedidoMetadata.Meta();
      }
    }

    protected override esDynamicQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaPreparacionPedidoQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    override protected esEntity CreateEntityForCollection(DataRow row) {
       return new ErpVistaPreparacionPedido(row);
    }

    override protected esEntity CreateEntity() {
      return new ErpVistaPreparacionPedido();
    }   
    
    public override bool LoadAll() {
      return base.LoadAll(esSqlAccessType.DynamicSQL);
    }

    #region IEnumerable Members
    [BrowsableAttribute(false)]
    public ErpVistaPreparacionPedidoQuery Query {
      get {
        if (null == query) {
          query = new ErpVistaPreparacionPedidoQuery();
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
    public bool Load(ErpVistaPreparacionPedidoQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }

    public ErpVistaPreparacionPedido AddNew() {
      ErpVistaPreparacionPedido entity = base.AddNewEntity() as ErpVistaPreparacionPedido;      
      return entity;
    } 
       
    /// <summary>
    /// The as cast yields null for any element of another type.
    /// </summary>
    System.Collections.Generic.IEnumerator<ErpVistaPreparacionPedido> IEnumerable<ErpVistaPreparacionPedido>.GetEnumerator() {
      System.Collections.IEnumerable enumer = this;
      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext()) {
        yield return iterator.Current as ErpVistaPreparacionPedido;
      }
    }
    #endregion    
  }
}
