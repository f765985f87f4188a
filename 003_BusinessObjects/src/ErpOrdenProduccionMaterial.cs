/*
 * Represents one material line of a production order and resolves its three parents on demand: the
 * owning order, the phase and the process. Each parent is loaded by matching the stored
 * foreign-key column against the parent's key, cached, and registered to be saved before the
 * material. Assigning a parent also writes its key into the column. Just before saving,
 * ApplyPreSaveKeys copies all three parents' current keys into the columns, so a material can be
 * saved together with parents that were new when it was linked. The entity exposes no child
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenProduccionMaterial : esErpOrdenProduccionMaterial
	{
		/// <summary>
		/// Query object shared by GetDynamicQuery, Query, QueryReset and Load; built on first use.
		/// </summary>
		private ErpOrdenProduccionMaterialQuery query;

		#region UpToErpOrdenProduccionByOrdenmaterialOrdenid - Many To One
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccion UpToErpOrdenProduccionByOrdenmaterialOrdenid
		{
			get
			{
				// Loads the order only when nothing is cached and OrdenmaterialOrdenid is set; a
				// null key returns null, and a cached order is kept even if the key is changed
				// directly.
				if(this._UpToErpOrdenProduccionByOrdenmaterialOrdenid == null 
					&& OrdenmaterialOrdenid != null					)
				{
					this._UpToErpOrdenProduccionByOrdenmaterialOrdenid = new ErpOrdenProduccion();
					this._UpToErpOrdenProduccionByOrdenmaterialOrdenid.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenProduccionByOrdenmaterialOrdenid", this._UpToErpOrdenProduccionByOrdenmaterialOrdenid);
					this._UpToErpOrdenProduccionByOrdenmaterialOrdenid.Query.Where(this._UpToErpOrdenProduccionByOrdenmaterialOrdenid.Query.OrdenId == this.OrdenmaterialOrdenid);
					this._UpToErpOrdenProduccionByOrdenmaterialOrdenid.Query.Load();
				}

				return this._UpToErpOrdenProduccionByOrdenmaterialOrdenid;
			}
			
			// Setting null clears both the key column and the cache. Setting an order copies its
			// OrdenId and registers it as a pre-save dependency, after dropping any earlier
			// registration.
			set
			{
				this.RemovePreSave("UpToErpOrdenProduccionByOrdenmaterialOrdenid");
				

				if(value == null)
				{
					this.OrdenmaterialOrdenid = null;
					this._UpToErpOrdenProduccionByOrdenmaterialOrdenid = null;
				}
				else
				{
					this.OrdenmaterialOrdenid = value.OrdenId;
					this._UpToErpOrdenProduccionByOrdenmaterialOrdenid = value;
					this.SetPreSave("UpToErpOrdenProduccionByOrdenmaterialOrdenid", this._UpToErpOrdenProduccionByOrdenmaterialOrdenid);
				}
				
			}
		}
		#endregion
		
		#region UpToErpOrdenProduccionFaseByOrdenmaterialFaseid - Many To One
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionFase UpToErpOrdenProduccionFaseByOrdenmaterialFaseid
		{
			get
			{
				// Same on-demand load for the phase, matching OrdenmaterialFaseid against the
				// phase's OrdenfaseId.
				if(this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid == null 
					&& OrdenmaterialFaseid != null					)
				{
					this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid = new ErpOrdenProduccionFase();
					this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenProduccionFaseByOrdenmaterialFaseid", this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid);
					this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid.Query.Where(this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid.Query.OrdenfaseId == this.OrdenmaterialFaseid);
					this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid.Query.Load();
				}

				return this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid;
			}
			
			set
			{
				this.RemovePreSave("UpToErpOrdenProduccionFaseByOrdenmaterialFaseid");
				

				if(value == null)
				{
					this.OrdenmaterialFaseid = null;
					this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid = null;
				}
				else
				{
					// If the phase is unsaved, its OrdenfaseId may not be final yet;
					// ApplyPreSaveKeys copies it again just before this material is written.
					this.OrdenmaterialFaseid = value.OrdenfaseId;
					this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid = value;
					this.SetPreSave("UpToErpOrdenProduccionFaseByOrdenmaterialFaseid", this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid);
				}
				
			}
		}
		#endregion
		
		#region UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid - Many To One
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionProceso UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid
		{
			get
			{
				// Same on-demand load for the process, matching OrdenmaterialProcesoid against
				// OrdenprocesoId.
				if(this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid == null 
					&& OrdenmaterialProcesoid != null					)
				{
					this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid = new ErpOrdenProduccionProceso();
					this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid", this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid);
					this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid.Query.Where(this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid.Query.OrdenprocesoId == this.OrdenmaterialProcesoid);
					this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid.Query.Load();
				}

				return this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid;
			}
			
			set
			{
				this.RemovePreSave("UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid");
				

				if(value == null)
				{
					this.OrdenmaterialProcesoid = null;
					this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid = null;
				}
				else
				{
					this.OrdenmaterialProcesoid = value.OrdenprocesoId;
					this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid = value;
					this.SetPreSave("UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid", this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Empty because materials have no child collections to expose for hierarchical binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// Used internally by the framework. Do not call directly.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{			
			// Each parent that is cached is re-read, so keys assigned by the parents' own earlier
			// saves reach this row. Example: a new phase saved with id 42 sets OrdenmaterialFaseid
			// to 42 here. Deleted materials are left untouched.
			if(!this.es.IsDeleted && this._UpToErpOrdenProduccionByOrdenmaterialOrdenid != null)
			{
				this.OrdenmaterialOrdenid = this._UpToErpOrdenProduccionByOrdenmaterialOrdenid.OrdenId;
			}
			if(!this.es.IsDeleted && this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid != null)
			{
				this.OrdenmaterialFaseid = this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid.OrdenfaseId;
			}
			if(!this.es.IsDeleted && this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid != null)
			{
				this.OrdenmaterialProcesoid = this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid.OrdenprocesoId;
			}
		}
		
		/// <summary>
		/// Used internally by the framework. Do not call directly.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{

		}
		
		/// <summary>
		/// Used internally by the framework. Do not call directly.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors
		/// <summary>
		/// A blank material; the phase's hierarchical-property list also uses one as a row
		/// prototype.
		/// </summary>
		public ErpOrdenProduccionMaterial()
		{
		}
			 
		public ErpOrdenProduccionMaterial(DataRow row) : base(row) 
		{
		}
		#endregion
		
		#region Metadata
		protected override IMetadata Meta {
			get { return ErpOrdenProduccionMaterialMetadata.Meta(); }
		}
		#endregion

		#region Query Logic
		protected override esErpOrdenProduccionMaterialQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOrdenProduccionMaterialQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		#region Properties

		[System.ComponentModel.Browsable(false)]
		public ErpOrdenProduccionMaterialQuery Query {
			get	{
				if(this.query == null)
				{
					this.query = new ErpOrdenProduccionMaterialQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		#endregion

		public void QueryReset()	{
			this.query = null;
		}

		/// <summary>
		/// Stores and initializes the caller's query, then runs it through Query, which returns
		/// that same instance.
		/// </summary>
		public bool Load(ErpOrdenProduccionMaterialQuery query)	{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
	}
}
