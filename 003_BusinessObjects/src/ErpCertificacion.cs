using System;
using System.Collections.Generic;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;



namespace BusinessObjects
{
	/// <summary>
	/// Certification header; its lines are saved after it and receive its generated CertId.
	/// </summary>
	[Serializable]
	public class ErpCertificacion : esErpCertificacion
	{
 		private ErpCertificacionLineasCollection _ErpCertificacionLineasCollectionByCertLineaCertFk; 
		private ErpCertificacionQuery query;

		[System.Xml.Serialization.XmlIgnore]
		public ErpCertificacionLineasCollection ErpCertificacionLineasCollectionByCertLineaCertFk
		{
			get
			{
				// Lazily built on first access; with no CertId yet (unsaved header) it stays empty
				// and unloaded, but new lines added are still linked at save.
				if(this._ErpCertificacionLineasCollectionByCertLineaCertFk == null)
				{
					this._ErpCertificacionLineasCollectionByCertLineaCertFk = new ErpCertificacionLineasCollection();
					// Shares the header's connection so child loads and saves go to the same
					// database.
					this._ErpCertificacionLineasCollectionByCertLineaCertFk.es.Connection.Name = this.es.Connection.Name;
					// Registered to save after this entity so the header's key exists when lines
					// are written.
					this.SetPostSave("ErpCertificacionLineasCollectionByCertLineaCertFk", this._ErpCertificacionLineasCollectionByCertLineaCertFk);

					if(this.CertId.HasValue)
					{
						this._ErpCertificacionLineasCollectionByCertLineaCertFk.Query.Where(this._ErpCertificacionLineasCollectionByCertLineaCertFk.Query.CertLineaCertFk == this.CertId);
						this._ErpCertificacionLineasCollectionByCertLineaCertFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpCertificacionLineasCollectionByCertLineaCertFk.fks.Add("certLinea_cert_fk", this.CertId);
					}
				}

				return this._ErpCertificacionLineasCollectionByCertLineaCertFk;
			}
			
			set 
			{
				// Only null is accepted; assigning null drops the cached lines and their post-save
				// registration, so the next get reloads from the database.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpCertificacionLineasCollectionByCertLineaCertFk != null) 
				{ 
					this.RemovePostSave("ErpCertificacionLineasCollectionByCertLineaCertFk"); 
					this._ErpCertificacionLineasCollectionByCertLineaCertFk = null;
				} 
			} 			
		}
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			// Exposes the lines as the only child relation for hierarchical binding.
			props.Add(new esPropertyDescriptor(this, "ErpCertificacionLineasCollectionByCertLineaCertFk", typeof(ErpCertificacionLineasCollection), new ErpCertificacionLineas()));
	
			return props;
		}
		

		protected override void ApplyPreSaveKeys()
		{
		}
	
		/// <summary>
		/// Runs after the header is saved: only newly added lines get the header's id; existing
		/// lines keep their foreign key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpCertificacionLineasCollectionByCertLineaCertFk != null)
			{
				foreach(ErpCertificacionLineas obj in this._ErpCertificacionLineasCollectionByCertLineaCertFk)
				{
					if(obj.es.IsAdded)
					{
						obj.CertLineaCertFk = this.CertId;
					}
				}
			}
		}
	

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpCertificacion()
		{
 		
		}
	
		public ErpCertificacion(System.Data.DataRow row) : base(row)
		{

 		}        

		/// <summary>
		/// Gets the associated ErpCertificacionMetadata.Meta() instance
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpCertificacionMetadata.Meta();
			}
		}
		
		// This must be here, it is used to initialize each instance's IDynamicQuery
		protected override esErpCertificacionQuery GetDynamicQuery()
		{
			// Created once and reused, so conditions accumulate until QueryReset.
			if(this.query == null)
			{
				this.query = new ErpCertificacionQuery();
				this.InitQuery(this.query);
			}
			return this.query; 
		}
 					 	
  		#region Dynamic Query Properties

		[System.ComponentModel.Browsable(false)]
		public ErpCertificacionQuery Query
		{
			get
			{
 				return this.GetDynamicQuery() as ErpCertificacionQuery;
			}
		}
		/// <summary>
		/// Use after myCollection.Load(esQuery) to create a new query. On the
		/// next load, the collection will be filled from the new query specification.
		/// Can only be used if the collection was filled using .Query.
		/// </summary>
		public void QueryReset()
		{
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
		/// ErpCertificacionQuery query = new ErpCertificacionQuery();
		/// ErpCertificacionCollection collection = new ErpCertificacionCollection();
		/// query.Where(query.CertId == 1);
		/// collection.Load(query);
		/// </example>
		public bool Load(ErpCertificacionQuery query)
		{	
			// Replaces the stored query, so later Query access returns this one.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
 
		#endregion
	}
}
