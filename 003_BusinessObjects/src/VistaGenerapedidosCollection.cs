/*
 * Typed collection of VistaGenerapedidos whose parameterless LoadAll goes through stored procedure
 * access. The factory overrides create a VistaGenerapedidos for each loaded row, which the typed
 * enumerator and AddNew depend on when they cast with as. One lazily created query object is
 * shared by GetDynamicQuery, Query, QueryReset and Load, and an implicit conversion copies the
 * items into a new List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
    [System.Xml.Serialization.XmlType("VistaGenerapedidosCollection")]
    public class VistaGenerapedidosCollection : esVistaGenerapedidosCollection, IEnumerable<VistaGenerapedidos>
    {
        VistaGenerapedidosQuery query;

        /// <summary>
        /// The list holds the same entity objects but is a separate container from the collection.
        /// </summary>
        public static implicit operator List<VistaGenerapedidos>(VistaGenerapedidosCollection coll)
        {
            List<VistaGenerapedidos> list = new List<VistaGenerapedidos>();

            foreach (VistaGenerapedidos emp in coll)
            {
                list.Add(emp);
            }
            return list;
        }

        #region Linq Methods

        public VistaGenerapedidosCollection()
        {

        }


        #endregion

        #region Overrides

        protected override IMetadata Meta
        {
            get {  return VistaGenerapedidosMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new VistaGenerapedidosQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Each loaded DataRow is wrapped as a VistaGenerapedidos.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new VistaGenerapedidos(row);
        }

        protected override esEntity CreateEntity()
        {
            return new VistaGenerapedidos();
        }

        #endregion

        /// <summary>
        /// Loading everything goes through esSqlAccessType.StoredProcedure instead of the base
        /// default.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

        #region Static Quick Access Methods

        [System.ComponentModel.Browsable(false)]
        public VistaGenerapedidosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new VistaGenerapedidosQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        public bool Load(VistaGenerapedidosQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

        #endregion

        /// <summary>
        /// The as cast gives null rather than an exception if the added entity is of another type.
        /// </summary>
        public VistaGenerapedidos AddNew()
        {
            VistaGenerapedidos entity = base.AddNewEntity() as VistaGenerapedidos;

            return entity;
        }

        #region IEnumerable<VistaGenerapedidos> Members

        /// <summary>
        /// Adapts the base non-generic enumerator; non-matching items come out as null.
        /// </summary>
        IEnumerator<VistaGenerapedidos> IEnumerable<VistaGenerapedidos>.GetEnumerator()
        {

            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator() as System.Collections.IEnumerator;

            while (iterator.MoveNext())
            {
                yield return iterator.Current as VistaGenerapedidos;
            }
        }

        #endregion

    }
}
