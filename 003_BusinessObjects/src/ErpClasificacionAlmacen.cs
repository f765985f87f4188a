/*
 * Wraps one row of the warehouse classification table as an EntitySpaces entity and adds a lazily
 * loaded child collection of ErpProducto rows whose ProductoClasAlm matches this entity's
 * ClasAlmId. The child collection is registered as a post-save item, and ApplyPostSaveKeys copies
 * the parent key into newly added children during a save. The Query property and GetDynamicQuery
 * share one cached query field, and InitQuery ties that query to this entity's connection and load
 * callback. QueryReset drops the cached query, and Load swaps in a caller-built one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClasificacionAlmacen : esErpClasificacionAlmacen
	{
		/// <summary>
		/// On first read the getter creates the collection, shares this entity's connection name
		/// and registers the collection for post-save. It only queries the database when ClasAlmId
		/// is set, so a new, unsaved entity gets an empty collection with no foreign-key entry.
		/// </summary>
		[XmlIgnore]
		public ErpProductoCollection ErpProductoCollectionByProductoClasAlm
		{
			get
			{
				if(this._ErpProductoCollectionByProductoClasAlm == null)
				{
					this._ErpProductoCollectionByProductoClasAlm = new ErpProductoCollection();
                    // Copying the connection name makes the child query run against the same named
                    // connection as this entity.
                    this._ErpProductoCollectionByProductoClasAlm.es.Connection.Name = this.es.Connection.Name;				
					this.SetPostSave("ErpProductoCollectionByProductoClasAlm", this._ErpProductoCollectionByProductoClasAlm);
				
					// A null ClasAlmId means there is no key to filter on, so nothing is loaded
					// and no fks entry is added.
					if (this.ClasAlmId != null)
					{
						this._ErpProductoCollectionByProductoClasAlm.Query.Where(this._ErpProductoCollectionByProductoClasAlm.Query.ProductoClasAlm == this.ClasAlmId);
						this._ErpProductoCollectionByProductoClasAlm.Query.Load();
						// Records the foreign-key column and the parent's key value on the child
						// collection.
						this._ErpProductoCollectionByProductoClasAlm.fks.Add(ErpProductoMetadata.ColumnNames.ProductoClasAlm, this.ClasAlmId);
					}
				}

				return this._ErpProductoCollectionByProductoClasAlm;
			}
			
			// The setter only clears the cache. It drops the post-save registration so the next
			// read builds and reloads a fresh collection.
			set
			{
				// Any non-null assignment throws, so the collection can only be replaced by
				// reloading it.
				if (value != null) throw new Exception("'value' Must be null");
			
				if (this._ErpProductoCollectionByProductoClasAlm != null)
				{
					this.RemovePostSave("ErpProductoCollectionByProductoClasAlm");
					this._ErpProductoCollectionByProductoClasAlm = null;
				}	
			} 
		}

		private ErpProductoCollection _ErpProductoCollectionByProductoClasAlm;
		
		/// <summary>
		/// Exposes the child collection as the one hierarchical property, with an ErpProducto
		/// instance as its item template.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();	
			props.Add(new esPropertyDescriptor(this, "ErpProductoCollectionByProductoClasAlm", typeof(ErpProductoCollection), new ErpProducto()));
			return props;
		}

		/// <summary>
		/// Called before all the HierarchicalSave's during a Save() 
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Called after all the HierarchicalSave's during a Save() 
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only a collection that has already been read exists here. Children flagged IsAdded
			// get the parent's current ClasAlmId, which covers children added while the parent
			// still had no key.
			if (this._ErpProductoCollectionByProductoClasAlm != null)
			{
				foreach(ErpProducto obj in this._ErpProductoCollectionByProductoClasAlm)
				{
					if (obj.es.IsAdded)
					{
						obj.ProductoClasAlm = this.ClasAlmId;
					}
				}
			}
		}
		
		/// <summary>
		/// Called after all the ApplyPostSaveKeys during a SaveAll()
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors
		
		public ErpClasificacionAlmacen()
		{
		}
		
		public ErpClasificacionAlmacen(DataRow row)
			: base(row)
		{
		}

		#endregion
		
		protected override IMetadata			Meta				{ get { return ErpClasificacionAlmacenMetadata.Meta(); } }
		/// <summary>
		/// Shares the same cached field as Query, so both return one query object until QueryReset
		/// clears it.
		/// </summary>
		protected override esErpClasificacionAlmacenQuery GetDynamicQuery() 
		{ 
			if (this.query == null)
			{
				this.query = new ErpClasificacionAlmacenQuery();
				InitQuery(this.query);
			}
			return this.query; 
		}
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpClasificacionAlmacenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClasificacionAlmacenQuery();
					InitQuery(this.query);
				}
		
				return this.query;
			}
		}
        
        /// <summary>
        /// The next use of Query or GetDynamicQuery builds a new query, so where clauses added to
        /// the old one are discarded.
        /// </summary>
        public void QueryReset()
		{
			this.query = null;
		}
        
        /// <summary>
        /// Replaces the cached query with the caller's one and wires it to this entity before
        /// running it.
        /// </summary>
        public bool Load(ErpClasificacionAlmacenQuery query)
        {
        	this.query = query;
        	InitQuery(query);
            return this.Query.Load();
        }
        
		#endregion
		private ErpClasificacionAlmacenQuery query;

	}
}
