/*
 * Provides a typed collection of detail entities built on the generated base collection. It keeps
 * its own lazily created query, which is shared by Query, GetDynamicQuery and Load. Loaded rows
 * become entities through CreateEntityForCollection, and AddNew goes through CreateEntity. The
 * implicit conversion and the typed enumerator both walk the base class's non-generic enumeration
 * and cast each item.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCertificacionDetalleCollection")]
	public class ErpCertificacionDetalleCollection : esErpCertificacionDetalleCollection, IEnumerable<ErpCertificacionDetalle>
	{
        /// <summary>
        /// One query object is cached per collection and is reused by Query, GetDynamicQuery and
        /// Load until QueryReset clears it.
        /// </summary>
        private ErpCertificacionDetalleQuery query;

		public ErpCertificacionDetalleCollection()
		{	
		}
		
		#region ConvertTo Overloads
		
		/// <summary>
		/// Copies the entities in enumeration order into a new list, so later changes to the list
		/// do not add or remove collection members; an empty collection yields an empty list.
		/// </summary>
		public static implicit operator List<ErpCertificacionDetalle>(ErpCertificacionDetalleCollection coll)
		{
			List<ErpCertificacionDetalle> list = new List<ErpCertificacionDetalle>();
			
			foreach (ErpCertificacionDetalle emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#endregion
		
        protected override IMetadata Meta
        {
            get
            {
                return ErpCertificacionDetalleMetadata.Meta();
            }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				this.query = new ErpCertificacionDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
        }

		#region Collection Quick Access Methods

		/// <summary>
		/// Each DataRow from a load is wrapped in a detail entity bound to that row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCertificacionDetalle(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpCertificacionDetalle();
		}		

		
		#endregion
              	
        [BrowsableAttribute( false )]
        public ErpCertificacionDetalleQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpCertificacionDetalleQuery();
					this.InitQuery(query);
                }
                
                return this.query;
            }
		}
		
		/// <summary>
		/// Clearing the cache makes the next Query access build a new query without the earlier
		/// filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Loads a ErpCertificacionDetalleCollection.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpCertificacionDetalleQuery query)
		{
			// The given query replaces the cached one and is bound to this collection before
			// loading, so its rows populate this collection.
			this.query = query;
			this.InitQuery(query);
			return Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		/// <returns></returns>
		public ErpCertificacionDetalle AddNew()
		{	
			// The base call creates the entity through CreateEntity, so the cast yields a detail
			// entity.
			ErpCertificacionDetalle entity = base.AddNewEntity() as ErpCertificacionDetalle;
			
			return entity;
		}

        /// <summary>
        /// Finds an entity in the collection by its primary key.
        /// </summary>
        /// <param name = "certDetalleId">System.Int32 CertDetalleId</param>
		/// <returns></returns>
        public ErpCertificacionDetalle FindByPrimaryKey(int certDetalleId)
        {
            // The as cast returns null when the base lookup finds no entity with that key.
            return base.FindByPrimaryKey(certDetalleId) as ErpCertificacionDetalle;
        }
        
        
        #region IEnumerable<ErpCertificacionDetalleCollection> Members

        /// <summary>
        /// Casting to the non-generic IEnumerable uses the base enumerator instead of calling this
        /// method again; the foreach cast throws if an item is not a detail entity.
        /// </summary>
        IEnumerator<ErpCertificacionDetalle> IEnumerable<ErpCertificacionDetalle>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            foreach (ErpCertificacionDetalle entity in enumer)
                yield return entity;
        }

        #endregion
	}
}
