/*
 * An entity for one ERP_ESTADOS_OBRA state that lazily loads its ErpObras children, meaning those
 * whose ObraEstadoFk equals this state's EstadoObraId, and copies that key onto newly added
 * children after a save. The child collection and the dynamic query are each created on first
 * access and cached in private fields. The query is handed to InitQuery before use. Setting the
 * collection property to null drops the cache and its post-save registration, so the next read
 * builds and loads a fresh collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadosObra : esErpEstadosObra
	{
		private ErpObrasCollection _ErpObrasCollectionByObraEstadoFk;
		
		#region Collection Property
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrasCollection ErpObrasCollectionByObraEstadoFk
		{
			get
			{
				// The collection is built once and cached. It copies this entity's connection name
				// so the children load through the same connection.
				if(_ErpObrasCollectionByObraEstadoFk == null)
				{
					_ErpObrasCollectionByObraEstadoFk = new ErpObrasCollection();
					_ErpObrasCollectionByObraEstadoFk.es.Connection.Name = this.es.Connection.Name;					
					// The collection is registered for post-save work under the property name. The
					// setter removes it by this same key, so the two strings must match.
					this.SetPostSave("ErpObrasCollectionByObraEstadoFk", _ErpObrasCollectionByObraEstadoFk);

					// An unsaved state has no EstadoObraId. In that case the collection stays
					// empty and unloaded instead of running an unfiltered query.
					if (this.EstadoObraId != null)
					{
						_ErpObrasCollectionByObraEstadoFk.Query.Where(_ErpObrasCollectionByObraEstadoFk.Query.ObraEstadoFk == this.EstadoObraId);
						_ErpObrasCollectionByObraEstadoFk.Query.Load();

						// Auto-hookup FKs for 1 to 1 relationships
						_ErpObrasCollectionByObraEstadoFk.fks.Add("obra_estado_fk", this.EstadoObraId);
					}
				}

				return _ErpObrasCollectionByObraEstadoFk;
			}
			
			set
			{
				// Only null is accepted here; assigning null is how the cached children are
				// discarded.
				if (value != null) throw new Exception("'value' Must be null");

				if (_ErpObrasCollectionByObraEstadoFk != null)
				{
					this.RemovePostSave("ErpObrasCollectionByObraEstadoFk");
					_ErpObrasCollectionByObraEstadoFk = null;
					
				}
			} 			
		}

		#endregion
		
		#region Protected Hierarchical Properties
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpObrasCollectionByObraEstadoFk", typeof(ErpObrasCollection), new ErpObras()));			
			return props;
		}
		#endregion
		
		#region ApplyPreSaveKeys
		
		protected override void ApplyPreSaveKeys()
		{
		}
			
		#endregion
		
		#region ApplyPostSaveKeys
		
		protected override void ApplyPostSaveKeys()
		{
			// This does nothing if the collection was never read. Example: a state saved with
			// EstadoObraId 7 gives each added ErpObras ObraEstadoFk 7, while children that were
			// loaded from the database are left as they are.
			if(_ErpObrasCollectionByObraEstadoFk != null)
			{
				foreach(ErpObras obj in _ErpObrasCollectionByObraEstadoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ObraEstadoFk = this.EstadoObraId;
					}
				}
			}
		}

		#endregion
		
		#region ApplyPostOneSaveKeys
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion

		public ErpEstadosObra()
		{
		}

		public ErpEstadosObra(DataRow row) : base(row)
		{
		}

		#region ErpEstadosObraMetadata

		protected override IMetadata Meta
		{
			get { return ErpEstadosObraMetadata.Meta(); }
		}

		#endregion
		
		#region Dynamic Query Methods

		protected override  esErpEstadosObraQuery GetDynamicQuery()
		{
			// GetDynamicQuery and Query share the cached query field, so both return the same
			// object until QueryReset clears it.
			if (this.query == null)
			{
			  	this.query = new ErpEstadosObraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// This property provides access to the DynamicQuery object.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpEstadosObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadosObraQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Any cached query is replaced by the caller's, which is bound through InitQuery and then
		/// loaded; the result is whatever Load reports.
		/// </summary>
		public bool Load(ErpEstadosObraQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
				
		private ErpEstadosObraQuery query;		
		#endregion

		#region Custom Find Methods

		#endregion
		
    }
}
