/*
 * Represents one row of the photo table as an entity, with a lazily loaded many-to-one link to its
 * parent session record and the query plumbing that fills this entity. The link getter loads the
 * parent whose Id matches SesionFk. Both the getter and the setter register the parent with
 * SetPreSave, so ApplyPreSaveKeys can copy the parent's Id back into SesionFk before saving.
 * Query, GetDynamicQuery and Load share one cached query object, which InitQuery ties to this
 * entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSesionParteFotos : esErpSesionParteFotos
	{
		private ErpSesionParteFotosQuery _query;

		#region UpToErpPartesAvisoSesionesBySesionFk - Many To One
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAvisoSesiones UpToErpPartesAvisoSesionesBySesionFk
		{
			get
			{
				// Loads only when nothing is cached and a foreign key exists. Setting SesionFk
				// clears the cache in the base class, so the next read loads the parent matching
				// the new key.
				if(_UpToErpPartesAvisoSesionesBySesionFk == null && SesionFk != null)
				{
					_UpToErpPartesAvisoSesionesBySesionFk = new ErpPartesAvisoSesiones();
					// The parent reuses this entity's connection name, so both read from the same
					// database.
					_UpToErpPartesAvisoSesionesBySesionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPartesAvisoSesionesBySesionFk", _UpToErpPartesAvisoSesionesBySesionFk);
					_UpToErpPartesAvisoSesionesBySesionFk.Query.Where(_UpToErpPartesAvisoSesionesBySesionFk.Query.Id == this.SesionFk);
					_UpToErpPartesAvisoSesionesBySesionFk.Query.Load();
				}

				return _UpToErpPartesAvisoSesionesBySesionFk;
			}
			
			set
			{
				// Drops any earlier registration first, so a replaced or cleared parent is not
				// still applied on save.
				this.RemovePreSave("UpToErpPartesAvisoSesionesBySesionFk");
				

				if(value == null)
				{
					this.SesionFk = null;
					this._UpToErpPartesAvisoSesionesBySesionFk = null;
				}
				else
				{
					this.SesionFk = value.Id;
					this._UpToErpPartesAvisoSesionesBySesionFk = value;
					this.SetPreSave("UpToErpPartesAvisoSesionesBySesionFk", _UpToErpPartesAvisoSesionesBySesionFk);
				}
				
			}
		}
		#endregion
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

        protected override void ApplyPreSaveKeys()
        {
			// Skipped for deleted rows. Otherwise it picks up the parent's current Id, which may
			// only be known after the parent is saved, since Id is marked auto-increment.
			if(!this.es.IsDeleted && this._UpToErpPartesAvisoSesionesBySesionFk != null)
			{
				this.SesionFk = this._UpToErpPartesAvisoSesionesBySesionFk.Id;
			}
        }
		
        protected override void ApplyPostSaveKeys()
        {
        }
        protected override void ApplyPostOneSaveKeys()
        {
        }
        
		public ErpSesionParteFotos()
		{

		}
	
		public ErpSesionParteFotos(DataRow row)
			: base(row)
		{

		}

		#region Properties
	
		/// <summary>
		/// The global metadata for this entity.
		/// </summary>
		/// <returns>Metadata for this entity.</returns>
		override protected IMetadata Meta
		{
			get
			{
				return ErpSesionParteFotosMetadata.Meta();
			}
		}	
		
		override protected esErpSesionParteFotosQuery GetDynamicQuery()
		{
			if(this._query == null)
			{
				this._query = new ErpSesionParteFotosQuery();
				this.InitQuery(this._query);
			}
			return this._query;
		}
		
		[BrowsableAttribute( false )]
		public ErpSesionParteFotosQuery Query
		{
			get
			{
				if(this._query == null)
				{
					this._query = new ErpSesionParteFotosQuery();
					this.InitQuery(this._query);
				}
				
				return this._query;
			}
		}
		
		public void QueryReset()
		{
			this._query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and hooks it to this entity, so later Query
		/// reads return it until QueryReset.
		/// </summary>
		public bool Load(ErpSesionParteFotosQuery query)
		{
			this._query = query;
			this.InitQuery(this._query);
			return this.Query.Load();
		}
		#endregion
	}
}
