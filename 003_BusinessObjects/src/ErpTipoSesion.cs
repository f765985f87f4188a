using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpTipoSesion : esErpTipoSesion
	{
        #region ErpPartesAvisoSesionesCollectionByTipoFk - Zero To Many
		private ErpPartesAvisoSesionesCollection _ErpPartesAvisoSesionesCollectionByTipoFk;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAvisoSesionesCollection ErpPartesAvisoSesionesCollectionByTipoFk
		{
			// Lazy load: on first access the linked records are read by TipoFk, and the collection
			// is registered to be saved after this entity.
			get
			{
				if(_ErpPartesAvisoSesionesCollectionByTipoFk == null)
				{
					_ErpPartesAvisoSesionesCollectionByTipoFk = new ErpPartesAvisoSesionesCollection();
					// Uses the same named connection as the parent, so child loads and saves go to
					// the same database.
					_ErpPartesAvisoSesionesCollectionByTipoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoSesionesCollectionByTipoFk", _ErpPartesAvisoSesionesCollectionByTipoFk);
					
					// A new, unsaved type has no Id yet, so it gets an empty collection and its
					// keys are filled in after saving.
					if(this.Id != null)
					{
						_ErpPartesAvisoSesionesCollectionByTipoFk.Query.Where(_ErpPartesAvisoSesionesCollectionByTipoFk.Query.TipoFk == this.Id);
						_ErpPartesAvisoSesionesCollectionByTipoFk.Query.Load();
						
						// Auto-hookup Foreign Keys
						_ErpPartesAvisoSesionesCollectionByTipoFk.fks.Add("tipo_fk", this.Id);
					}
				}

				return _ErpPartesAvisoSesionesCollectionByTipoFk;
			}
			
			set
			{
				// Only null may be assigned; that drops the cached children and their post-save
				// registration so the next read reloads them.
				if(value != null) throw new Exception("'value' Must be null");

				if(_ErpPartesAvisoSesionesCollectionByTipoFk != null)
				{
					this.RemovePostSave("ErpPartesAvisoSesionesCollectionByTipoFk");
					_ErpPartesAvisoSesionesCollectionByTipoFk = null;
				}
			} 
		}
					
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoSesionesCollectionByTipoFk", typeof(ErpPartesAvisoSesionesCollection), new ErpPartesAvisoSesiones()));
			return props;
		}

        /// <summary>
        /// Called by ApplyPreSave before any child objects setup for saving.  Here the
        /// entity object can still apply changes it need to make before child entities
        /// like collections and lazy loaded objects are saved.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
        }
		#endregion                                    
		
		#region Foreign Keys

        /// <summary>
        /// Called by ApplyPostSave, after cascade saves.
        /// </summary>
        protected override void ApplyPostSaveKeys()
        {
			// Runs after the parent is saved, when an auto-increment Id exists; only added
			// children get it, and loaded ones keep their key.
			if(_ErpPartesAvisoSesionesCollectionByTipoFk != null)
			{
				foreach(ErpPartesAvisoSesiones obj in _ErpPartesAvisoSesionesCollectionByTipoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.TipoFk = this.Id;
					}
				}
			}
        }
		#endregion			
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
                            
		public ErpTipoSesion()
		{
		}

		public ErpTipoSesion(DataRow row)
			: base(row)
		{
		}
			
		#region Quick Access Methods		
		/// <summary>
		/// Creates the query once and then reuses it; call QueryReset to get a new one.
		/// </summary>
		override protected esErpTipoSesionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoSesionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpTipoSesionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoSesionQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// If you call this method, it will ensure that the next
		/// time this object hits on the query object for values, it
		/// will reconstruct the query object and reload. The 
		/// <see cref="BusinessObjects.ErpTipoSesion.Query"/> object is a singleton
		/// which means it is only constructed one time. However, if you
		/// change the state of this object, then the Query object becomes
		/// invalid so you need to reset it before you load this entity again.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the one given, so later Query reads return that query.
		/// </summary>
		public bool Load(ErpTipoSesionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Private Methods, Queries, and afinity
		
		private ErpTipoSesionQuery query;

		#endregion

		protected override IMetadata Meta
		{
			get
			{
				return ErpTipoSesionMetadata.Meta();
			}
		}
	}
}
