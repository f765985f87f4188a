/*
 * Maps one row of the ERP_AUX4 table to an entity and lazily loads its child
 * ErpVencimientosServicios rows whose ReparacionFk equals this Id. The child collection is
 * registered as a post-save item, and ApplyPostSaveKeys copies this entity's Id into any newly
 * added children. A single query field backs GetDynamicQuery, Query and Load. That field is
 * created on first use and wired to this entity through InitQuery, so loaded rows populate this
 * entity.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux4 : esErpAux4
	{
		#region Collection Properties
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByReparacionFk
		{
			get
			{
				// The collection is built once and then cached, so later changes to Id do not
				// reload it until the setter clears it.
				if(_ErpVencimientosServiciosCollectionByReparacionFk == null)
				{
					_ErpVencimientosServiciosCollectionByReparacionFk = new ErpVencimientosServiciosCollection();
					// The collection shares this entity's connection name, so its loads and saves
					// use the same connection.
					_ErpVencimientosServiciosCollectionByReparacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosServiciosCollectionByReparacionFk", _ErpVencimientosServiciosCollectionByReparacionFk);
				
					// A new entity with a null Id gets an empty collection and no query. Children
					// added to it receive their foreign key in ApplyPostSaveKeys.
					if(this.Id != null)
					{
						_ErpVencimientosServiciosCollectionByReparacionFk.Query.Where(_ErpVencimientosServiciosCollectionByReparacionFk.Query.ReparacionFk == this.Id);
						_ErpVencimientosServiciosCollectionByReparacionFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpVencimientosServiciosCollectionByReparacionFk.fks.Add("reparacion_fk", this.Id);
					}
				}

				return _ErpVencimientosServiciosCollectionByReparacionFk;
			}
			
			set
			{
				// Only null is accepted, and it clears the cached collection so the next get
				// reloads it. Any other value throws.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpVencimientosServiciosCollectionByReparacionFk != null) 
				{ 
					// Unregistering the post-save item first stops the discarded collection from
					// being saved along with this entity.
					this.RemovePostSave("ErpVencimientosServiciosCollectionByReparacionFk");
					_ErpVencimientosServiciosCollectionByReparacionFk = null;
					
				} 
			} 			
		}

		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByReparacionFk;

		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByReparacionFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));

			return props;
		}
		#endregion		
	
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// before performing a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Used internally to for updating AutoIncrementing keys
		/// after performing a save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only runs if the collection was fetched. Only added rows get the new Id; existing
			// children keep their ReparacionFk.
			if(_ErpVencimientosServiciosCollectionByReparacionFk != null)
			{
				foreach(ErpVencimientosServicios obj in _ErpVencimientosServiciosCollectionByReparacionFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ReparacionFk = this.Id;
					}
				}
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// before performing a save.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
			

		public ErpAux4()
		{
		}

		/// <summary>
		/// ErpAux4Collection.CreateEntityForCollection calls this constructor to build an entity
		/// over a loaded row.
		/// </summary>
		public ErpAux4(DataRow row) : base(row)
		{
		}

		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpAux4Metadata.Meta();
			}
		}

		#region Query Logic
		
		private ErpAux4Query query;
		
		protected override esErpAux4Query GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpAux4Query();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpAux4Query Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAux4Query();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// The next access to Query builds a fresh query, dropping any Where clauses set before.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the stored query with the caller's and hooks it to this entity before loading.
		/// Later calls to Query return this same object.
		/// </summary>
		public bool Load(ErpAux4Query query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
