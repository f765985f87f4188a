/*
 * Represents one ERP_MATERIAL_EPI_FECHA row and adds a child collection of ErpMaterialEpiEmpleado
 * rows linked through id_material_fecha_fk, plus a cached dynamic query for this entity. The child
 * collection is built on first read. It takes this entity's connection name, is registered under
 * its property name with SetPostSave, and is loaded by this entity's Id when that Id exists.
 * ApplyPostSaveKeys later copies this entity's Id into every child still flagged as added. Query,
 * Load, QueryReset and GetDynamicQuery all share the one private query field.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	public class ErpMaterialEpiFecha : esErpMaterialEpiFecha
	{
		#region ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk
		
		[XmlIgnore]
		public ErpMaterialEpiEmpleadoCollection ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk
		{
			get
			{
				// The collection is built once and cached; assigning null through the setter drops
				// the cache so the next read builds and reloads it.
				if(this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk == null)
				{
					this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk = new ErpMaterialEpiEmpleadoCollection();
					this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk", this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk);
				
					// A new entity has a null Id, so its collection stays empty and unfiltered;
					// its children get the key later in ApplyPostSaveKeys.
					if (this.Id != null)
					{
						this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk.Query.Where(this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk.Query.IdMaterialFechaFk == this.Id);
						this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk.fks.Add("id_material_fecha_fk", this.Id);
					}
				}

				return this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk;
			}
			
			set
			{
				// Only null is accepted; it unregisters the post-save entry under the same name
				// used by the getter and clears the cache.
				if (value != null) throw new Exception("'value' Must be null");
				if(this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk != null)
				{
					this.RemovePostSave("ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk");
					this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk = null;
				}
				
			} 
		}

		private ErpMaterialEpiEmpleadoCollection _ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk;
		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk", typeof(ErpMaterialEpiEmpleadoCollection), new ErpMaterialEpiEmpleado()));
			return props;
		}
		#region esPreSave Pattern

				
		protected override void ApplyPreSaveKeys()
		{
		}		
				
		protected override void ApplyPostSaveKeys()
		{
			// Only children flagged as added get the key; children already in the database keep
			// theirs. For example, after this entity is saved with Id 15, two newly added children
			// both get IdMaterialFechaFk 15.
			if(this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk != null)
			{
				foreach(ErpMaterialEpiEmpleado obj in this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFechaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdMaterialFechaFk = this.Id;
					}
				}

			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion	
	
		public ErpMaterialEpiFecha()
		{
		}

		public ErpMaterialEpiFecha(DataRow row) : base(row)
		{
		}

		#region Dynamic Query Methods

		protected override esErpMaterialEpiFechaQuery GetDynamicQuery()
		{
			// The query is created lazily and hooked to this entity once, then reused by later
			// calls and by the Query property.
			if (this.query == null)
			{
				this.query = new ErpMaterialEpiFechaQuery();
				this.InitQuery(query);
			}
			return (esErpMaterialEpiFechaQuery)query;
		}
		#endregion

		override protected IMetadata Meta
		{
			get
			{
				return ErpMaterialEpiFechaMetadata.Meta();
			}
		}

		[BrowsableAttribute(false)]
		public ErpMaterialEpiFechaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaterialEpiFechaQuery();
					this.InitQuery(query);
				}
				return (ErpMaterialEpiFechaQuery)this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's one and hooks it to this entity before
		/// loading, so a later Query read returns that same query.
		/// </summary>
		public bool Load(ErpMaterialEpiFechaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

	    private ErpMaterialEpiFechaQuery query;
	}
}
