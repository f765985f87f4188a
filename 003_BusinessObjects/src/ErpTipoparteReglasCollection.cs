/*
 * Typed collection of ErpTipoparteReglas rows. It supplies the base collection with metadata, a
 * query and factories for typed entities, and it exposes typed AddNew, FindByPrimaryKey and
 * enumeration. As in the entity, one query field backs Query, GetDynamicQuery and Load until
 * QueryReset clears it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpTipoparteReglasCollection")]
    public class ErpTipoparteReglasCollection : esErpTipoparteReglasCollection, IEnumerable<ErpTipoparteReglas>
    {
        private ErpTipoparteReglasQuery query;
        public ErpTipoparteReglasCollection()
        {
        }

        /// <summary>
        /// Builds a new List holding the same entity objects in enumeration order, and the
        /// collection itself is not changed. A null collection makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        public static implicit operator List<ErpTipoparteReglas>(ErpTipoparteReglasCollection coll)
        {
            List<ErpTipoparteReglas> list = new List<ErpTipoparteReglas>();
            
            foreach (ErpTipoparteReglas emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }

        #region Protected Properties

        override protected IMetadata Meta
        {
            get
            {
                return ErpTipoparteReglasMetadata.Meta();
            }
        }

        override protected EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpTipoparteReglasQuery();
                this.InitQuery(query);
            }

            return this.query;
        }

        #endregion

        #region Overridden functions
        
        /// <summary>
        /// Factory hooks for the base collection: this one wraps a DataRow that is already loaded,
        /// and CreateEntity below makes an empty entity.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpTipoparteReglas(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpTipoparteReglas();
        }
        
        #endregion
        
        [System.ComponentModel.Browsable(false)]
        public ErpTipoparteReglasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpTipoparteReglasQuery();
                    this.InitQuery(this.query);
                }
                
                return this.query;
            }
        }
        
        public void QueryReset() 
        {
            this.query = null;
        }

        /// <summary>
        /// Stores the given query, wires it to this collection and loads it; the query stays stored
        /// afterwards.
        /// </summary>
        public bool Load(ErpTipoparteReglasQuery query)
        {
            this.query = query;
    
            this.InitQuery(this.query);
    
            return this.Query.Load();
        }
        
        /// <summary>
        /// Adds a new entity to the collection.
        /// </summary>
        public ErpTipoparteReglas AddNew()
        {
            // The as cast yields null if the base returns anything other than an
            // ErpTipoparteReglas.
            ErpTipoparteReglas entity = base.AddNewEntity() as ErpTipoparteReglas;
        
            return entity;
        }

        /// <summary>
        /// Looks up by the tipo_regla_id key. Null comes back when the base result is null or is
        /// not an ErpTipoparteReglas.
        /// </summary>
        public ErpTipoparteReglas FindByPrimaryKey(int tipoReglaId)
        {
            return base.FindByPrimaryKey(tipoReglaId) as ErpTipoparteReglas;
        } 

        #region IEnumerable<ErpTipoparteReglas> Members
        /// <summary>
        /// Adapts the non-generic enumerator. The body runs lazily as items are requested, and any
        /// item that is not an ErpTipoparteReglas comes out as null.
        /// </summary>
        IEnumerator<ErpTipoparteReglas> IEnumerable<ErpTipoparteReglas>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;            
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpTipoparteReglas;
            }
        }
        #endregion
    }
}
