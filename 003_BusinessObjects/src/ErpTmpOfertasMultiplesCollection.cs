/*
 * Typed collection of ErpTmpOfertasMultiples entities. The base classes call CreateEntity and
 * CreateEntityForCollection to build rows of this concrete type. A lazily created query, wired
 * through the inherited InitQuery, fills the whole collection when loaded. A typed enumerator and
 * an implicit List conversion let callers treat the collection as a sequence of
 * ErpTmpOfertasMultiples.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;


namespace BusinessObjects
{
    [Serializable]
    [XmlType("ErpTmpOfertasMultiplesCollection")]
    public class ErpTmpOfertasMultiplesCollection : esErpTmpOfertasMultiplesCollection, IEnumerable<ErpTmpOfertasMultiples>
    {
        #region Vista Serialization

        /// <summary>
        /// Copies the entity references into a new List in enumeration order; adding to or removing
        /// from one afterwards does not change the other.
        /// </summary>
        public static implicit operator List<ErpTmpOfertasMultiples>(ErpTmpOfertasMultiplesCollection coll)
        {
            var list = new List<ErpTmpOfertasMultiples>();

            foreach (ErpTmpOfertasMultiples emp in (IEnumerable<ErpTmpOfertasMultiples>)coll)
            {
                list.Add(emp);
            }

            return list;
        }

        #endregion
        #region Query Logic
        protected override IMetadata Meta
        {
            get { return ErpTmpOfertasMultiplesMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpTmpOfertasMultiplesQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
        #endregion

        /// <summary>
        /// Used by the base when it fills the collection from a loaded table, one call per DataRow,
        /// so each element is this concrete type.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpTmpOfertasMultiples(row);
        }


        protected override esEntity CreateEntity()
        {
            return new ErpTmpOfertasMultiples();
        }


        #region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpTmpOfertasMultiplesQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpTmpOfertasMultiplesQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }


        /// <summary>
        /// Swaps in the caller's query and wires its load callback and connection before loading,
        /// so the returned rows populate this collection rather than the caller's query alone.
        /// </summary>
        public bool Load(ErpTmpOfertasMultiplesQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

        #endregion

        #region IEnumerable<ErpTmpOfertasMultiples> Members

        /// <summary>
        /// Walks the base collection's non-generic enumerator and casts each item with as, so an
        /// element of another type would come out as null instead of throwing.
        /// </summary>
        IEnumerator<ErpTmpOfertasMultiples> IEnumerable<ErpTmpOfertasMultiples>.GetEnumerator()
        {

            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
                yield return iterator.Current as ErpTmpOfertasMultiples;
        }

        #endregion

        public ErpTmpOfertasMultiples AddNew()
        {
            ErpTmpOfertasMultiples entity = base.AddNewEntity() as ErpTmpOfertasMultiples;

            return entity;
        }

        /// <summary>
        /// Typed wrapper over the base lookup by the integer Id; the as cast yields null when the
        /// base returns nothing or another type.
        /// </summary>
        public ErpTmpOfertasMultiples FindByPrimaryKey(System.Int32 id)
        {
            return base.FindByPrimaryKey(id) as ErpTmpOfertasMultiples;
        }


        #region Private Members

        private ErpTmpOfertasMultiplesQuery query;
        #endregion
    }
}
