/*
 * Holds a loadable set of ErpOrdenProduccionPicado entities. Query criteria select the rows, the
 * base collection turns each DataRow into an entity through CreateEntityForCollection, and the
 * typed enumerator and list conversion expose the items as that type. Like the entity, the
 * collection caches one query object that Query, GetDynamicQuery and Load share and QueryReset
 * clears.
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
    [XmlType("ErpOrdenProduccionPicadoCollection")]
	public class ErpOrdenProduccionPicadoCollection : esErpOrdenProduccionPicadoCollection, IEnumerable<ErpOrdenProduccionPicado>
	{
        public ErpOrdenProduccionPicadoCollection()
		{
		}
        
        /// <summary>
        /// Quick way to get to the List<> of ErpOrdenProduccionPicado items.
        /// </summary>
        public static implicit operator List<ErpOrdenProduccionPicado>(ErpOrdenProduccionPicadoCollection coll)
        {
            // Copies the current items into a new list, so adding to or removing from the list
            // leaves the collection unchanged. The foreach needs a non-null collection.
            List<ErpOrdenProduccionPicado> list = new List<ErpOrdenProduccionPicado>();

            foreach (ErpOrdenProduccionPicado entity in coll)
                list.Add(entity);

            return list;
        }

		#region IMetadata Members

        protected override IMetadata Meta
        {
            get { return ErpOrdenProduccionPicadoMetadata.Meta(); }
        }

		#endregion
		
		#region Query Logic

		private ErpOrdenProduccionPicadoQuery query;

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpOrdenProduccionPicadoQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Called for each loaded DataRow and wraps it in a typed entity.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpOrdenProduccionPicado(row);
        }

        /// <summary>
        /// Creates a blank entity that has no row behind it.
        /// </summary>
        protected override esEntity CreateEntity()
        {
            return new ErpOrdenProduccionPicado();
        }

        [System.ComponentModel.Browsable(false)]
        public ErpOrdenProduccionPicadoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpOrdenProduccionPicadoQuery();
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
        public bool Load(ErpOrdenProduccionPicadoQuery query)
        {
            // Replaces the cached query, so later Query reads return this one after InitQuery has
            // prepared it.
            this.query = query;
            this.InitQuery(this.query);

            return this.Query.Load();
        }
        #endregion
 
        #region Linq Extensions
       
        public ErpOrdenProduccionPicado AddNew()
        {
            return this.AddNewEntity() as ErpOrdenProduccionPicado;
        }

        public ErpOrdenProduccionPicado FindByPrimaryKey(System.Int32 ordenpicadoId)
        {
            // The id is boxed to object for the untyped base lookup. The as cast yields null when
            // the result is not an ErpOrdenProduccionPicado.
            return base.FindByPrimaryKey((object)ordenpicadoId) as ErpOrdenProduccionPicado;
        }
        #endregion

        #region IEnumerable<ErpOrdenProduccionPicado> Members

        // Necessary for Linq query to work on this collection
        IEnumerator<ErpOrdenProduccionPicado> IEnumerable<ErpOrdenProduccionPicado>.GetEnumerator()
        {
            // Walks the base collection's non-generic enumerator. Any item that is not an
            // ErpOrdenProduccionPicado comes out as null instead of throwing.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpOrdenProduccionPicado;
            }
        }
        #endregion
	}
}
