/*
 * Entity for one saldos row that lazily loads its two parent records: an ErpExpedientes through
 * IdExpFk and an ErpExpedientesRecursos through IdRecursoFk, both on this entity's connection
 * name. Each loaded or assigned parent is registered as a PreSave object. ApplyPreSaveKeys then
 * copies the parent's Id back into the foreign key before saving, so a parent that gets its key on
 * insert still links correctly. One query object is created on first use and shared by
 * GetDynamicQuery, Query and Load until QueryReset clears it.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesSaldos : esErpExpedientesSaldos
	{
		private ErpExpedientesSaldosQuery query;

		[XmlIgnore]
		public BusinessObjects.ErpExpedientes UpToErpExpedientesByIdExpFk
		{
			get
			{
				// Loads at most once: a null IdExpFk leaves the property null, and an already
				// cached parent is returned without checking IdExpFk again.
				if(this._UpToErpExpedientesByIdExpFk == null && IdExpFk.HasValue)			
				{
					_UpToErpExpedientesByIdExpFk = new ErpExpedientes();
					// The parent is given the same named connection as this entity before it
					// queries.
					_UpToErpExpedientesByIdExpFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent lets ApplyPreSaveKeys copy its Id into IdExpFk at
					// save time.
					this.SetPreSave("UpToErpExpedientesByIdExpFk", _UpToErpExpedientesByIdExpFk);
					_UpToErpExpedientesByIdExpFk.Query.Where((_UpToErpExpedientesByIdExpFk.Query.Id == this.IdExpFk));
					_UpToErpExpedientesByIdExpFk.Query.Load();
				}

				return _UpToErpExpedientesByIdExpFk;
			}
			
			set
			{
				// Drops any earlier parent registration, so only the new value, or none, is
				// handled at save.
				this.RemovePreSave("UpToErpExpedientesByIdExpFk");

				if(value == null)
				{
					// Assigning null clears both the key and the cached parent.
					this.IdExpFk = null;
					this._UpToErpExpedientesByIdExpFk = null;
				}
				else
				{
					// The key is copied now, and ApplyPreSaveKeys copies it again at save, which
					// picks up an Id the parent only receives on insert.
					this.IdExpFk = value.Id;
					this._UpToErpExpedientesByIdExpFk = value;
					this.SetPreSave("UpToErpExpedientesByIdExpFk", _UpToErpExpedientesByIdExpFk);
				}
				
			}
		}

		[XmlIgnore]
		public BusinessObjects.ErpExpedientesRecursos UpToErpExpedientesRecursosByIdRecursoFk
		{
			get
			{
				// Same lazy pattern as UpToErpExpedientesByIdExpFk, keyed on IdRecursoFk.
				if(this._UpToErpExpedientesRecursosByIdRecursoFk == null && IdRecursoFk.HasValue)			
				{
					_UpToErpExpedientesRecursosByIdRecursoFk = new ErpExpedientesRecursos();
					_UpToErpExpedientesRecursosByIdRecursoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpExpedientesRecursosByIdRecursoFk", _UpToErpExpedientesRecursosByIdRecursoFk);
					_UpToErpExpedientesRecursosByIdRecursoFk.Query.Where((_UpToErpExpedientesRecursosByIdRecursoFk.Query.Id == this.IdRecursoFk));
					_UpToErpExpedientesRecursosByIdRecursoFk.Query.Load();
				}

				return _UpToErpExpedientesRecursosByIdRecursoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpExpedientesRecursosByIdRecursoFk");

				if(value == null)
				{
					this.IdRecursoFk = null;
					this._UpToErpExpedientesRecursosByIdRecursoFk = null;
				}
				else
				{
					this.IdRecursoFk = value.Id;
					this._UpToErpExpedientesRecursosByIdRecursoFk = value;
					this.SetPreSave("UpToErpExpedientesRecursosByIdRecursoFk", _UpToErpExpedientesRecursosByIdRecursoFk);
				}
				
			}
		}
		

		/// <summary>
		/// Returns an empty list, so no child collections are exposed as hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
	
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{			
			// Deleted rows keep their keys. Otherwise each cached parent's Id overwrites the
			// matching foreign key, e.g. a parent inserted with Id 42 sets IdExpFk to 42.
			if(!this.es.IsDeleted && this._UpToErpExpedientesByIdExpFk != null)
			{
				this.IdExpFk = this._UpToErpExpedientesByIdExpFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpExpedientesRecursosByIdRecursoFk != null)
			{
				this.IdRecursoFk = this._UpToErpExpedientesRecursosByIdRecursoFk.Id;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// 	after PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during OneToOne PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{			
		}
		
	

		public ErpExpedientesSaldos()
		{
		}

		public ErpExpedientesSaldos(DataRow row) : base(row)
		{
		}
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpExpedientesSaldosMetadata.Meta(); }
		}
		protected override esErpExpedientesSaldosQuery GetDynamicQuery()
		{
			// Shares the field with Query, so both return the same instance until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpExpedientesSaldosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}	
		
		#region Parameters
		
		[System.ComponentModel.Browsable(false)]
		public ErpExpedientesSaldosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpExpedientesSaldosQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		#endregion
		
        public void QueryReset()
        {
            // The next access to Query or GetDynamicQuery builds and initializes a new query.
            this.query = null;
        }


		public bool Load(ErpExpedientesSaldosQuery query)
		{
			// Replaces the shared query with the caller's and initializes it for this entity;
			// Query then returns it because the field is no longer null.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
        }
        
    }
}
