/*
 * Entity for one ERP_MATERIAL_EPI row that adds two things to the esErpMaterialEpi base: a lazily
 * loaded collection of ErpMaterialEpiEmpleado rows whose IdMaterialFk equals this Id, and a cached
 * query. The child collection is registered with SetPostSave so that ApplyPostSaveKeys can copy
 * this entity's Id into children added before a save. Query, GetDynamicQuery and Load share the
 * one query field, and each passes it through InitQuery so that loaded rows fill this entity.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMaterialEpi : esErpMaterialEpi
	{
		#region ErpMaterialEpiEmpleadoCollectionByIdMaterialFk - Zero To Many
			
		[System.Xml.Serialization.XmlIgnore]
		public ErpMaterialEpiEmpleadoCollection ErpMaterialEpiEmpleadoCollectionByIdMaterialFk
		{
			get
			{
				// The collection is built only on first access. Later reads return the same cached
				// object, with any unsaved edits still in it.
				if(this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk == null)
				{
					this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk = new ErpMaterialEpiEmpleadoCollection();
					// The child collection takes this entity's connection name, so it loads from
					// the same database.
					this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpMaterialEpiEmpleadoCollectionByIdMaterialFk", this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk);	
				
					// When Id is null, as on an unsaved entity, the collection starts empty and no
					// query runs. Its children get their key later in ApplyPostSaveKeys.
					if(this.Id != null)
					{
						this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk.Query.Where(this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk.Query.IdMaterialFk == this.Id);
						this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk.fks.Add("id_material_fk", this.Id);
					}
				}

				return this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk;
			}
			
			set
			{
				// Only null is accepted. Assigning null drops the cached collection and its
				// post-save registration, so the next get loads it again.
				if(value != null)
					throw new Exception("'value' Must be null");
				
				if(this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk != null) 
				{ 
					this.RemovePostSave("ErpMaterialEpiEmpleadoCollectionByIdMaterialFk");
					this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk = null;
				}
			}
		}

		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpMaterialEpiEmpleadoCollectionByIdMaterialFk", typeof(ErpMaterialEpiEmpleadoCollection), new ErpMaterialEpiEmpleado()));
			return props;
		}
		#endregion
			
		override protected void ApplyPreSaveKeys()
		{
		}
			
		override protected void ApplyPostSaveKeys()
		{
			if(this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk != null)
			{
				foreach(ErpMaterialEpiEmpleado obj in this._ErpMaterialEpiEmpleadoCollectionByIdMaterialFk)
				{
					// Only children added since loading receive the key, and existing children
					// keep theirs. Example: a new parent saved with the database-generated Id 42
					// writes 42 into IdMaterialFk of each added child.
					if(obj.es.IsAdded)
					{
						obj.IdMaterialFk = this.Id;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors

		public ErpMaterialEpi()
		{
		}

		public ErpMaterialEpi(DataRow row)
			: base(row)
		{
		}
		#endregion

		protected override IMetadata Meta
		{
			get
			{
				return ErpMaterialEpiMetadata.Meta();
			}
		}
		
		protected override esErpMaterialEpiQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpMaterialEpiQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		} 
		
		[System.ComponentModel.Browsable(false)]  
		public ErpMaterialEpiQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpMaterialEpiQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		} 
		  
		/// <summary>
		/// Clearing the field makes the next Query access build a fresh query with none of the
		/// earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}  
		
		public bool Load(ErpMaterialEpiQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return this.Query.Load();
		}  
		
		private ErpMaterialEpiQuery query;
		private ErpMaterialEpiEmpleadoCollection _ErpMaterialEpiEmpleadoCollectionByIdMaterialFk;
	}
}
