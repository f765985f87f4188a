/*
 * Wraps, in EntitySpaces classes, one set of database columns: the production order columns
 * prefixed orden_ and the order material columns prefixed ordenmaterial_. The collection, the
 * single entity and the concrete query all take their column mapping from
 * ErpVistaOrdenProduccionMetadata.Meta(). Every query object is built lazily, bound with InitQuery
 * and kept in a private field, so conditions set through Query are the ones that Load and the base
 * class use. esErpVistaOrdenProduccionQuery supplies one typed query item per column for building
 * conditions.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    #region ErpVistaOrdenProduccionCollection

    /// <summary>
    /// Strongly typed collection of ErpVistaOrdenProduccion rows, loaded through a single cached
    /// query object.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpVistaOrdenProduccionCollection")]
    public class ErpVistaOrdenProduccionCollection : esErpVistaOrdenProduccionCollection, IEnumerable<ErpVistaOrdenProduccion>
    {
        /// <summary>
        /// Holds the query shared by GetDynamicQuery, Query and Load. It stays null until first use
        /// or after QueryReset.
        /// </summary>
        private ErpVistaOrdenProduccionQuery query;
        public ErpVistaOrdenProduccionCollection()
        {

        }

        /// <summary>
        /// Copies the references produced by enumerating the collection into a new list, in
        /// enumeration order. An empty collection gives an empty list.
        /// </summary>
        public static implicit operator List<ErpVistaOrdenProduccion>(ErpVistaOrdenProduccionCollection coll)
        {
            List<ErpVistaOrdenProduccion> list = new List<ErpVistaOrdenProduccion>();

            // Uses the generic enumerator defined below, so any non-matching item would arrive
            // here as null.
            foreach (ErpVistaOrdenProduccion emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }
        #region Protected Overrides
        /// <summary>
        /// The base class uses this metadata to map DataRow columns and query items to the entity's
        /// fields.
        /// </summary>
        protected override IMetadata Meta
        {
            get
            {
                return ErpVistaOrdenProduccionMetadata.Meta();
            }
        }
        /// <summary>
        /// Creates and binds the query only once. Later calls return the same instance, so
        /// conditions added earlier are still there for the next load.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaOrdenProduccionQuery();
                // InitQuery binds the query to this collection, so the query's Load fills this
                // collection and not a separate one.
                this.InitQuery(this.query);
            }

            return this.query;
        }
        /// <summary>
        /// Called by the base class for each DataRow it loads, using the entity's row constructor.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpVistaOrdenProduccion(row);
        }
        protected override esEntity CreateEntity()
        {
            return new ErpVistaOrdenProduccion();
        }
        #endregion

        /// <summary>
        /// Forces dynamic SQL for LoadAll, so no stored procedure is expected for this data.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }

        /// <summary>
        /// Has the same lazy creation as GetDynamicQuery and the same field, so callers can add
        /// conditions here before calling Query.Load().
        /// </summary>
        [BrowsableAttribute(false)]
        public ErpVistaOrdenProduccionQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaOrdenProduccionQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// After this, the next use of Query or GetDynamicQuery builds a fresh query. Without it,
        /// conditions from an earlier load remain and are applied again.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }


        /// <summary>
        /// Adopts the caller's query and rebinds it to this collection. Query then returns that
        /// same instance, because the field is no longer null. The result is whatever the query's
        /// Load reports.
        /// </summary>
        public bool Load(ErpVistaOrdenProduccionQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        /// <summary>
        /// Adapts the base non-generic enumerator. The as cast yields null for any item of another
        /// type instead of throwing.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpVistaOrdenProduccion> System.Collections.Generic.IEnumerable<ErpVistaOrdenProduccion>.GetEnumerator()
        {
            IEnumerable enumer = this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                ErpVistaOrdenProduccion obj = iterator.Current as ErpVistaOrdenProduccion;
                yield return obj;
            }
        }

        /// <summary>
        /// Asks the base class for a new entity, which it creates through CreateEntity. The as cast
        /// returns null rather than throwing if the type differs.
        /// </summary>
        public ErpVistaOrdenProduccion AddNew()
        {
            ErpVistaOrdenProduccion entity = base.AddNewEntity() as ErpVistaOrdenProduccion;

            return entity;
        }

    }
    #endregion

    #region ErpVistaOrdenProduccion

    /// <summary>
    /// One row of the same columns, with its own cached query for loading a single entity.
    /// </summary>
    [Serializable]
    public class ErpVistaOrdenProduccion : esErpVistaOrdenProduccion
    {
        public ErpVistaOrdenProduccion()
        {

        }

        /// <summary>
        /// Row constructor used by the collection's CreateEntityForCollection when filling from a
        /// DataTable.
        /// </summary>
        public ErpVistaOrdenProduccion(DataRow row) : base(row)
        {

        }
        #region Protected Overrides
        protected override IMetadata Meta
        {
            get
            {
                return ErpVistaOrdenProduccionMetadata.Meta();
            }
        }
        /// <summary>
        /// Returns the cached query as the abstract typed query, creating and binding it on first
        /// call, like the collection's version.
        /// </summary>
        protected override esErpVistaOrdenProduccionQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaOrdenProduccionQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }
        #endregion

        /// <summary>
        /// Shares the field with GetDynamicQuery, so conditions set here are the ones used when
        /// this entity loads.
        /// </summary>
        [BrowsableAttribute(false)]
        public ErpVistaOrdenProduccionQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaOrdenProduccionQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Clears the cached query, so the next load starts without earlier conditions.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Same steps as the collection's Load: the caller's query replaces any cached one, is
        /// bound to this entity and is loaded.
        /// </summary>
        public bool Load(ErpVistaOrdenProduccionQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        /// <summary>
        /// Backing field for this entity's lazily created query. It is separate from any
        /// collection's query.
        /// </summary>
        private ErpVistaOrdenProduccionQuery query;
    }
    #endregion

    #region ErpVistaOrdenProduccionQuery

    /// <summary>
    /// Concrete query type for creating instances. All column items come from the abstract base
    /// below.
    /// </summary>
    [Serializable]
    public class ErpVistaOrdenProduccionQuery : esErpVistaOrdenProduccionQuery
    {
        public ErpVistaOrdenProduccionQuery()
        {

        }

        /// <summary>
        /// Sets es.JoinAlias, the alias this query carries when it is combined with other queries.
        /// </summary>
        public ErpVistaOrdenProduccionQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

    }
    #endregion

    /// <summary>
    /// Declares one query item per column. Each getter returns a new esQueryItem naming the column
    /// and its esSystemType, for use in where, select and order conditions.
    /// </summary>
    [Serializable]
    public abstract class esErpVistaOrdenProduccionQuery : esDynamicQuery
    {
        #region QueryItems

        #region Campos orden
        /// <summary>
        /// The following items cover the orden_ columns. The Int32 type here matters when comparing
        /// with numeric values.
        /// </summary>
        public esQueryItem OrdenId
        {
            get { return new esQueryItem(this, "orden_id", esSystemType.Int32); }
        }

        public esQueryItem OrdenCodigoproducto
        {
            get { return new esQueryItem(this, "orden_codigoproducto", esSystemType.String); }
        }

        public esQueryItem OrdenDescripcionproducto
        {
            get { return new esQueryItem(this, "orden_descripcionproducto", esSystemType.String); }
        }

        public esQueryItem OrdenFecha
        {
            // DateTime items, such as this one and orden_fechafin, compare as dates, not strings.
            get { return new esQueryItem(this, "orden_fecha", esSystemType.DateTime); }
        }

        public esQueryItem OrdenCantidad
        {
            // Quantities and costs in this group are declared Double, so conditions on them
            // compare as floating-point values.
            get { return new esQueryItem(this, "orden_cantidad", esSystemType.Double); }
        }

        public esQueryItem OrdenLote
        {
            get { return new esQueryItem(this, "orden_lote", esSystemType.String); }
        }

        public esQueryItem OrdenProduccionpropia
        {
            // Boolean items such as this one, orden_finalizada and orden_iniciada take true or
            // false in conditions.
            get { return new esQueryItem(this, "orden_produccionpropia", esSystemType.Boolean); }
        }

        public esQueryItem OrdenAlmacendestino
        {
            get { return new esQueryItem(this, "orden_almacendestino", esSystemType.String); }
        }

        public esQueryItem OrdenEscandalloid
        {
            get { return new esQueryItem(this, "orden_escandalloid", esSystemType.Int32); }
        }

        public esQueryItem OrdenEstado
        {
            get { return new esQueryItem(this, "orden_estado", esSystemType.String); }
        }

        public esQueryItem OrdenFechafin
        {
            get { return new esQueryItem(this, "orden_fechafin", esSystemType.DateTime); }
        }

        public esQueryItem OrdenCantidadreal
        {
            get { return new esQueryItem(this, "orden_cantidadreal", esSystemType.Double); }
        }

        public esQueryItem OrdenFinalizada
        {
            get { return new esQueryItem(this, "orden_finalizada", esSystemType.Boolean); }
        }

        public esQueryItem OrdenFaseactualid
        {
            get { return new esQueryItem(this, "orden_faseactualid", esSystemType.Int32); }
        }

        public esQueryItem OrdenFaseactualcodigo
        {
            get { return new esQueryItem(this, "orden_faseactualcodigo", esSystemType.String); }
        }

        public esQueryItem OrdenFaseactualdescripcion
        {
            get { return new esQueryItem(this, "orden_faseactualdescripcion", esSystemType.String); }
        }

        public esQueryItem OrdenFaseactualestado
        {
            get { return new esQueryItem(this, "orden_faseactualestado", esSystemType.String); }
        }

        public esQueryItem OrdenFechamovstock
        {
            get { return new esQueryItem(this, "orden_fechamovstock", esSystemType.DateTime); }
        }

        public esQueryItem OrdenMovimientostock
        {
            get { return new esQueryItem(this, "orden_movimientostock", esSystemType.Int32); }
        }

        public esQueryItem OrdenIniciada
        {
            get { return new esQueryItem(this, "orden_iniciada", esSystemType.Boolean); }
        }

        public esQueryItem OrdenClientecodigo
        {
            get { return new esQueryItem(this, "orden_clientecodigo", esSystemType.String); }
        }

        public esQueryItem OrdenClientenombre
        {
            get { return new esQueryItem(this, "orden_clientenombre", esSystemType.String); }
        }

        public esQueryItem OrdenPorcentajenogerminado
        {
            get { return new esQueryItem(this, "orden_porcentajenogerminado", esSystemType.Double); }
        }

        public esQueryItem OrdenCosteproduccion
        {
            get { return new esQueryItem(this, "orden_costeproduccion", esSystemType.Double); }
        }
        #endregion

        #region Campos OrdenMaterial
        /// <summary>
        /// The items from here on cover the ordenmaterial_ columns, which belong to the same query
        /// as the orden_ items above.
        /// </summary>
        public esQueryItem OrdenmaterialId
        {
            get { return new esQueryItem(this, "ordenmaterial_id", esSystemType.Int32); }
        }

        public esQueryItem OrdenmaterialOrdenid
        {
            get { return new esQueryItem(this, "ordenmaterial_ordenid", esSystemType.Int32); }
        }

        public esQueryItem OrdenmaterialCodigoproducto
        {
            get { return new esQueryItem(this, "ordenmaterial_codigoproducto", esSystemType.String); }
        }

        public esQueryItem OrdenmaterialDescripcionproducto
        {
            get { return new esQueryItem(this, "ordenmaterial_descripcionproducto", esSystemType.String); }
        }

        public esQueryItem OrdenmaterialCantidadprevista
        {
            get { return new esQueryItem(this, "ordenmaterial_cantidadprevista", esSystemType.Double); }
        }

        public esQueryItem OrdenmaterialCantidadreal
        {
            get { return new esQueryItem(this, "ordenmaterial_cantidadreal", esSystemType.Double); }
        }

        public esQueryItem OrdenmaterialLoteproducto
        {
            get { return new esQueryItem(this, "ordenmaterial_loteproducto", esSystemType.String); }
        }

        public esQueryItem OrdenmaterialMovimientostock
        {
            get { return new esQueryItem(this, "ordenmaterial_movimientostock", esSystemType.Int32); }
        }

        public esQueryItem OrdenmaterialCostetotal
        {
            get { return new esQueryItem(this, "ordenmaterial_costetotal", esSystemType.Double); }
        }

        public esQueryItem OrdenmaterialFechamov
        {
            get { return new esQueryItem(this, "ordenmaterial_fechamov", esSystemType.DateTime); }
        }

        public esQueryItem OrdenmaterialFaseid
        {
            get { return new esQueryItem(this, "ordenmaterial_faseid", esSystemType.Int32); }
        }

        public esQueryItem OrdenmaterialProcesoid
        {
            get { return new esQueryItem(this, "ordenmaterial_procesoid", esSystemType.Int32); }
        }

        public esQueryItem OrdenmaterialEsgasto
        {
            // Boolean flag column, like the Boolean orden_ items.
            get { return new esQueryItem(this, "ordenmaterial_esgasto", esSystemType.Boolean); }
        }

        public esQueryItem OrdenmaterialCostoTmp
        {
            get { return new esQueryItem(this, "ordenmaterial_costo_tmp", esSystemType.Double); }
        }

        public esQueryItem OrdenmaterialCantidadMatprima
        {
            get { return new esQueryItem(this, "ordenmaterial_cantidad_matprima", esSystemType.Double); }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same metadata as the collection and entity, so query items and loaded rows use one
        /// column mapping.
        /// </summary>
        protected override IMetadata Meta{get {return ErpVistaOrdenProduccionMetadata.Meta();}}
    }
}
