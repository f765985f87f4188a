/*
 * Holds a set of product-combination view rows as a typed EntitySpaces collection. Query or
 * GetDynamicQuery creates the query on first use and caches it. InitQuery points the query's load
 * callback at OnQueryLoaded and hands it the collection's connection, so loading the query fills
 * this collection. CreateEntityForCollection turns each row into an entity. The collection can be
 * enumerated as typed entities or converted into a List.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpVistaProductoCombinacionCollection")]
    public class ErpVistaProductoCombinacionCollection : esErpVistaProductoCombinacionCollection, IEnumerable<ErpVistaProductoCombinacion>
    {
        public ErpVistaProductoCombinacionCollection()
        {
        }

        /// <summary>
        /// Builds a new list by walking the collection in enumeration order. The list does not
        /// follow later additions or removals in the collection.
        /// </summary>
        public static implicit operator List<ErpVistaProductoCombinacion>(ErpVistaProductoCombinacionCollection coll)
        {
            List<ErpVistaProductoCombinacion> list = new List<ErpVistaProductoCombinacion>();

            foreach (ErpVistaProductoCombinacion emp in coll)
	        {
                list.Add(emp);
            }

            return list;
        }
        protected override IMetadata Meta
        {
            get { return ErpVistaProductoCombinacionMetadata.Meta(); }
        }

        #region Query Logic
        protected void InitQuery(ErpVistaProductoCombinacionQuery query)
        {
            // The load callback and the shared connection tie the query to this collection:
            // results come back through OnQueryLoaded over the same connection the collection
            // uses.
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaProductoCombinacionQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpVistaProductoCombinacion(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpVistaProductoCombinacion();
        }
        #endregion
        
        public override bool LoadAll()
        {
            // Forces stored-procedure access. For this entity the esDefault metadata names
            // proc_ERP_VISTA_PRODUCTO_COMBINACIONLoadAll as the load-all procedure.
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

        [BrowsableAttribute( false )]
        public ErpVistaProductoCombinacionQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaProductoCombinacionQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        public bool Load(ErpVistaProductoCombinacionQuery query)
        {
            // The caller's query is stored before it is initialized, so Query returns that same
            // object and Load runs with the caller's conditions.
            this.query = query;
            this.InitQuery(this.query);

            return this.Query.Load();
        }

        public ErpVistaProductoCombinacion AddNew()
        {
            // If the base creates an entity of another type, the as cast yields null rather than
            // throwing.
            ErpVistaProductoCombinacion entity = base.AddNewEntity() as ErpVistaProductoCombinacion;

            return entity;
        }

        #region IEnumerable<ErpVistaProductoCombinacion> Members

        IEnumerator<ErpVistaProductoCombinacion> IEnumerable<ErpVistaProductoCombinacion>.GetEnumerator()
        {
            // Walks the non-generic enumerator and casts each item with as, so any item that is
            // not this entity type is yielded as null.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVistaProductoCombinacion;
            }
        }

        #endregion
        
        private ErpVistaProductoCombinacionQuery query;
    }
}
