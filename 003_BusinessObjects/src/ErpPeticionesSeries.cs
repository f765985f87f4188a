/*
 * Concrete entity for one ErpPeticionesSeries row. It adds two parent references that are loaded
 * lazily from the SeriePeticionLineaFk and SeriePeticionProdserie foreign keys. Each loaded or
 * assigned parent is registered with SetPreSave, and ApplyPreSaveKeys copies the parents' current
 * keys back into the foreign-key columns before a save. The base class's foreign-key setters clear
 * a cached parent when the key changes, so the next access reloads it. Query caching and Load
 * follow the same lazy single-query pattern as the collections.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPeticionesSeries : esErpPeticionesSeries
	{
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and Load; it is null until first use or
		/// after QueryReset.
		/// </summary>
		private ErpPeticionesSeriesQuery query;

		[System.Xml.Serialization.XmlIgnore]
		public ErpPeticionAlmacenLineas UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk
		{
			get
			{
				// Loads only when nothing is cached and the foreign key has a value. The parent
				// uses the same connection name and is registered for pre-save, then loaded where
				// PeticionLineaId equals the key. The result of Load is ignored, so an unmatched
				// key still returns an empty parent entity and not null.
				if(this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk == null && SeriePeticionLineaFk != null)
				{
					this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk = new ErpPeticionAlmacenLineas();
					this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk", this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk);
					this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk.Query.Where(this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk.Query.PeticionLineaId == this.SeriePeticionLineaFk);
					this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk.Query.Load();
				}
				return _UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk;
			}
			
			set
			{
				// The old registration is removed first, so a replaced parent is no longer part of
				// the save. The foreign key is assigned before the cache because the base setter
				// clears the cache when the key changes; in the other order, the cache would be
				// emptied straight away.
				this.RemovePreSave("UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk");
				if(value == null)
				{
					this.SeriePeticionLineaFk = null;
					this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk = null;
				}
				else
				{
					this.SeriePeticionLineaFk = value.PeticionLineaId;
					this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk = value;
					this.SetPreSave("UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk", this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk);
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpProductoSerie UpToErpProductoSerieBySeriePeticionProdserie
		{
			get
			{
				// Same pattern as the other parent: loaded only when nothing is cached and
				// SeriePeticionProdserie is set, matched on ProdSerieId, and returned even if no
				// row was found.
				if(this._UpToErpProductoSerieBySeriePeticionProdserie == null && SeriePeticionProdserie != null)
				{
					this._UpToErpProductoSerieBySeriePeticionProdserie = new ErpProductoSerie();
					this._UpToErpProductoSerieBySeriePeticionProdserie.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoSerieBySeriePeticionProdserie", this._UpToErpProductoSerieBySeriePeticionProdserie);
					this._UpToErpProductoSerieBySeriePeticionProdserie.Query.Where(this._UpToErpProductoSerieBySeriePeticionProdserie.Query.ProdSerieId == this.SeriePeticionProdserie);
					this._UpToErpProductoSerieBySeriePeticionProdserie.Query.Load();
				}
				return _UpToErpProductoSerieBySeriePeticionProdserie;
			}
			
			set
			{
				// Same ordering as the other setter: remove the old pre-save entry, set the key,
				// and only then cache and register the new parent.
				this.RemovePreSave("UpToErpProductoSerieBySeriePeticionProdserie");
				if(value == null)
				{
					this.SeriePeticionProdserie = null;
					this._UpToErpProductoSerieBySeriePeticionProdserie = null;
				}
				else
				{
					this.SeriePeticionProdserie = value.ProdSerieId;
					this._UpToErpProductoSerieBySeriePeticionProdserie = value;
					this.SetPreSave("UpToErpProductoSerieBySeriePeticionProdserie", this._UpToErpProductoSerieBySeriePeticionProdserie);
				}
			}
		}
		
		/// <summary>
		/// Returns an empty list, so no child collections are exposed for hierarchical binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
	
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted entities. Assigning the key goes through the property setter, so
			// if the parent's key differs from the stored one, the cached parent is cleared.
			if(!this.es.IsDeleted && this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk != null)
			{
				this.SeriePeticionLineaFk = this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk.PeticionLineaId;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoSerieBySeriePeticionProdserie != null)
			{
				this.SeriePeticionProdserie = this._UpToErpProductoSerieBySeriePeticionProdserie.ProdSerieId;
			}
		}
		
		/// <summary>
		/// Nothing is copied after a save; this entity exposes no child collections that would need
		/// its key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpPeticionesSeries()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow; used when a collection builds entities from a loaded table.
		/// </summary>
		public ErpPeticionesSeries(DataRow row)
			: base(row)
		{
		}
		
		#region Dynamic Query Mechanism
		protected override IMetadata Meta
		{
			get { return ErpPeticionesSeriesMetadata.Meta(); }
		}

		/// <summary>
		/// Overrides the base version, which returns null, so LoadByPrimaryKeyDynamic has a query
		/// to work on.
		/// </summary>
		protected override esErpPeticionesSeriesQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpPeticionesSeriesQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

		[System.ComponentModel.Browsable(false)]
		public ErpPeticionesSeriesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPeticionesSeriesQuery();
					this.InitQuery(query);
				}		
				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access creates a fresh query without earlier Where clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpPeticionesSeriesQuery query)
        {
           // The parameter shadows the field. Once stored and hooked, the Query getter returns
           // this same object, and its Load result reports whether a row was found.
           this.query = query;
           this.InitQuery(query);
           return this.Query.Load();
        }
		#endregion
	}
}
