/*
 * Holds a loadable set of ErpOrdenProduccionProceso entities. Query criteria select the rows, the
 * base collection turns each DataRow into an entity through CreateEntityForCollection, and the
 * typed enumerator and list conversion expose the items as that type. One cached query object is
 * shared by Query, GetDynamicQuery and Load, and QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
    [XmlType("ErpOrdenProduccionProcesoCollection")]
	public class ErpOrdenProduccionProcesoCollection : esErpOrdenProduccionProcesoCollection, IEnumerable<ErpOrdenProduccionProceso>
	{
        public ErpOrdenProduccionProcesoCollection()
		{
		}
        
        /// <summary>
        /// Quick way to get to the List<> of ErpOrdenProduccionProceso items.
        /// </summary>
        public static implicit operator List<ErpOrdenProduccionProceso>(ErpOrdenProduccionProcesoCollection coll)
        {
            // Copies the current items into a new list, so later changes to the list do not touch
            // the collection. The foreach needs a non-null collection.
            List<ErpOrdenProduccionProceso> list = new List<ErpOrdenProduccionProceso>();

            foreach (ErpOrdenProduccionProceso entity in coll)
                list.Add(entity);

            return list;
        }

		#region IMetadata Members

        protected override IMetadata Meta
        {
            get { return ErpOrdenProduccionProcesoMetadata.Meta(); }
        }

		#endregion
		
		#region Query Logic

		private ErpOrdenProduccionProcesoQuery query;

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpOrdenProduccionProcesoQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Called for each loaded DataRow and wraps it in a typed proceso entity.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpOrdenProduccionProceso(row);
        }

        /// <summary>
        /// Creates a blank proceso entity that has no row behind it.
        /// </summary>
        protected override esEntity CreateEntity()
        {
            return new ErpOrdenProduccionProceso();
        }

        [System.ComponentModel.Browsable(false)]
        public ErpOrdenProduccionProcesoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpOrdenProduccionProcesoQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }

        /// <summary>
        /// The next Query or GetDynamicQuery access builds a new query.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Loads all of the records that match the Query Criteria.
        /// </summary>
        public bool Load(ErpOrdenProduccionProcesoQuery query)
        {
            // Replaces the cached query, so later Query reads return this one after InitQuery has
            // prepared it.
            this.query = query;
            this.InitQuery(this.query);

            return this.Query.Load();
        }
        #endregion
 
        #region Linq Extensions
       
        public ErpOrdenProduccionProceso AddNew()
        {
            return this.AddNewEntity() as ErpOrdenProduccionProceso;
        }

        public ErpOrdenProduccionProceso FindByPrimaryKey(System.Int32 ordenprocesoId)
        {
            // The id is boxed to object for the untyped base lookup. The as cast yields null when
            // the result is not an ErpOrdenProduccionProceso.
            return base.FindByPrimaryKey((object)ordenprocesoId) as ErpOrdenProduccionProceso;
        }
        #endregion

        #region IEnumerable<ErpOrdenProduccionProceso> Members

        // Necessary for Linq query to work on this collection
        IEnumerator<ErpOrdenProduccionProceso> IEnumerable<ErpOrdenProduccionProceso>.GetEnumerator()
        {
            // Uses the non-generic enumerator. Items of any other type come out as null instead of
            // throwing.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpOrdenProduccionProceso;
            }
        }
        #endregion
	}
}
