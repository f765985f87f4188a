/*
 * Defines the concrete entity for one row of ERP_PIEZAS_PETICION_LINEAS. It adds a lazily loaded
 * link to the parent ErpPeticionAlmacenLineas row and the query plumbing that the base entity
 * calls. Reading the link property runs one query by LineaPeticionFk and caches the result, and
 * assigning it copies the parent's PeticionLineaId into LineaPeticionFk. The cached parent is
 * registered with SetPreSave so a hierarchical save can write it first, and ApplyPreSaveKeys then
 * copies its key back into LineaPeticionFk. Query, GetDynamicQuery and Load share one query field,
 * which InitQuery wires to this entity's connection and load callback.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]
	public class ErpPiezasPeticionLineas : esErpPiezasPeticionLineas
	{

		#region UpToErpPeticionAlmacenLineasByLineaPeticionFk - One To One
		
		/// <summary>
		/// Maps to ERP_PETICION_ALMACEN_LINEAS by linea_peticion_fk
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpPeticionAlmacenLineas UpToErpPeticionAlmacenLineasByLineaPeticionFk
		{
			get
			{
				// The cache is filled only when it is empty and a foreign key exists. With a null
				// LineaPeticionFk the getter returns null without touching the database. Setting
				// LineaPeticionFk through the base property clears the cache when the value
				// changes, so the next read reloads the matching parent.
				if(this._UpToErpPeticionAlmacenLineasByLineaPeticionFk == null
					&& LineaPeticionFk != null					)
				{
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk = new ErpPeticionAlmacenLineas();
					// The parent reuses this entity's connection name so the lookup goes to the
					// same database.
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeticionAlmacenLineasByLineaPeticionFk", this._UpToErpPeticionAlmacenLineasByLineaPeticionFk);
					// Matches the parent's PeticionLineaId against this row's LineaPeticionFk; for
					// example, LineaPeticionFk 42 loads the parent whose PeticionLineaId is 42. If
					// no row matches, the empty parent entity stays cached.
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.Query.Where(this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.Query.PeticionLineaId == this.LineaPeticionFk);
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.Query.Load();
				}
				
				return this._UpToErpPeticionAlmacenLineasByLineaPeticionFk;
			}
			
			set
			{
				// Any earlier pre-save registration is dropped first, so a replaced or cleared
				// parent is no longer saved along with this row.
				this.RemovePreSave("UpToErpPeticionAlmacenLineasByLineaPeticionFk");
				

				if(value == null)
				{
					this.LineaPeticionFk = null;
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk = null;
				}
				else
				{
					// The key is set before the field because the LineaPeticionFk setter clears
					// the cached parent when the value changes. Assigning the field afterwards
					// keeps the new parent cached.
					this.LineaPeticionFk = value.PeticionLineaId;
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk = value;
					this.SetPreSave("UpToErpPeticionAlmacenLineasByLineaPeticionFk", this._UpToErpPeticionAlmacenLineasByLineaPeticionFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// No child properties take part in hierarchical saves, so an empty list is returned.
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows. Otherwise the parent, saved earlier in the hierarchy, may
			// have received an auto-increment key, which is copied into the foreign key before
			// this row is written.
			if(!this.es.IsDeleted && this._UpToErpPeticionAlmacenLineasByLineaPeticionFk != null)
			{
				this.LineaPeticionFk = this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.PeticionLineaId;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical Post First Time Save.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpPiezasPeticionLineas()
		{
		}
	
		/// <summary>
		/// Builds the entity over an existing DataRow; the collection uses this when it
		/// materialises its rows.
		/// </summary>
		public ErpPiezasPeticionLineas(DataRow row)
			: base(row)
		{
		}

		#region ACCESSOR properties
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasPeticionLineasMetadata.Meta();
			}
		}
		#endregion

		override protected esErpPiezasPeticionLineasQuery GetDynamicQuery()
		{
			// Created on first use and then reused, so Where clauses added through Query
			// accumulate until QueryReset clears the field.
			if(this.query == null)
			{
				this.query = new ErpPiezasPeticionLineasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		private ErpPiezasPeticionLineasQuery query;
		
		[BrowsableAttribute( false )]
		public ErpPiezasPeticionLineasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPiezasPeticionLineasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
			
		public void QueryReset()
		{
			// Dropping the cached query makes the next access build a fresh one without earlier
			// conditions.
			this.query = null;
		}
		
		public bool Load(ErpPiezasPeticionLineasQuery query)
		{
			// Adopts a query built by the caller, hooks it to this entity's connection and load
			// callback, then runs it. OnQueryLoaded throws if more than one row comes back.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
