/*
 * Loads rows of ERP_VISTA_PIEZAS_RESERVADAS as ErpVistaPiezasReservadas entities, either through
 * the generated dynamic query or through CustomCargarReservadas, which builds the same filter as
 * the pronto collection but reads this view. The private query field is created on first use by
 * GetDynamicQuery or Query, replaced by Load and cleared by QueryReset. CreateEntityForCollection
 * wraps each DataRow in an entity for the typed enumerator and the List conversion.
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
  [XmlType("ErpVistaPiezasReservadasCollection")]
  public class ErpVistaPiezasReservadasCollection : esErpVistaPiezasReservadasCollection, IEnumerable<ErpVistaPiezasReservadas> {
    ErpVistaPiezasReservadasQuery query;
    /// <summary>
    /// Selects the rows for article cod_art in warehouse alm whose medida_pieza equals medida,
    /// excluding sub-order sub_orden. The GROUP BY lists every selected column, so duplicate rows
    /// appear once.
    /// </summary>
    public bool CustomCargarReservadas(string alm, string cod_art, int medida, int sub_orden) {
      // A null cod_art or alm becomes an empty string, and single quotes are doubled to keep the
      // value inside its literal. For medida 3 and sub_orden 10 the numeric filters read
      // medida_pieza = 3 and id_suborden <> 10.
      string query = " select Fecha,Idped,Doc,Orden,Codseccion,Nomseccion,Tiposeccion,Prioridadcodigo,Prioridadnombre,Prioridadcolor,Estado from ERP_VISTA_PIEZAS_RESERVADAS where codart ='" + (cod_art ?? "").Replace("'", "''") + "' " +
         "and codalm ='" + (alm ?? "").Replace("'", "''") + "' and " +
         " medida_pieza = " + medida.ToString() + " and id_suborden <> " + sub_orden.ToString() + " group by Fecha,Idped,Doc,Orden,Codseccion,Nomseccion,Tiposeccion,Prioridadcodigo,Prioridadnombre,Prioridadcolor,Estado ";
       
      // Because the local string shadows the query field, this calls the text Load overload and
      // the cached query is untouched.
      return this.Load(esQueryType.Text, query);
    }
    public ErpVistaPiezasReservadasCollection() {

    }

    public static implicit operator List<ErpVistaPiezasReservadas>(ErpVistaPiezasReservadasCollection coll) {
      List<ErpVistaPiezasReservadas> list = new List<ErpVistaPiezasReservadas>();

      foreach (ErpVistaPiezasReservadas emp in coll) {
        list.Add(emp);
      }

      return list;
    }

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaPiezasReservadasMetadata.Meta();
      }
    }

    protected override esDynamicQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaPiezasReservadasQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    override protected esEntity CreateEntityForCollection(DataRow row) {
       return new ErpVistaPiezasReservadas(row);
    }

    override protected esEntity CreateEntity() {
      return new ErpVistaPiezasReservadas();
    }   
    
    public override bool LoadAll() {
      return base.LoadAll(esSqlAccessType.DynamicSQL);
    }

    #region IEnumerable Members
    [BrowsableAttribute(false)]
    public ErpVistaPiezasReservadasQuery Query {
      get {
        if (null == query) {
          query = new ErpVistaPiezasReservadasQuery();
          this.InitQuery(query);
        }

        return query;
      }
    }

    public void QueryReset() {
      query = null;
    }

    /// <summary>
    /// Swaps in the caller's query, binds it with InitQuery and runs it; the Query getter returns
    /// that same object.
    /// </summary>
    public bool Load(ErpVistaPiezasReservadasQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }

    public ErpVistaPiezasReservadas AddNew() {
      ErpVistaPiezasReservadas entity = base.AddNewEntity() as ErpVistaPiezasReservadas;      
      return entity;
    } 
       
    /// <summary>
    /// The as cast gives null for any element that is not an ErpVistaPreparacionPedido of this
    /// collection's type.
    /// </summary>
    System.Collections.Generic.IEnumerator<ErpVistaPiezasReservadas> IEnumerable<ErpVistaPiezasReservadas>.GetEnumerator() {
      System.Collections.IEnumerable enumer = this;
      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext()) {
        yield return iterator.Current as ErpVistaPiezasReservadas;
      }
    }
    #endregion    
  }
}
