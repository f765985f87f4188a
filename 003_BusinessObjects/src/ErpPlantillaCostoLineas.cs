/*
 * Represents one line of a cost template as an EntitySpaces entity that sits between its parent
 * template and its own detail rows. The detail rows are keyed by this line's PcostoDetId and
 * loaded lazily for post-save. The parent template is found through PcostoPcostoFk and registered
 * for pre-save. During a save, ApplyPreSaveKeys first takes the parent's PcostoId into the foreign
 * key. After this line is written, ApplyPostSaveKeys passes PcostoDetId down to newly added detail
 * rows.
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
	public class ErpPlantillaCostoLineas : esErpPlantillaCostoLineas
	{
        /// <summary>
        /// Tabla hija por pcosto_detalle_idlinea_fk
        /// </summary>
        private ErpPlantillaCostoDetalleCollection _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk;
        
        /// <summary>
        /// Detail rows whose PcostoDetalleIdlineaFk equals PcostoDetId. They are loaded once,
        /// cached, run on the same connection name, and registered for post-save under this key.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPlantillaCostoDetalleCollection ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk
        {
            get
            {
                if (_ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk == null)
                {
                    _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk = new ErpPlantillaCostoDetalleCollection();
                    _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk", _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk);
                    // Without a PcostoDetId the collection stays empty and unqueried, and no
                    // foreign-key value is registered for new rows.
                    if (this.PcostoDetId.HasValue)
                    {
                        _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk.Query.Where(_ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk.Query.PcostoDetalleIdlineaFk == this.PcostoDetId);
                        _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk.Query.Load();
                        // Auto-hookup Foreign Keys
                        _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk.fks.Add("pcosto_detalle_idlinea_fk", this.PcostoDetId);
                    }
                }

                return _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk;
            }
            set
            {
                // Non-null values throw. Null clears the cache and its post-save entry, so the
                // next read queries again.
                if (value != null) throw new Exception("'value' Must be null");
                
                if (_ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk != null)
                {
                    this.RemovePostSave("ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk");
                    _ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk = null;
                }
            } 
        }

	    
        /// <summary>
        /// Parent template, fetched by matching PcostoId to this line's PcostoPcostoFk.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPlantillaCosto UpToErpPlantillaCostoByPcostoPcostoFk
        {
            get
            {
                // A null foreign key yields null with no query. After the first load the cached
                // object is returned as is, even if no row matched.
                if (_UpToErpPlantillaCostoByPcostoPcostoFk == null
                            && PcostoPcostoFk != null)
                {
                    _UpToErpPlantillaCostoByPcostoPcostoFk = new ErpPlantillaCosto();
                    _UpToErpPlantillaCostoByPcostoPcostoFk.es.Connection.Name = this.es.Connection.Name;
                    // The pre-save registration lets ApplyPreSaveKeys read the parent's PcostoId
                    // before this line is written.
                    this.SetPreSave("UpToErpPlantillaCostoByPcostoPcostoFk", _UpToErpPlantillaCostoByPcostoPcostoFk);	            
                     _UpToErpPlantillaCostoByPcostoPcostoFk.Query.Where(_UpToErpPlantillaCostoByPcostoPcostoFk.Query.PcostoId == this.PcostoPcostoFk);
                   _UpToErpPlantillaCostoByPcostoPcostoFk.Query.Load();
                }
                
                return _UpToErpPlantillaCostoByPcostoPcostoFk;
            }
            
            set
            {
                // The previous parent is unregistered before the new one is stored, so only the
                // current parent feeds the save.
                this.RemovePreSave("UpToErpPlantillaCostoByPcostoPcostoFk");
                

                if (value == null)
                {
                	this.PcostoPcostoFk = null;
                	this._UpToErpPlantillaCostoByPcostoPcostoFk = null;
                }
                else
                {
                	// The id is copied immediately. A parent not yet saved may have a null id,
                	// which ApplyPreSaveKeys refreshes later.
                	this.PcostoPcostoFk = value.PcostoId;
                	this._UpToErpPlantillaCostoByPcostoPcostoFk = value;
					this.SetPreSave("UpToErpPlantillaCostoByPcostoPcostoFk", this._UpToErpPlantillaCostoByPcostoPcostoFk);
                }
                
            }
        }

		/// <summary>
		/// Exposes the detail collection as a property descriptor for hierarchical binding, with an
		/// empty detail entity as its template.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk", typeof(ErpPlantillaCostoDetalleCollection), new ErpPlantillaCostoDetalle()));
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted lines. Example: the line is attached to a new template that
			// saves as PcostoId 8, so this line's PcostoPcostoFk becomes 8.
			if(!this.es.IsDeleted && this._UpToErpPlantillaCostoByPcostoPcostoFk != null)
			{
				this.PcostoPcostoFk = this._UpToErpPlantillaCostoByPcostoPcostoFk.PcostoId;
			}
		}

		protected override void ApplyPostSaveKeys()
		{         
		    if(this._ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk != null)
			{
				foreach(ErpPlantillaCostoDetalle obj in this._ErpPlantillaCostoDetalleCollectionByPcostoDetalleIdlineaFk)
				{
					// Only added detail rows get the key. Example: the line saves as PcostoDetId
					// 31, and each new detail row gets PcostoDetalleIdlineaFk 31.
					if(obj.es.IsAdded)
					{
						obj.PcostoDetalleIdlineaFk = this.PcostoDetId;
					}
				}
			}
		}
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
	
		
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPlantillaCostoLineas()
		{
		}
	
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPlantillaCostoLineas(DataRow row) : base(row)
		{
		}
	
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get { return ErpPlantillaCostoLineasMetadata.Meta(); }
		}
		#endregion
		
		
		
		/// <summary>
		/// Query Factory for ErpPlantillaCostoLineas.
		/// </summary>
		private ErpPlantillaCostoLineasQuery query;
		/// <summary>
		/// Both this override and Query lazily create the same cached query and initialize it once.
		/// </summary>
		override protected esErpPlantillaCostoLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
            {
                this.query = new ErpPlantillaCostoLineasQuery();
				base.InitQuery(this.query);
            }
			return this.query;
		}
		
		
		[BrowsableAttribute( false )]
		public ErpPlantillaCostoLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillaCostoLineasQuery();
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
            // The next access to Query or GetDynamicQuery builds a new, empty query.
            this.query = null;
		}

		
		/// <summary>
		/// Loads the current object from the database using the query provided.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpPlantillaCostoLineasQuery query)
		{
			// The supplied query replaces the cached one and is bound by InitQuery. Query then
			// returns it for the Load call.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
