/*
 * Holds one header row together with its detail rows, which are linked through id_cabecera_fk and
 * loaded only when first read. Reading the child property creates the detail collection on the
 * header's connection and registers it to be saved after the header. It loads matching rows only
 * when Id is set. After the header saves, ApplyPostSaveKeys copies the header's Id into each newly
 * added detail. Query, Load and GetDynamicQuery all share the one cached query field.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosCab : esErpCuadrosMandosCab
	{
		public ErpCuadrosMandosCab()
		{
		}
		
		public ErpCuadrosMandosCab(DataRow row) : base(row)
		{
		}
		
		#region Collection Properties
		[System.Xml.Serialization.XmlIgnore]
		public ErpCuadrosMandosDetCollection ErpCuadrosMandosDetCollectionByIdCabeceraFk
		{
			get
			{
				// The collection is built once and cached, so later reads return the same instance
				// even if Id changes afterwards.
				if(this._ErpCuadrosMandosDetCollectionByIdCabeceraFk == null)
				{				
					this._ErpCuadrosMandosDetCollectionByIdCabeceraFk = new ErpCuadrosMandosDetCollection();
					this._ErpCuadrosMandosDetCollectionByIdCabeceraFk.es.Connection.Name = this.es.Connection.Name;
					// Registering under this name makes saving the header also persist this
					// collection; the setter removes the same key.
					this.SetPostSave("ErpCuadrosMandosDetCollectionByIdCabeceraFk", this._ErpCuadrosMandosDetCollectionByIdCabeceraFk);
				
					// An unsaved header with a null Id keeps an empty, unloaded collection;
					// details added to it get their key later in ApplyPostSaveKeys.
					if(this.Id != null)
					{
						this._ErpCuadrosMandosDetCollectionByIdCabeceraFk.Query.Where(this._ErpCuadrosMandosDetCollectionByIdCabeceraFk.Query.IdCabeceraFk == this.Id);
						this._ErpCuadrosMandosDetCollectionByIdCabeceraFk.Query.Load();
	
						// Auto-hookup Foreign Keys
						this._ErpCuadrosMandosDetCollectionByIdCabeceraFk.fks.Add("id_cabecera_fk", this.Id);
					}
				}
				
				return this._ErpCuadrosMandosDetCollectionByIdCabeceraFk;
			}
			
			set 
			{ 
				// Only null is accepted: it drops the cached collection and its post-save
				// registration, so the next read builds and loads a new one.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpCuadrosMandosDetCollectionByIdCabeceraFk != null)
				{
					this.RemovePostSave("ErpCuadrosMandosDetCollectionByIdCabeceraFk");
					this._ErpCuadrosMandosDetCollectionByIdCabeceraFk = null;
					
				}
			} 
		}

		private ErpCuadrosMandosDetCollection _ErpCuadrosMandosDetCollectionByIdCabeceraFk;
		#endregion
		
		protected override System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> props = new System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor>();
			// The child collection is the one hierarchical property, and a fresh
			// ErpCuadrosMandosDet instance describes its item type.
			props.Add(new esPropertyDescriptor(this, "ErpCuadrosMandosDetCollectionByIdCabeceraFk", typeof(BusinessObjects.ErpCuadrosMandosDetCollection), new ErpCuadrosMandosDet()));
			return props;
		}
		/// <summary>
		/// Used internally.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally. 
		/// After Save, Iterate through any loaded ErpCuadrosMandosDetCollectionByIdCabeceraFk
		/// and persist after forcing the Foreign Key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpCuadrosMandosDetCollectionByIdCabeceraFk != null)
			{
				foreach(ErpCuadrosMandosDet obj in this._ErpCuadrosMandosDetCollectionByIdCabeceraFk)
				{
					// Only added details are stamped, and existing ones keep their IdCabeceraFk.
					// For example, a header saved with a new Id of 42 gives each added detail an
					// IdCabeceraFk of 42.
					if(obj.es.IsAdded)
					{
						obj.IdCabeceraFk = this.Id;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpCuadrosMandosCabMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// The query is created the same lazy way as in Query, and both return the shared query
		/// field.
		/// </summary>
		protected override esErpCuadrosMandosCabQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCuadrosMandosCabQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
	
		[System.ComponentModel.Browsable(false)]
		public ErpCuadrosMandosCabQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCuadrosMandosCabQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// After a reset, the next read of Query builds a new query without the earlier Where
		/// clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity's load callback and
		/// connection, then runs it and returns its result.
		/// </summary>
		public bool Load(ErpCuadrosMandosCabQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return query.Load();
		}
		
		#endregion
		
		private ErpCuadrosMandosCabQuery query;
	}
}
