/*
 * Loads rows of ERP_VISTA_PIEZAS_PRONTO as ErpVistaPiezasPronto entities, either through the
 * generated dynamic query or through CustomCargarPronto's hand-written SQL. The private query
 * field is created lazily by GetDynamicQuery or Query, replaced by Load and cleared by QueryReset.
 * CreateEntityForCollection wraps each DataRow in an entity, and the typed enumerator and the List
 * conversion walk those entities.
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
  [XmlType("ErpVistaPiezasProntoCollection")]
  public class ErpVistaPiezasProntoCollection : esErpVistaPiezasProntoCollection, IEnumerable<ErpVistaPiezasPronto> {
    ErpVistaPiezasProntoQuery query;
    /// <summary>
    /// Finds the rows for article cod_art in warehouse alm with medida_pieza equal to medida,
    /// leaving out sub-order sub_orden. Grouping by every selected column collapses identical rows
    /// into one, so the result lists each combination once.
    /// </summary>
    public bool CustomCargarPronto(string alm, string cod_art, int medida, int sub_orden) {
      // A null cod_art or alm becomes an empty string, and each single quote is doubled so the
      // value stays inside its literal. For medida 3 and sub_orden 10 the numeric filters read
      // medida_pieza = 3 and id_suborden <> 10.
      string query = " select Fecha,Idped,Doc,Orden,Codseccion,Nomseccion,Tiposeccion,Prioridadcodigo,Prioridadnombre,Prioridadcolor,Estado from ERP_VISTA_PIEZAS_PRONTO where codart ='" + (cod_art ?? "").Replace("'", "''") + "' " +
         "and codalm ='" + (alm ?? "").Replace("'", "''") + "' and " +
         " medida_pieza = " + medida.ToString() + " and id_suborden <> " + sub_orden.ToString() + " group by Fecha,Idped,Doc,Orden,Codseccion,Nomseccion,Tiposeccion,Prioridadcodigo,Prioridadnombre,Prioridadcolor,Estado ";
       
      // The local string shadows the query field, so the text-SQL Load overload runs and the
      // cached query object is left alone.
      return this.Load(esQueryType.Text, query);
    }
    public ErpVistaPiezasProntoCollection() {

    }

    public static implicit operator List<ErpVistaPiezasPronto>(ErpVistaPiezasProntoCollection coll) {
      List<ErpVistaPiezasPronto> list = new List<ErpVistaPiezasPronto>();

      foreach (ErpVistaPiezasPronto emp in coll) {
        list.Add(emp);
      }

      return list;
    }

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaPiezasProntoMetadata.Meta();
      }
    }

    protected override esDynamicQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaPiezasProntoQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    override protected esEntity CreateEntityForCollection(DataRow row) {
       return new ErpVistaPiezasPronto(row);
    }

    override protected esEntity CreateEntity() {
      return new ErpVistaPiezasPronto();
    }   
    
    public override bool LoadAll() {
      return base.LoadAll(esSqlAccessType.DynamicSQL);
    }

    #region IEnumerable Members
    [BrowsableAttribute(false)]
    public ErpVistaPiezasProntoQuery Query {
      get {
        if (null == query) {
          query = new ErpVistaPiezasProntoQuery();
          this.InitQuery(query);
        }

        return query;
      }
    }

    public void QueryReset() {
      query = null;
    }

    /// <summary>
    /// Replaces the cached query with the caller's, binds it with InitQuery and runs it through the
    /// Query getter.
    /// </summary>
    public bool Load(ErpVistaPiezasProntoQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }

    public ErpVistaPiezasPronto AddNew() {
      ErpVistaPiezasPronto entity = base.AddNewEntity() as ErpVistaPiezasPronto;      
      return entity;
    } 
       
    /// <summary>
    /// Elements that fail the as cast come out as null.
    /// </summary>
    System.Collections.Generic.IEnumerator<ErpVistaPiezasPronto> IEnumerable<ErpVistaPiezasPronto>.GetEnumerator() {
      System.Collections.IEnumerable enumer = this;
      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext()) {
        yield return iterator.Current as ErpVistaPiezasPronto;
      }
    }
    #endregion    
  }
}
