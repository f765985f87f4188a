/*
 * Entity for one certificacion line that links its parent ErpCertificacion (through
 * CertLineaCertFk) and its child ErpCertificacionDetalle rows (through CertLineaId). Both links
 * load lazily on first access and are registered with the save pipeline. The parent is registered
 * as pre-save, so ApplyPreSaveKeys can copy its CertId into this line. The children are registered
 * as post-save, so ApplyPostSaveKeys stamps this line's new id onto added detail rows. Query,
 * GetDynamicQuery and Load share one cached query object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;



namespace BusinessObjects
{
	[Serializable]
	public class ErpCertificacionLineas : esErpCertificacionLineas
	{
 		/// <summary>
 		/// Cached child collection, null until the property is first read; assigning null clears it
 		/// and removes its save registration.
 		/// </summary>
 		private ErpCertificacionDetalleCollection _ErpCertificacionDetalleCollectionByCertDetalleLineaFk; 
		/// <summary>
		/// Cached query shared by Query, GetDynamicQuery and Load; null means the next access
		/// builds a fresh one.
		/// </summary>
		private ErpCertificacionLineasQuery query;

		[System.Xml.Serialization.XmlIgnore]
		public ErpCertificacionDetalleCollection ErpCertificacionDetalleCollectionByCertDetalleLineaFk
		{
			get
			{
				// The collection is built only once, so later reads return the same instance even
				// if CertLineaId changes afterwards.
				if(this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk == null)
				{
					this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk = new ErpCertificacionDetalleCollection();
					// The child uses the same connection name so it loads and saves against the
					// same database as this line.
					this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as post-save so the collection is saved together with this line,
					// after ApplyPostSaveKeys has filled in the foreign key.
					this.SetPostSave("ErpCertificacionDetalleCollectionByCertDetalleLineaFk", this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk);

					// For an unsaved line with no id, no query runs and the collection starts
					// empty; rows added to it get the key at save time.
					if(this.CertLineaId.HasValue)
					{
						this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk.Query.Where(this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk.Query.CertDetalleLineaFk == this.CertLineaId);
						this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk.fks.Add("cert_detalle_linea_fk", this.CertLineaId);
					}
				}

				return this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk;
			}
			
			set 
			{
				// Only null is accepted, as a way to discard the cached collection; any other
				// value throws.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk != null) 
				{ 
					// Unregister first so a discarded collection is not saved along with this
					// line.
					this.RemovePostSave("ErpCertificacionDetalleCollectionByCertDetalleLineaFk"); 
					this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk = null;
				} 
			} 			
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpCertificacion UpToErpCertificacionByCertLineaCertFk
		{
			get
			{
				// With CertLineaCertFk null the getter returns null without querying; otherwise
				// the parent is loaded once and cached.
				if(this._UpToErpCertificacionByCertLineaCertFk == null
					&& CertLineaCertFk != null					)
				{
					this._UpToErpCertificacionByCertLineaCertFk = new ErpCertificacion();
					this._UpToErpCertificacionByCertLineaCertFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as pre-save so the parent is saved before this line and its
					// CertId is ready for ApplyPreSaveKeys.
					this.SetPreSave("UpToErpCertificacionByCertLineaCertFk", this._UpToErpCertificacionByCertLineaCertFk);
					this._UpToErpCertificacionByCertLineaCertFk.Query.Where(this._UpToErpCertificacionByCertLineaCertFk.Query.CertId == this.CertLineaCertFk);
					this._UpToErpCertificacionByCertLineaCertFk.Query.Load();
				}

				return this._UpToErpCertificacionByCertLineaCertFk;
			}
			
			set
			{
				// Drop any earlier parent's registration so only the newly assigned parent is
				// saved with this line.
				this.RemovePreSave("UpToErpCertificacionByCertLineaCertFk");
				

				if(value == null)
				{
					this.CertLineaCertFk = null;
					this._UpToErpCertificacionByCertLineaCertFk = null;
				}
				else
				{
					// The id is copied now but may still be null for an unsaved parent;
					// ApplyPreSaveKeys copies it again at save time.
					this.CertLineaCertFk = value.CertId;
					this._UpToErpCertificacionByCertLineaCertFk = value;
					this.SetPreSave("UpToErpCertificacionByCertLineaCertFk", this._UpToErpCertificacionByCertLineaCertFk);
				}
				
			}
		}
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			// Only the detail collection is listed as a child property; the parent reference is
			// not included.
			props.Add(new esPropertyDescriptor(this, "ErpCertificacionDetalleCollectionByCertDetalleLineaFk", typeof(ErpCertificacionDetalleCollection), new ErpCertificacionDetalle()));
	
			return props;
		}
		

		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted lines. Example: a new parent assigned with CertId null gets
			// CertId 42 on insert, and this copies 42 into CertLineaCertFk.
			if(!this.es.IsDeleted && this._UpToErpCertificacionByCertLineaCertFk != null)
			{
				this.CertLineaCertFk = this._UpToErpCertificacionByCertLineaCertFk.CertId;
			}
		}
	
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk != null)
			{
				foreach(ErpCertificacionDetalle obj in this._ErpCertificacionDetalleCollectionByCertDetalleLineaFk)
				{
					// Only added rows receive the key, so existing detail rows keep their stored
					// value; if this line is saved with CertLineaId 7, each new detail gets 7.
					if(obj.es.IsAdded)
					{
						obj.CertDetalleLineaFk = this.CertLineaId;
					}
				}
			}
		}
	

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpCertificacionLineas()
		{
 		
		}
	
		public ErpCertificacionLineas(System.Data.DataRow row) : base(row)
		{

 		}        

		/// <summary>
		/// Gets the associated ErpCertificacionLineasMetadata.Meta() instance
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpCertificacionLineasMetadata.Meta();
			}
		}
		
		// This must be here, it is used to initialize each instance's IDynamicQuery
		protected override esErpCertificacionLineasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpCertificacionLineasQuery();
				this.InitQuery(this.query);
			}
			return this.query; 
		}
 					 	
  		#region Dynamic Query Properties

		[System.ComponentModel.Browsable(false)]
		public ErpCertificacionLineasQuery Query
		{
			get
			{
 				// Goes through GetDynamicQuery so this property and the framework share the same
 				// query instance.
 				return this.GetDynamicQuery() as ErpCertificacionLineasQuery;
			}
		}
		/// <summary>
		/// Use after myCollection.Load(esQuery) to create a new query. On the
		/// next load, the collection will be filled from the new query specification.
		/// Can only be used if the collection was filled using .Query.
		/// </summary>
		public void QueryReset()
		{
			// The next Query access builds a new query without the earlier conditions.
			this.query = null;
		}

		#endregion

		#region Dynamic Query Methods

		/// <summary>
		/// Load entity by query
		/// </summary>
		/// <param name="query">query</param>
		/// <returns>Load success</returns>
		/// <example>
		/// ErpCertificacionLineasQuery query = new ErpCertificacionLineasQuery();
		/// ErpCertificacionLineasCollection collection = new ErpCertificacionLineasCollection();
		/// query.Where(query.CertLineaId == 1);
		/// collection.Load(query);
		/// </example>
		public bool Load(ErpCertificacionLineasQuery query)
		{	
			// The caller's query replaces the cached one, and InitQuery prepares it for this
			// entity before Load runs it.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
 
		#endregion
	}
}
