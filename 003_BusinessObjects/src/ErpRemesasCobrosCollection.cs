/*
 * Holds a set of remittance entities and gives typed access on top of the EntitySpaces collection
 * base. CreateEntityForCollection turns loaded rows into ErpRemesasCobros objects, and
 * CreateEntity supplies blank ones. The typed enumerator, the implicit List conversion, AddNew and
 * FindByPrimaryKey all cast base results to ErpRemesasCobros. As in the entity, one query object
 * is built lazily, shared by Query and GetDynamicQuery, and replaced by Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    [XmlType("ErpRemesasCobrosCollection")]
    public class ErpRemesasCobrosCollection : esErpRemesasCobrosCollection, System.Collections.Generic.IEnumerable<ErpRemesasCobros>
    {
        public ErpRemesasCobrosCollection()
        {

        }

        /// <summary>
        /// The current items are copied into a new list, so later adds or removals in the
        /// collection do not change the returned list. The entity objects themselves are shared
        /// between the two.
        /// </summary>
        public static implicit operator List<BusinessObjects.ErpRemesasCobros>(ErpRemesasCobrosCollection coll)
        {
            List<BusinessObjects.ErpRemesasCobros> list = new List<BusinessObjects.ErpRemesasCobros>();
            
            foreach (BusinessObjects.ErpRemesasCobros emp in coll)
	        {
                list.Add(emp);   
	        }

            return list;
        }

        override protected IMetadata Meta
        {
            get
            {
                return ErpRemesasCobrosMetadata.Meta();
            }
        }

        override protected esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpRemesasCobrosQuery();
                this.InitQuery(query);
            }

            return this.query;
        }

        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpRemesasCobros(row);
        }

        override protected esEntity CreateEntity()
        {
            return new ErpRemesasCobros();
        }


        [BrowsableAttribute(false)]
        public ErpRemesasCobrosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpRemesasCobrosQuery();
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
        /// InitQuery is called on the caller's query before it runs, so that query is prepared the
        /// same way as one built by Query.
        /// </summary>
        public bool Load(ErpRemesasCobrosQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

        public ErpRemesasCobros AddNew()
        {
            ErpRemesasCobros entity = base.AddNewEntity() as ErpRemesasCobros;

            return entity;
        }

        /// <summary>
        /// This casts the base lookup by IdRemesa. The result is null when the base returns nothing
        /// or returns an object of another type.
        /// </summary>
        public ErpRemesasCobros FindByPrimaryKey(int idRemesa)
        {
            return base.FindByPrimaryKey(idRemesa) as ErpRemesasCobros;
        }


        #region IEnumerable<ErpRemesasCobros> Members

        /// <summary>
        /// The non-generic enumerator is wrapped so that foreach yields typed items. An element of
        /// any other type comes back as null instead of throwing.
        /// </summary>
        IEnumerator<ErpRemesasCobros> IEnumerable<ErpRemesasCobros>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpRemesasCobros;
            }
        }

        #endregion

        private ErpRemesasCobrosQuery query;
    }
}
