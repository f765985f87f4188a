/*
 * Represents one line of a supplier order as an EntitySpaces entity and links it to its related
 * rows: two child collections keyed by this line's PPLineaId, and one parent order reached through
 * PPLineaPEDProveedorFk. Each related object is loaded lazily on first access, cached in a private
 * field and registered with the entity's pre-save or post-save list under a string key. Around a
 * save, ApplyPreSaveKeys copies the parent's id into the foreign key, and ApplyPostSaveKeys stamps
 * this line's id onto newly added child rows. Query, GetDynamicQuery and Load all share one cached
 * query field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpPedProvLineas : esErpPedProvLineas
	{
        /// <summary>
        /// Tabla hija para el albaran de proveedor
        /// </summary>
        private ErpAlbProvLineasCollection _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId;
        
        /// <summary>
        /// Tabla hija por ped_linea_prov_fk
        /// </summary>
        private ErpPiezasPedidoCollection _ErpPiezasPedidoCollectionByPedLineaProvFk;

        /// <summary>
        /// Lazily built child collection of delivery-note lines whose APLineaPedidoLineaId matches
        /// this line. It is cached, so later reads return the same instance without going back to
        /// the database; assign null to make the next read reload it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbProvLineasCollection ErpAlbProvLineasCollectionByAPLineaPedidoLineaId
        {
            get
            {
                if (_ErpAlbProvLineasCollectionByAPLineaPedidoLineaId == null)
                {
                    _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId = new ErpAlbProvLineasCollection();
                    // The child uses the same named connection as this line, so its load and save
                    // go to the same database.
                    _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId.es.Connection.Name = this.es.Connection.Name;
                    // Registering the collection under this key lets the save pass it to
                    // ApplyPostSaveKeys once this line has its id.
                    this.SetPostSave("ErpAlbProvLineasCollectionByAPLineaPedidoLineaId", _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId);
                    // A new line has no PPLineaId yet. In that case the collection is returned
                    // empty, no query is run, and no foreign-key value is registered.
                    if (this.PPLineaId.HasValue)
                    {
                        _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId.Query.Where(_ErpAlbProvLineasCollectionByAPLineaPedidoLineaId.Query.APLineaPedidoLineaId == this.PPLineaId);
                        _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId.Query.Load();
                        // Auto-hookup Foreign Keys
                        _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId.fks.Add("APLinea_PedidoLinea_id", this.PPLineaId);
                    }
                }

                return _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId;
            }
            set
            {
                // Only null is accepted. Any other value throws, so a different collection cannot
                // be attached here.
                if (value != null) throw new Exception("'value' Must be null");
                
                // Clearing both the cache and the post-save registration means the next read
                // builds and loads a fresh collection.
                if (_ErpAlbProvLineasCollectionByAPLineaPedidoLineaId != null)
                {
                    this.RemovePostSave("ErpAlbProvLineasCollectionByAPLineaPedidoLineaId");
                    _ErpAlbProvLineasCollectionByAPLineaPedidoLineaId = null;
                }
            } 
        }

    	/// <summary>
    	/// Works the same way as the delivery-note collection above: a lazy, cached load of piece
    	/// rows whose PedLineaProvFk equals PPLineaId, registered for post-save.
    	/// </summary>
    	[System.Xml.Serialization.XmlIgnore]
        public ErpPiezasPedidoCollection ErpPiezasPedidoCollectionByPedLineaProvFk
        {
            get
            {
                if (_ErpPiezasPedidoCollectionByPedLineaProvFk == null)
                {
                    _ErpPiezasPedidoCollectionByPedLineaProvFk = new ErpPiezasPedidoCollection();
                    _ErpPiezasPedidoCollectionByPedLineaProvFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpPiezasPedidoCollectionByPedLineaProvFk", _ErpPiezasPedidoCollectionByPedLineaProvFk);
                    if (this.PPLineaId.HasValue)
                    {
                        _ErpPiezasPedidoCollectionByPedLineaProvFk.Query.Where(_ErpPiezasPedidoCollectionByPedLineaProvFk.Query.PedLineaProvFk == this.PPLineaId);
                        _ErpPiezasPedidoCollectionByPedLineaProvFk.Query.Load();
                        // Auto-hookup Foreign Keys
                        _ErpPiezasPedidoCollectionByPedLineaProvFk.fks.Add("ped_linea_prov_fk", this.PPLineaId);
                    }
                }

                return _ErpPiezasPedidoCollectionByPedLineaProvFk;
            }
            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                
                if (_ErpPiezasPedidoCollectionByPedLineaProvFk != null)
                {
                    this.RemovePostSave("ErpPiezasPedidoCollectionByPedLineaProvFk");
                    _ErpPiezasPedidoCollectionByPedLineaProvFk = null;
                }
            } 
        }

	    
        /// <summary>
        /// Parent supplier order, looked up by PPLineaPEDProveedorFk.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPedidoProveedor UpToErpPedidoProveedorByPPLineaPEDProveedorFk
        {
            get
            {
                // If the foreign key is null, the getter returns null and runs no query. Once
                // loaded, the object stays cached, even when Load finds no matching row.
                if (_UpToErpPedidoProveedorByPPLineaPEDProveedorFk == null
                            && PPLineaPEDProveedorFk != null)
                {
                    _UpToErpPedidoProveedorByPPLineaPEDProveedorFk = new ErpPedidoProveedor();
                    _UpToErpPedidoProveedorByPPLineaPEDProveedorFk.es.Connection.Name = this.es.Connection.Name;
                    // Registering the parent as pre-save lets ApplyPreSaveKeys read its id before
                    // this line is written.
                    this.SetPreSave("UpToErpPedidoProveedorByPPLineaPEDProveedorFk", _UpToErpPedidoProveedorByPPLineaPEDProveedorFk);	            
                     _UpToErpPedidoProveedorByPPLineaPEDProveedorFk.Query.Where(_UpToErpPedidoProveedorByPPLineaPEDProveedorFk.Query.PedProveedorId == this.PPLineaPEDProveedorFk);
                   _UpToErpPedidoProveedorByPPLineaPEDProveedorFk.Query.Load();
                }
                
                return _UpToErpPedidoProveedorByPPLineaPEDProveedorFk;
            }
            
            set
            {
                // The old registration is dropped first, so a replaced parent is no longer tied to
                // this line's save.
                this.RemovePreSave("UpToErpPedidoProveedorByPPLineaPEDProveedorFk");
                

                if (value == null)
                {
                	this.PPLineaPEDProveedorFk = null;
                	this._UpToErpPedidoProveedorByPPLineaPEDProveedorFk = null;
                }
                else
                {
                	// The foreign key is copied right away. If the new order has no id yet,
                	// ApplyPreSaveKeys copies it again at save time.
                	this.PPLineaPEDProveedorFk = value.PedProveedorId;
                	this._UpToErpPedidoProveedorByPPLineaPEDProveedorFk = value;
					this.SetPreSave("UpToErpPedidoProveedorByPPLineaPEDProveedorFk", this._UpToErpPedidoProveedorByPPLineaPEDProveedorFk);
                }
                
            }
        }

		/// <summary>
		/// Lists the two child collections as property descriptors for hierarchical binding. Each
		/// descriptor gets an empty entity of the child type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAlbProvLineasCollectionByAPLineaPedidoLineaId", typeof(ErpAlbProvLineasCollection), new ErpAlbProvLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpPiezasPedidoCollectionByPedLineaProvFk", typeof(ErpPiezasPedidoCollection), new ErpPiezasPedido()));
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
			// Deleted lines are skipped. Example: a line is attached to a new order, the order is
			// saved first and receives PedProveedorId 57, and the FK on this line then becomes 57.
			if(!this.es.IsDeleted && this._UpToErpPedidoProveedorByPPLineaPEDProveedorFk != null)
			{
				this.PPLineaPEDProveedorFk = this._UpToErpPedidoProveedorByPPLineaPEDProveedorFk.PedProveedorId;
			}
		}

		/// <summary>
		/// Runs after this line has a PPLineaId and pushes that id onto the children.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{         
		    if(this._ErpAlbProvLineasCollectionByAPLineaPedidoLineaId != null)
			{
				foreach(ErpAlbProvLineas obj in this._ErpAlbProvLineasCollectionByAPLineaPedidoLineaId)
				{
					// Only added rows get the key; rows that already exist keep theirs. Example:
					// the line saves as id 120, and its two new delivery-note lines get
					// APLineaPedidoLineaId 120.
					if(obj.es.IsAdded)
					{
						obj.APLineaPedidoLineaId = this.PPLineaId;
					}
				}
			}
		    if(this._ErpPiezasPedidoCollectionByPedLineaProvFk != null)
			{
				foreach(ErpPiezasPedido obj in this._ErpPiezasPedidoCollectionByPedLineaProvFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PedLineaProvFk = this.PPLineaId;
					}
				}
			}
		}
		/// <summary>
		/// Empty because this entity has no one-to-one related rows to key.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
	
		
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPedProvLineas()
		{
		}
	
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPedProvLineas(DataRow row) : base(row)
		{
		}
	
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get { return ErpPedProvLineasMetadata.Meta(); }
		}
		#endregion
		
		
		
		/// <summary>
		/// Query Factory for ErpPedProvLineas.
		/// </summary>
		private ErpPedProvLineasQuery query;
		/// <summary>
		/// Shares the query field with Query. Whichever runs first creates it and calls InitQuery,
		/// and both then return that same instance.
		/// </summary>
		override protected esErpPedProvLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
            {
                this.query = new ErpPedProvLineasQuery();
				base.InitQuery(this.query);
            }
			return this.query;
		}
		
		
		[BrowsableAttribute( false )]
		public ErpPedProvLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedProvLineasQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

        /// <summary>
        /// Resets the Query Factory so next time then new query is accessed a new Query will be created.  
        /// This is used if you want to use multiple different Queries on an entity.
        /// <seealso cref="Query"/>
        /// </summary>
		public void QueryReset()
		{
            // Any conditions built on the old query are discarded with it.
            this.query = null;
		}

		
		/// <summary>
		/// Loads the current object from the database using the query provided.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpPedProvLineasQuery query)
		{
			// The caller's query replaces the cached one and is bound to this entity by InitQuery.
			this.query = query;
			base.InitQuery(this.query);
			// Query returns the query just assigned, because the field is no longer null.
			return this.Query.Load();
		}
	}
}
