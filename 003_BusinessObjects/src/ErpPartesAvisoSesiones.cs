/*
 * Represents one session row tied to a parent ErpPartesAviso and an ErpTipoSesion, and owning a
 * collection of ErpSesionParteFotos rows. Related objects load lazily on first access, use this
 * entity's connection name, and are registered with the base entity as pre-save or post-save
 * dependents. Before this row saves, ApplyPreSaveKeys copies the parents' keys into IdParteFk and
 * TipoFk. After it saves, ApplyPostSaveKeys writes the new Id into each newly added photo row. The
 * Query property and Load share one cached query object, which InitQuery wires to this entity.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPartesAvisoSesiones : esErpPartesAvisoSesiones
	{
		#region ErpSesionParteFotosCollectionBySesionFk - Zero To Many
		
		/// <summary>
		/// Cached child collection. It is null until the first read, and the setter resets it to
		/// null so the next read loads it again.
		/// </summary>
		private ErpSesionParteFotosCollection _ErpSesionParteFotosCollectionBySesionFk;
		
		[XmlIgnore]
		public ErpSesionParteFotosCollection ErpSesionParteFotosCollectionBySesionFk
		{
			get
			{
				if(_ErpSesionParteFotosCollectionBySesionFk == null)
				{
					_ErpSesionParteFotosCollectionBySesionFk = new ErpSesionParteFotosCollection();
					// The child uses this entity's connection name, so both load and save against
					// the same database.
					_ErpSesionParteFotosCollectionBySesionFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the collection to be saved after this entity, once this entity's
					// Id is known.
					this.SetPostSave("ErpSesionParteFotosCollectionBySesionFk", _ErpSesionParteFotosCollectionBySesionFk);
					// A new, unsaved entity has no Id, so the collection starts empty and
					// unfiltered; ApplyPostSaveKeys later fills in SesionFk for rows added to it.
					if(Id != null)
					{
						_ErpSesionParteFotosCollectionBySesionFk.Query.Where(_ErpSesionParteFotosCollectionBySesionFk.Query.SesionFk == this.Id);
						_ErpSesionParteFotosCollectionBySesionFk.Query.Load();
						
						// Auto-hookup Foreign Keys
						_ErpSesionParteFotosCollectionBySesionFk.fks.Add("sesion_fk", this.Id);
					}
				}
				
				return _ErpSesionParteFotosCollectionBySesionFk;
			}
			
			set
			{
				// Only clearing is supported: any non-null value throws, and null drops the cached
				// collection and its post-save registration.
				if(value != null) throw new Exception("'value' Must be null");
				if(_ErpSesionParteFotosCollectionBySesionFk != null) 
				{ 
					this.RemovePostSave("ErpSesionParteFotosCollectionBySesionFk"); 
					_ErpSesionParteFotosCollectionBySesionFk = null;
					
				}
			} 
		}
		#endregion
		
		[XmlIgnore]
		public ErpPartesAviso UpToErpPartesAvisoByIdParteFk
		{
			get
			{
				// Loads the parent only when none is cached and IdParteFk has a value; with a null
				// key the getter returns null.
				if(_UpToErpPartesAvisoByIdParteFk == null
					&& IdParteFk != null					)
				{
					_UpToErpPartesAvisoByIdParteFk = new ErpPartesAviso();
					_UpToErpPartesAvisoByIdParteFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as pre-save so the parent is saved first and its ParteId can be
					// copied back in ApplyPreSaveKeys.
					this.SetPreSave("UpToErpPartesAvisoByIdParteFk", _UpToErpPartesAvisoByIdParteFk);
					_UpToErpPartesAvisoByIdParteFk.Query.Where(_UpToErpPartesAvisoByIdParteFk.Query.ParteId == this.IdParteFk);
					_UpToErpPartesAvisoByIdParteFk.Query.Load();
				}

				return _UpToErpPartesAvisoByIdParteFk;
			}
			
			set
			{
				// Drops any earlier registration so a replaced parent is not saved along with this
				// row.
				this.RemovePreSave("UpToErpPartesAvisoByIdParteFk");
				
				if(value == null)
				{
					this.IdParteFk = null;
					this._UpToErpPartesAvisoByIdParteFk = null;
				}
				else
				{
					// The key is written before the cache field because IdParteFk's setter nulls
					// that field when the key changes; the reverse order would lose the assigned
					// parent.
					this.IdParteFk = value.ParteId;
					this._UpToErpPartesAvisoByIdParteFk = value;
					this.SetPreSave("UpToErpPartesAvisoByIdParteFk", _UpToErpPartesAvisoByIdParteFk);
				}
				
			}
		}
		
		[XmlIgnore]
		public ErpTipoSesion UpToErpTipoSesionByTipoFk
		{
			get
			{
				if(_UpToErpTipoSesionByTipoFk == null
					&& TipoFk != null					)
				{
					_UpToErpTipoSesionByTipoFk = new ErpTipoSesion();
					_UpToErpTipoSesionByTipoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTipoSesionByTipoFk", _UpToErpTipoSesionByTipoFk);
					_UpToErpTipoSesionByTipoFk.Query.Where(_UpToErpTipoSesionByTipoFk.Query.Id == this.TipoFk);
					_UpToErpTipoSesionByTipoFk.Query.Load();
				}

				return _UpToErpTipoSesionByTipoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpTipoSesionByTipoFk");
				
				if(value == null)
				{
					this.TipoFk = null;
					this._UpToErpTipoSesionByTipoFk = null;
				}
				else
				{
					// Same order as the parent setter: TipoFk's setter nulls the cache field on
					// change, so the field is assigned afterwards.
					this.TipoFk = value.Id;
					this._UpToErpTipoSesionByTipoFk = value;
					this.SetPreSave("UpToErpTipoSesionByTipoFk", _UpToErpTipoSesionByTipoFk);
				}
				
			}
		}
		
	
		#region Housekeeping methods
		
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Lists the photo collection as the only hierarchical child property, with a new
			// ErpSesionParteFotos supplying the item type.
			props.Add(new esPropertyDescriptor(this, "ErpSesionParteFotosCollectionBySesionFk", typeof(ErpSesionParteFotosCollection), new ErpSesionParteFotos()));
			return props;
		}
		
		override protected void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows. Otherwise a parent saved just before this row may only now
			// have its ParteId, so the key is copied again.
			if(!this.es.IsDeleted && _UpToErpPartesAvisoByIdParteFk != null)
			{
				this.IdParteFk = _UpToErpPartesAvisoByIdParteFk.ParteId;
			}
			if(!this.es.IsDeleted && _UpToErpTipoSesionByTipoFk != null)
			{
				this.TipoFk = _UpToErpTipoSesionByTipoFk.Id;
			}
		}
		
		override protected void ApplyPostSaveKeys()
		{
			if(_ErpSesionParteFotosCollectionBySesionFk != null)
			{
				foreach(ErpSesionParteFotos obj in _ErpSesionParteFotosCollectionBySesionFk)
				{
					// Only added rows get the key; rows that were already loaded keep the SesionFk
					// they were read with.
					if(obj.es.IsAdded)
					{
						obj.SesionFk = this.Id;
					}
				}
			}
		}
		
		override protected void ApplyPostOneSaveKeys()
		{
		}

		public ErpPartesAvisoSesiones()
		{	
		}

		public ErpPartesAvisoSesiones(DataRow row) : base(row)
		{			
		}
		#endregion
	
		#region Dynamic Query Methods
		
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
          get { return ErpPartesAvisoSesionesMetadata.Meta(); }
		}
	
		override protected esErpPartesAvisoSesionesQuery GetDynamicQuery()
		{
			if(query == null)
			{
				// Created lazily and wired to this entity so that loading it fills this object.
				query = new ErpPartesAvisoSesionesQuery();
				this.InitQuery(query);
			}
			return query;
		}
		#endregion	

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpPartesAvisoSesionesQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpPartesAvisoSesionesQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}
		
		/// <summary>
		/// Resets the Query Object Model
		/// </summary>
		public void QueryReset()
		{
			// The next Query access builds a fresh query, which discards any where clauses set on
			// the old one.
			query = null;
		}
		
		public bool Load(ErpPartesAvisoSesionesQuery query)
		{
            // Replaces the cached query with the caller's, hooks its load callback to this entity,
            // then runs it.
            this.query = query;
			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		private ErpPartesAvisoSesionesQuery query;
	}
}
