/*
 * Loads rows of the ERP_VISTA_INGRESOS_INMOVILIZADO view as ErpVistaIngresosInmovilizado entities,
 * either through the cached dynamic query or through CustomCargarMes, which runs hand-written SQL
 * for one month's total. The query field is created on first use by GetDynamicQuery or Query,
 * swapped by Load and cleared by QueryReset. CreateEntityForCollection turns each loaded DataRow
 * into an entity, and the enumerator and the List conversion walk those entities.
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
  [XmlType("ErpVistaIngresosInmovilizadoCollection")]
  public class ErpVistaIngresosInmovilizadoCollection : esErpVistaIngresosInmovilizadoCollection, IEnumerable<ErpVistaIngresosInmovilizado> {
    /// <summary>
    /// Cached query object, null until first use or after QueryReset.
    /// </summary>
    ErpVistaIngresosInmovilizadoQuery query;
    /// <summary>
    /// Sums importe for one inmovilizado over the rows whose Fecha falls in year ejercicio and
    /// month mes. An aggregate without GROUP BY still returns one row when nothing matches, and
    /// isnull turns that empty sum into 0. So for inmovilizado 7 and mes 3 with no matching rows,
    /// the collection holds a single entity with Importe 0.
    /// </summary>
    public bool CustomCargarMes(int inmovilizado,int ejercicio, int mes) {
      string query ="select isnull(sum(importe),0)  as Importe from ERP_VISTA_INGRESOS_INMOVILIZADO where Inmovilizado =" +
            inmovilizado.ToString() + " and year(Fecha) = " + ejercicio.ToString() + "and month(Fecha) = " + mes.ToString() + " ";
      // Passes the SQL string, not the query field it shadows, to the text Load overload.
      return this.Load(esQueryType.Text,query);
    }
    public ErpVistaIngresosInmovilizadoCollection() {

    }

    public static implicit operator List<ErpVistaIngresosInmovilizado>(ErpVistaIngresosInmovilizadoCollection coll) {
      List<ErpVistaIngresosInmovilizado> list = new List<ErpVistaIngresosInmovilizado>();

      foreach (ErpVistaIngresosInmovilizado emp in coll) {
        list.Add(emp);
      }

      return list;
    }

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaIngresosInmovilizadoMetadata.Meta();
      }
    }

    protected override esDynamicQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaIngresosInmovilizadoQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    override protected esEntity CreateEntityForCollection(DataRow row) {
       return new ErpVistaIngresosInmovilizado(row);
    }

    override protected esEntity CreateEntity() {
      return new ErpVistaIngresosInmovilizado();
    }   
    
    public override bool LoadAll() {
      return base.LoadAll(esSqlAccessType.DynamicSQL);
    }

    #region IEnumerable Members
    [BrowsableAttribute(false)]
    public ErpVistaIngresosInmovilizadoQuery Query {
      get {
        if (null == query) {
          query = new ErpVistaIngresosInmovilizadoQuery();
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
    public bool Load(ErpVistaIngresosInmovilizadoQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }

    public ErpVistaIngresosInmovilizado AddNew() {
      ErpVistaIngresosInmovilizado entity = base.AddNewEntity() as ErpVistaIngresosInmovilizado;      
      return entity;
    } 
       
    /// <summary>
    /// Elements that fail the as cast come out as null.
    /// </summary>
    System.Collections.Generic.IEnumerator<ErpVistaIngresosInmovilizado> IEnumerable<ErpVistaIngresosInmovilizado>.GetEnumerator() {
      System.Collections.IEnumerable enumer = this;
      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext()) {
        yield return iterator.Current as ErpVistaIngresosInmovilizado;
      }
    }
    #endregion    
  }
}
