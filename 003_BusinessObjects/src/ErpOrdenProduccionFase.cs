/*
 * Represents one production-order phase and links it to its related rows in both directions. Three
 * child collections (materials, picking entries and processes) are each loaded on first access,
 * filtered by this phase's OrdenfaseId, and registered to be saved after the phase. Two parents (a
 * phase template found by code and the owning order) are loaded on demand and registered to be
 * saved before it. Just before saving, ApplyPreSaveKeys copies the owning order's key into this
 * phase. After saving, ApplyPostSaveKeys pushes this phase's id into newly added children.
 * Together these let a new order, phase and children be saved as one graph.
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
	public class ErpOrdenProduccionFase : esErpOrdenProduccionFase
	{
		/// <summary>
		/// Query object shared by GetDynamicQuery, Query, QueryReset and Load; created lazily.
		/// </summary>
		private ErpOrdenProduccionFaseQuery query;

		#region ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid - Zero To Many
		
		/// <summary>
		/// Cache for the material child collection; null means it has not been built yet or was
		/// cleared through the setter.
		/// </summary>
		private ErpOrdenProduccionMaterialCollection _ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionMaterialCollection ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid
		{
			// The collection inherits this phase's connection name so it reads from the same
			// database, and is registered as a post-save dependent before any loading happens.
			get
			{
				if(this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid == null)
				{
					this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid = new ErpOrdenProduccionMaterialCollection();
					this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid", this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid);
				
					// A phase without an id, such as one not yet saved, gets an empty, unqueried
					// collection; its new children receive the id later in ApplyPostSaveKeys.
					if (this.OrdenfaseId != null)
					{
						// Loads only materials whose phase column equals this phase's id, then
						// records that column and value as the foreign key for rows added to the
						// collection later.
						this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid.Query.Where(this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid.Query.OrdenmaterialFaseid == this.OrdenfaseId);
						this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid.fks.Add("ordenmaterial_faseid", this.OrdenfaseId);
					}
				}

				return this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid;
			}
			
			set
			{
				// Only null is accepted, as a way to discard the cache: the post-save registration
				// is removed so a later get rebuilds and reloads the collection from the database.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid != null)
				{
					this.RemovePostSave("ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid");
					this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid = null;
				}
				
			} 
		}

		#endregion
		
		#region ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid - Zero To Many
		
		private ErpOrdenProduccionPicadoCollection _ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionPicadoCollection ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid
		{
			// Same lazy pattern as the material collection, here filtered on the picking rows'
			// phase column.
			get
			{
				if(this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid == null)
				{
					this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid = new ErpOrdenProduccionPicadoCollection();
					this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid", this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid);
				
					if (this.OrdenfaseId != null)
					{
						this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.Query.Where(this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.Query.OrdenpicadoOrdenfaseid == this.OrdenfaseId);
						this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.fks.Add("ordenpicado_ordenfaseid", this.OrdenfaseId);
					}
				}

				return this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid != null)
				{
					this.RemovePostSave("ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid");
					this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid = null;
				}
				
			} 
		}

		#endregion
		
		#region ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid - Zero To Many
		
		private ErpOrdenProduccionProcesoCollection _ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionProcesoCollection ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid
		{
			// Same lazy pattern again, filtered on the process rows' phase column.
			get
			{
				if(this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid == null)
				{
					this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid = new ErpOrdenProduccionProcesoCollection();
					this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid", this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid);
				
					if (this.OrdenfaseId != null)
					{
						this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid.Query.Where(this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid.Query.OrdenprocesoFaseid == this.OrdenfaseId);
						this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid.fks.Add("ordenproceso_faseid", this.OrdenfaseId);
					}
				}

				return this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid != null)
				{
					this.RemovePostSave("ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid");
					this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid = null;
				}
				
			} 
		}

		#endregion

		#region UpToErpEscandalloFasesByOrdenfaseCodigofase - Many To One
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpEscandalloFases UpToErpEscandalloFasesByOrdenfaseCodigofase
		{
			get
			{
				// Loads only when nothing is cached and the phase code is set; with a null code
				// this returns null, and once cached the object is not reloaded even if the code
				// changes.
				if(this._UpToErpEscandalloFasesByOrdenfaseCodigofase == null 
					&& OrdenfaseCodigofase != null					)
				{
					this._UpToErpEscandalloFasesByOrdenfaseCodigofase = new ErpEscandalloFases();
					this._UpToErpEscandalloFasesByOrdenfaseCodigofase.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpEscandalloFasesByOrdenfaseCodigofase", this._UpToErpEscandalloFasesByOrdenfaseCodigofase);
					// Looks the template up by its code column rather than by a numeric id.
					this._UpToErpEscandalloFasesByOrdenfaseCodigofase.Query.Where(this._UpToErpEscandalloFasesByOrdenfaseCodigofase.Query.EscandallofaseCodigo == this.OrdenfaseCodigofase);
					this._UpToErpEscandalloFasesByOrdenfaseCodigofase.Query.Load();
				}

				return this._UpToErpEscandalloFasesByOrdenfaseCodigofase;
			}
			
			set
			{
				// The old pre-save registration is removed first, so clearing or replacing the
				// parent never leaves a stale object queued for saving.
				this.RemovePreSave("UpToErpEscandalloFasesByOrdenfaseCodigofase");
				

				if(value == null)
				{
					this.OrdenfaseCodigofase = null;
					this._UpToErpEscandalloFasesByOrdenfaseCodigofase = null;
				}
				else
				{
					// Assigning a parent also copies its code into this phase's column, which
					// keeps the column and the cached object in step.
					this.OrdenfaseCodigofase = value.EscandallofaseCodigo;
					this._UpToErpEscandalloFasesByOrdenfaseCodigofase = value;
					this.SetPreSave("UpToErpEscandalloFasesByOrdenfaseCodigofase", this._UpToErpEscandalloFasesByOrdenfaseCodigofase);
				}
				
			}
		}
		#endregion
		
		#region UpToErpOrdenProduccionByOrdenfaseOrdenid - Many To One
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccion UpToErpOrdenProduccionByOrdenfaseOrdenid
		{
			get
			{
				// Same on-demand load as the template parent, keyed on OrdenfaseOrdenid against
				// the order's OrdenId.
				if(this._UpToErpOrdenProduccionByOrdenfaseOrdenid == null 
					&& OrdenfaseOrdenid != null					)
				{
					this._UpToErpOrdenProduccionByOrdenfaseOrdenid = new ErpOrdenProduccion();
					this._UpToErpOrdenProduccionByOrdenfaseOrdenid.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenProduccionByOrdenfaseOrdenid", this._UpToErpOrdenProduccionByOrdenfaseOrdenid);
					this._UpToErpOrdenProduccionByOrdenfaseOrdenid.Query.Where(this._UpToErpOrdenProduccionByOrdenfaseOrdenid.Query.OrdenId == this.OrdenfaseOrdenid);
					this._UpToErpOrdenProduccionByOrdenfaseOrdenid.Query.Load();
				}

				return this._UpToErpOrdenProduccionByOrdenfaseOrdenid;
			}
			
			set
			{
				this.RemovePreSave("UpToErpOrdenProduccionByOrdenfaseOrdenid");
				

				if(value == null)
				{
					this.OrdenfaseOrdenid = null;
					this._UpToErpOrdenProduccionByOrdenfaseOrdenid = null;
				}
				else
				{
					// Copies the order's current OrdenId; if that order is still unsaved,
					// ApplyPreSaveKeys copies it again before this phase is written.
					this.OrdenfaseOrdenid = value.OrdenId;
					this._UpToErpOrdenProduccionByOrdenfaseOrdenid = value;
					this.SetPreSave("UpToErpOrdenProduccionByOrdenfaseOrdenid", this._UpToErpOrdenProduccionByOrdenfaseOrdenid);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Gives the framework the three child collections, each paired with a blank prototype
		/// entity that describes its row type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid", typeof(ErpOrdenProduccionMaterialCollection), new ErpOrdenProduccionMaterial()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid", typeof(ErpOrdenProduccionPicadoCollection), new ErpOrdenProduccionPicado()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid", typeof(ErpOrdenProduccionProcesoCollection), new ErpOrdenProduccionProceso()));
			return props;
		}
		
		/// <summary>
		/// Used internally by the framework. Do not call directly.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{			
			// Refreshes the foreign key from the cached order, which by then may have received its
			// id from its own save; deleted phases are skipped. Only the order link is refreshed
			// here; the template link keeps the code set through its setter.
			if(!this.es.IsDeleted && this._UpToErpOrdenProduccionByOrdenfaseOrdenid != null)
			{
				this.OrdenfaseOrdenid = this._UpToErpOrdenProduccionByOrdenfaseOrdenid.OrdenId;
			}
			
		}
		
		/// <summary>
		/// Used internally by the framework. Do not call directly.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{

			// Only children marked as added are stamped. Example: a new phase gets OrdenfaseId 42
			// from its save, so each material added to its collection gets OrdenmaterialFaseid 42.
			// Collections never accessed stay null and are skipped.
			if(this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid != null)
			{
				foreach(ErpOrdenProduccionMaterial obj in this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenmaterialFaseid = this.OrdenfaseId;
					}
				}
			}
			if(this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid != null)
			{
				foreach(ErpOrdenProduccionPicado obj in this._ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenpicadoOrdenfaseid = this.OrdenfaseId;
					}
				}
			}
			if(this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid != null)
			{
				foreach(ErpOrdenProduccionProceso obj in this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenprocesoFaseid = this.OrdenfaseId;
					}
				}
			}
		}
		
		/// <summary>
		/// Used internally by the framework. Do not call directly.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors
		public ErpOrdenProduccionFase()
		{
		}
			 
		/// <summary>
		/// Builds the entity over an existing data row; the collection uses this when it
		/// materializes loaded rows.
		/// </summary>
		public ErpOrdenProduccionFase(DataRow row) : base(row) 
		{
		}
		#endregion
		
		#region Metadata
		protected override IMetadata Meta {
			get { return ErpOrdenProduccionFaseMetadata.Meta(); }
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Framework hook that shares the same lazily created query as the public Query property.
		/// </summary>
		protected override esErpOrdenProduccionFaseQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOrdenProduccionFaseQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		#region Properties

		[System.ComponentModel.Browsable(false)]
		public ErpOrdenProduccionFaseQuery Query {
			get	{
				if(this.query == null)
				{
					this.query = new ErpOrdenProduccionFaseQuery();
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
		/// Replaces the stored query with the caller's, initializes it and loads; the returned flag
		/// comes from the query's Load.
		/// </summary>
		public bool Load(ErpOrdenProduccionFaseQuery query)	{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
	}
}
