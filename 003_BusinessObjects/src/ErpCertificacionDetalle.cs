/*
 * Defines the persisted entity for one row of the ERP_CERTIFICACION_DETALLE table and links it to
 * its parent line record through CertDetalleLineaFk. The parent is loaded lazily on first read, on
 * the same connection name as this entity. It is registered for pre-save, so ApplyPreSaveKeys can
 * copy the parent's CertLineaId back into the foreign key before this row is written. Queries are
 * built lazily through Query or GetDynamicQuery and share one cached instance. QueryReset drops
 * that instance, and Load replaces it with a caller-supplied query.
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
    public class ErpCertificacionDetalle : esErpCertificacionDetalle
	{
        /// <summary>
        /// One query object is cached per entity and shared by Query, GetDynamicQuery and Load, so
        /// filters added through one are seen by the others until QueryReset clears it.
        /// </summary>
        private ErpCertificacionDetalleQuery query;

        [System.Xml.Serialization.XmlIgnore]
        public ErpCertificacionLineas UpToErpCertificacionLineasByCertDetalleLineaFk
        {
            get
            {
                // The parent is loaded only once and only when a foreign key is set; with a null
                // key the getter returns null without touching the database.
                if ((_UpToErpCertificacionLineasByCertDetalleLineaFk == null && CertDetalleLineaFk != null))
                {
                    _UpToErpCertificacionLineasByCertDetalleLineaFk = new ErpCertificacionLineas();
                    // Copying the connection name makes the parent load from the same database as
                    // this detail row.
                    _UpToErpCertificacionLineasByCertDetalleLineaFk.es.Connection.Name = this.es.Connection.Name;
                    
                    // The parent is registered before it is loaded, so ApplyPreSaveKeys will pick
                    // up its key even if it is changed and saved later.
                    this.SetPreSave("UpToErpCertificacionLineasByCertDetalleLineaFk", _UpToErpCertificacionLineasByCertDetalleLineaFk);
                    // Matches the parent by its CertLineaId, so a CertDetalleLineaFk of 5 loads
                    // the line whose CertLineaId is 5.
                    _UpToErpCertificacionLineasByCertDetalleLineaFk.Query.Where(_UpToErpCertificacionLineasByCertDetalleLineaFk.Query.CertLineaId == this.CertDetalleLineaFk);
                    _UpToErpCertificacionLineasByCertDetalleLineaFk.Query.Load();
                }

                return _UpToErpCertificacionLineasByCertDetalleLineaFk;
            }
            
            set
            {
                // The old parent is unregistered first, so a replaced parent can no longer
                // overwrite the foreign key at save time.
                this.RemovePreSave("UpToErpCertificacionLineasByCertDetalleLineaFk");
				

                // Assigning null clears both the key and the cached parent, so the next read
                // returns null instead of reloading.
                if(value == null)
                {
                    this.CertDetalleLineaFk = null;
                    this._UpToErpCertificacionLineasByCertDetalleLineaFk = null;
                }
                else
                {
                    this.CertDetalleLineaFk = value.CertLineaId;
                    this._UpToErpCertificacionLineasByCertDetalleLineaFk = value;
                    this.SetPreSave("UpToErpCertificacionLineasByCertDetalleLineaFk", _UpToErpCertificacionLineasByCertDetalleLineaFk);
                }
                
            }
        }
		
       
        
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
						
			return props;
		}
		
		/// <summary>
		/// Skipped for deleted rows; otherwise it re-reads CertLineaId from the cached parent, so a
		/// key assigned to the parent after assignment still reaches this row.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && _UpToErpCertificacionLineasByCertDetalleLineaFk != null)
			{
				this.CertDetalleLineaFk = _UpToErpCertificacionLineasByCertDetalleLineaFk.CertLineaId;
			}
		}	
	
		override protected void ApplyPostSaveKeys()
		{
		}
	
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpCertificacionDetalle()
		{
		}
		
		public ErpCertificacionDetalle(DataRow row) : base(row)
		{
		}
		
		#region Static Quick Access Methods
        protected override IMetadata Meta
        {
            get
            {
                return ErpCertificacionDetalleMetadata.Meta();
            }
        }
		#endregion
		

		protected override esErpCertificacionDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCertificacionDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		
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
		/// After a reset, the next use of Query or GetDynamicQuery builds a fresh query with no
		/// earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads a ErpCertificacionDetalleQuery into this esErpCertificacionDetalle.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpCertificacionDetalleQuery query)
		{
			// The passed query replaces the cached one and is bound to this entity before loading,
			// so its results fill this object.
			this.query = query;			
			this.InitQuery(this.query);			
            return Query.Load();
		}
        
		
	}
}
