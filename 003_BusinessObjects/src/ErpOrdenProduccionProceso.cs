/*
 * Maps one row of erp_orden_produccion_proceso and links it upward, to an order and a fase, and
 * downward, to its material and picado rows. Parents load lazily and are registered as pre-save
 * objects. Child collections load lazily by OrdenprocesoId and are registered as post-save
 * objects. ApplyPreSaveKeys copies the parent ids into this row's foreign key columns,
 * ApplyPostSaveKeys stamps this row's OrdenprocesoId onto newly added children, and
 * GetHierarchicalProperties names both child collections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_orden_produccion_proceso' table
	/// </summary>
	[Serializable]
	public class ErpOrdenProduccionProceso : esErpOrdenProduccionProceso
	{
		#region Private Instance fields

		/// <summary>
		/// Cached child collections. Each stays null until first read and is set back to null by
		/// its setter, which also drops the post-save registration.
		/// </summary>
		private ErpOrdenProduccionMaterialCollection _ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid;
		private ErpOrdenProduccionPicadoCollection _ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso;

		#endregion

        private ErpOrdenProduccionProcesoQuery query;


		#region Collection Properties

		/// <summary>
		/// 1-To-Many Association (0-n)
		/// </summary>
		[XmlIgnore]
		public ErpOrdenProduccionMaterialCollection ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid
		{
			get
			{
				// Built once. A proceso with no OrdenprocesoId gets an empty collection with no
				// query run and no fks entry, so children added to it get their key only through
				// ApplyPostSaveKeys.
				if(this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid == null)
				{
					this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid = new ErpOrdenProduccionMaterialCollection();
                    this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid.es.Connection.Name = this.es.Connection.Name;
					// Registered under its property name before any load, so the registration
					// exists even when the id is missing and nothing is loaded.
					this.SetPostSave("ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid", _ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid);
				    if (this.OrdenprocesoId.HasValue)
					{
						// With OrdenprocesoId 42, this loads every material row whose
						// OrdenmaterialProcesoid is 42.
						this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid.Query.Where(this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid.Query.OrdenmaterialProcesoid == this.OrdenprocesoId);
						this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid.Query.Load();

						// Auto-hookup Many-To-One's
						this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid.fks.Add("ordenmaterial_procesoid", this.OrdenprocesoId);
					}
				}

				return this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid;
			}
			
			set
			{
                // Only null is accepted, and any other value throws. Null discards the cached
                // collection and its post-save registration, so the next get builds and queries a
                // new one.
                if (value != null)
                    throw new Exception("'value' Must be null");

                if (this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid != null) 
				{
					this.RemovePostSave("ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid");
					this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid = null;
					
				} 
			} 			
		}

		/// <summary>
		/// 1-To-Many Association (0-n)
		/// </summary>
		[XmlIgnore]
		public ErpOrdenProduccionPicadoCollection ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso
		{
			get
			{
				// Same lazy build as the material collection, keyed on the picado rows' proceso
				// column.
				if(this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso == null)
				{
					this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso = new ErpOrdenProduccionPicadoCollection();
                    this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso", _ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso);
				    if (this.OrdenprocesoId.HasValue)
					{
						// Selects picado rows whose OrdenpicadoProceso equals this id, the same
						// column the picado entity's proceso parent property reads.
						this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso.Query.Where(this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso.Query.OrdenpicadoProceso == this.OrdenprocesoId);
						this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso.Query.Load();

						// Auto-hookup Many-To-One's
						this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso.fks.Add("ordenpicado_proceso", this.OrdenprocesoId);
					}
				}

				return this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso;
			}
			
			set
			{
                // As with materials, only null is accepted, and it forces a reload on the next
                // get.
                if (value != null)
                    throw new Exception("'value' Must be null");

                if (this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso != null) 
				{
					this.RemovePostSave("ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso");
					this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso = null;
					
				} 
			} 			
		}
		#endregion

		#region Parent Associations

		/// <summary>
		/// Many-To-One relationship
		/// </summary>
		[XmlIgnore]
		public ErpOrdenProduccion UpToErpOrdenProduccionByOrdenprocesoOrdenid
		{
			get
			{
				// Loads the order only when nothing is cached and OrdenprocesoOrdenid is set. If
				// no row matches, an empty ErpOrdenProduccion is still cached and returned.
				if(this._UpToErpOrdenProduccionByOrdenprocesoOrdenid == null
					&& OrdenprocesoOrdenid != null					)
				{
					this._UpToErpOrdenProduccionByOrdenprocesoOrdenid = new ErpOrdenProduccion();
                    this._UpToErpOrdenProduccionByOrdenprocesoOrdenid.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenProduccionByOrdenprocesoOrdenid", this._UpToErpOrdenProduccionByOrdenprocesoOrdenid);
					this._UpToErpOrdenProduccionByOrdenprocesoOrdenid.Query.Where(this._UpToErpOrdenProduccionByOrdenprocesoOrdenid.Query.OrdenId == this.OrdenprocesoOrdenid);
					this._UpToErpOrdenProduccionByOrdenprocesoOrdenid.Query.Load();
				}

				return this._UpToErpOrdenProduccionByOrdenprocesoOrdenid;
			}

			set
			{
				// Drops any earlier parent registration before the key and the cache are
				// rewritten.
				this.RemovePreSave("UpToErpOrdenProduccionByOrdenprocesoOrdenid");
				

				if(value == null)
				{
					this.OrdenprocesoOrdenid = null;
					this._UpToErpOrdenProduccionByOrdenprocesoOrdenid = null;
				}
				else
				{
					// The order's current OrdenId is copied now, and ApplyPreSaveKeys copies it
					// again from the cached order.
					this.OrdenprocesoOrdenid = value.OrdenId;
					this._UpToErpOrdenProduccionByOrdenprocesoOrdenid = value;
					this.SetPreSave("UpToErpOrdenProduccionByOrdenprocesoOrdenid", this._UpToErpOrdenProduccionByOrdenprocesoOrdenid);
				}
				
			}
		}

		/// <summary>
		/// Many-To-One relationship
		/// </summary>
		[XmlIgnore]
		public ErpOrdenProduccionFase UpToErpOrdenProduccionFaseByOrdenprocesoFaseid
		{
			get
			{
				// Same lazy rule for the fase: OrdenprocesoFaseid is matched against OrdenfaseId.
				if(this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid == null
					&& OrdenprocesoFaseid != null					)
				{
					this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid = new ErpOrdenProduccionFase();
                    this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenProduccionFaseByOrdenprocesoFaseid", this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid);
					this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid.Query.Where(this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid.Query.OrdenfaseId == this.OrdenprocesoFaseid);
					this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid.Query.Load();
				}

				return this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid;
			}

			set
			{
				this.RemovePreSave("UpToErpOrdenProduccionFaseByOrdenprocesoFaseid");
				

				// Null clears both the key column and the cache, so the next get returns null.
				if(value == null)
				{
					this.OrdenprocesoFaseid = null;
					this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid = null;
				}
				else
				{
					this.OrdenprocesoFaseid = value.OrdenfaseId;
					this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid = value;
					this.SetPreSave("UpToErpOrdenProduccionFaseByOrdenprocesoFaseid", this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid);
				}
				
			}
		}
		#endregion
		

		/// <summary>
		/// Returns one descriptor per child collection property, each with a blank prototype entity
		/// of the child type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid", typeof(ErpOrdenProduccionMaterialCollection), new ErpOrdenProduccionMaterial()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso", typeof(ErpOrdenProduccionPicadoCollection), new ErpOrdenProduccionPicado()));
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows. Otherwise each cached parent's id overwrites its foreign
			// key column, and parents never read or set leave their columns unchanged.
			if(!this.es.IsDeleted && this._UpToErpOrdenProduccionByOrdenprocesoOrdenid != null)
			{
				this.OrdenprocesoOrdenid = this._UpToErpOrdenProduccionByOrdenprocesoOrdenid.OrdenId;
			}
			if(!this.es.IsDeleted && this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid != null)
			{
				this.OrdenprocesoFaseid = this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid.OrdenfaseId;
			}
		}
		

		protected override void ApplyPostSaveKeys()
		{
			// Walks only collections that were read, and sets the key only on rows in the added
			// state, so existing children keep theirs. Example: with OrdenprocesoId 42, each added
			// material child and each added picado child gets 42 in its foreign key column.
			if(this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid != null)
			{
				foreach(ErpOrdenProduccionMaterial obj in this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialProcesoid)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenmaterialProcesoid = this.OrdenprocesoId;
					}
				}
			}
			if(this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso != null)
			{
				foreach(ErpOrdenProduccionPicado obj in this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoProceso)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenpicadoProceso = this.OrdenprocesoId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		

		#region Properties	
		
		#endregion
	
		#region Constructors

		public ErpOrdenProduccionProceso()
		{

		}
	
		public ErpOrdenProduccionProceso(DataRow row) : base(row)
		{

		}
		#endregion
		
	    #region IMetadata Members

		protected override IMetadata Meta
        { 
            get { return ErpOrdenProduccionProcesoMetadata.Meta(); }
        }  

		#endregion

		#region Query Logic
      
        /// <summary>
        /// Returns the one cached query that Query and Load also use.
        /// </summary>
        protected override esErpOrdenProduccionProcesoQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpOrdenProduccionProcesoQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
	
		[System.ComponentModel.Browsable(false)]
		public ErpOrdenProduccionProcesoQuery Query
		{
			get
			{
				if(this.query == null)
                {
                    this.query = new ErpOrdenProduccionProcesoQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
			
		/// <summary>
		/// The next Query or GetDynamicQuery access builds a new query with no criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpOrdenProduccionProcesoQuery query)
		{
            // The passed query replaces the cached one and is initialised before Load, and Load's
            // result is returned.
            this.query = query;
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}

		#endregion
		
		#region esDynamicProperty Members

		#endregion
	}
}
