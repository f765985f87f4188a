/*
 * Loads rows of the erp_vista_historial_lineas_alb view as typed entities, either through the
 * generated dynamic query or through a hand-written SQL summary per item code. The private query
 * field is shared by GetDynamicQuery, the Query property, Load and QueryReset. The first access
 * creates and initialises it, Load replaces it, and QueryReset clears it so the next access builds
 * a fresh one. CreateEntityForCollection wraps each loaded DataRow in an
 * ErpVistaHistorialLineasAlb, and the typed enumerator and the List conversion walk those
 * entities.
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
  [XmlType("ErpVistaHistorialLineasAlbCollection")]
  public class ErpVistaHistorialLineasAlbCollection : esErpVistaHistorialLineasAlbCollection, IEnumerable<ErpVistaHistorialLineasAlb> {
    /// <summary>
    /// Cached query object; it stays null until first needed or after QueryReset.
    /// </summary>
    ErpVistaHistorialLineasAlbQuery query;
    /// <summary>
    /// Returns one row per codigo and descripcion from the client's lines outside document alb,
    /// skipping the codes varios and cap. Stock and Fecha are the group maximums. Cantidad,
    /// Documento and Id come from three correlated subqueries, and each one takes the newest
    /// matching line by fecha. Actual is always the constant 0.0000. For alb 5 and cliente 12,
    /// every filter reads cliente = 12 and id &lt;&gt; 5.
    /// </summary>
    public bool Custom_Carga_historia(int alb, int cliente, string varios, string cap) {
      string query = "";
      // A null varios or cap becomes an empty string, and each single quote is doubled so the
      // value stays inside its string literal.
      query = "select max(Stock) as Stock, max(fecha) as Fecha,codigo as Codigo,descripcion, (select top 1 l.cantidad from erp_vista_historial_lineas_alb l where l.codigo = b.codigo and l.cliente = " + cliente.ToString() + " and l.id <> " + alb.ToString() + " order by fecha desc) as cantidad," +
         "(select top 1 l.documento from erp_vista_historial_lineas_alb l where l.codigo = b.codigo and l.cliente = " + cliente.ToString() + " and l.id <> " + alb.ToString() + " order by fecha desc) as Documento," +
         "(select top 1 l.id from erp_vista_historial_lineas_alb l where l.codigo = b.codigo and l.cliente = " + cliente.ToString() + " and l.id <> " + alb.ToString() + " order by fecha desc) as Id," +
                 "0.0000 as Actual  from erp_vista_historial_lineas_alb b  where cliente = " + cliente.ToString() + " and id <> " + alb.ToString() + " and codigo <> '" + (varios ?? "").Replace("'", "''") + "' and codigo <> '" + (cap ?? "").Replace("'", "''") + "' group by codigo,descripcion";
      // The local string shadows the query field, so this calls the text-SQL Load overload and
      // leaves the cached query object as it was.
      return this.Load(esQueryType.Text, query);
    }
    public ErpVistaHistorialLineasAlbCollection() {

    }

    /// <summary>
    /// Copies the entities into a new List in enumeration order, so adding to or removing from the
    /// list does not change the collection.
    /// </summary>
    public static implicit operator List<ErpVistaHistorialLineasAlb>(ErpVistaHistorialLineasAlbCollection coll) {
      List<ErpVistaHistorialLineasAlb> list = new List<ErpVistaHistorialLineasAlb>();

      foreach (ErpVistaHistorialLineasAlb emp in coll) {
        list.Add(emp);
      }

      return list;
    }

    #region Library Functions
    protected override IMetadata Meta {
      get {
        return ErpVistaHistorialLineasAlbMetadata.Meta();
      }
    }

    protected override esDynamicQuery GetDynamicQuery() {
      if (null == query) {
        query = new ErpVistaHistorialLineasAlbQuery();
        this.InitQuery(query);
      }
      return query;
    }
    #endregion

    override protected esEntity CreateEntityForCollection(DataRow row) {
       return new ErpVistaHistorialLineasAlb(row);
    }

    override protected esEntity CreateEntity() {
      return new ErpVistaHistorialLineasAlb();
    }   
    
    public override bool LoadAll() {
      return base.LoadAll(esSqlAccessType.DynamicSQL);
    }

    #region IEnumerable Members
    [BrowsableAttribute(false)]
    public ErpVistaHistorialLineasAlbQuery Query {
      get {
        if (null == query) {
          query = new ErpVistaHistorialLineasAlbQuery();
          this.InitQuery(query);
        }

        return query;
      }
    }

    public void QueryReset() {
      query = null;
    }

    /// <summary>
    /// Replaces the cached query with the caller's, binds it to this collection with InitQuery,
    /// then runs it. The Query getter returns this same object because the field is already set.
    /// </summary>
    public bool Load(ErpVistaHistorialLineasAlbQuery query) {
      this.query = query;
      this.InitQuery(this.query);
      return this.Query.Load();
    }

    public ErpVistaHistorialLineasAlb AddNew() {
      ErpVistaHistorialLineasAlb entity = base.AddNewEntity() as ErpVistaHistorialLineasAlb;      
      return entity;
    } 
       
    /// <summary>
    /// Wraps the non-generic enumerator; the as cast yields null for any element that is not an
    /// ErpVistaHistorialLineasAlb.
    /// </summary>
    System.Collections.Generic.IEnumerator<ErpVistaHistorialLineasAlb> IEnumerable<ErpVistaHistorialLineasAlb>.GetEnumerator() {
      System.Collections.IEnumerable enumer = this;
      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext()) {
        yield return iterator.Current as ErpVistaHistorialLineasAlb;
      }
    }
    #endregion    
  }
}
