/*
 * Represents one Log_ERP_AlbProvLineas row as an EntitySpaces entity and lazily loads three
 * related objects on first read: a collection of rows whose Id equals this row's Id, the row with
 * the same Id, and the LogErpAlbaranProveedor whose Id equals this row's IdLogfk. Each loaded
 * object is registered with SetPreSave or SetPostSave, so that during a save ApplyPreSaveKeys
 * copies the related keys in first and ApplyPostSaveKeys afterwards stamps this Id onto newly
 * added collection members. Queries go through one lazily built query object that both Query and
 * GetDynamicQuery share.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace BusinessObjects
{
    /// <summary>
    /// Entity class LogErpAlbProvLineas which represents the Log_ERP_AlbProvLineas table.
    /// </summary>

    [Serializable]
	public class LogErpAlbProvLineas : esLogErpAlbProvLineas
	{
		/// <summary>
		/// Cached child collection, null until the getter first runs or until the setter discards
		/// it.
		/// </summary>
		private LogErpAlbProvLineasCollection _LogErpAlbProvLineasCollectionById;
		/// <summary>
		/// The one query instance behind Query and GetDynamicQuery; QueryReset and Load replace it.
		/// </summary>
		private LogErpAlbProvLineasQuery query;

		#region LogErpAlbProvLineasCollectionById esOneToManyCollectionProperty
		
		[System.Xml.Serialization.XmlIgnore]
		public LogErpAlbProvLineasCollection LogErpAlbProvLineasCollectionById
		{
			get
			{
				// The collection is built and loaded once, so a later change to Id does not reload
				// it until it is reset by assigning null.
				if(this._LogErpAlbProvLineasCollectionById == null)
				{
					this._LogErpAlbProvLineasCollectionById = new LogErpAlbProvLineasCollection();
					// Copying the connection name makes the child query run against the same named
					// connection as this entity.
					this._LogErpAlbProvLineasCollectionById.es.Connection.Name = this.es.Connection.Name;
					// Registers the collection for saving after this entity under this key; the
					// setter removes it by the same key.
					this.SetPostSave("LogErpAlbProvLineasCollectionById", this._LogErpAlbProvLineasCollectionById);

					// With a null Id, such as on an unsaved row, no query runs and the collection
					// stays empty with no foreign key hooked up.
					if (Id != null)
					{
						// Self-reference on one column: for Id 7 this loads every row whose Id is
						// 7.
						this._LogErpAlbProvLineasCollectionById.Query.Where(this._LogErpAlbProvLineasCollectionById.Query.Id == this.Id);
						this._LogErpAlbProvLineasCollectionById.Query.Load();

						// Auto-hookup Foreign Keys
						this._LogErpAlbProvLineasCollectionById.fks.Add("Id", this.Id);
					}
				}

				return this._LogErpAlbProvLineasCollectionById;
			}
			
			set
			{
				// Only null is accepted, and it discards the cached collection so the next get
				// builds and loads it again.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._LogErpAlbProvLineasCollectionById != null) 
				{ 
					
					this.RemovePostSave("LogErpAlbProvLineasCollectionById"); 
					this._LogErpAlbProvLineasCollectionById = null;
					
				} 
			} 			
		}

		#endregion
		
		#region LogErpAlbProvLineasById - Zero To One
		/// <summary>
		/// Zero To One
		/// Zero To One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public LogErpAlbProvLineas UpToLogErpAlbProvLineasById
		{
			get
			{
				// Loads only when nothing is cached and Id has a value; with a null Id this
				// returns null.
				if(this._UpToLogErpAlbProvLineasById == null && Id != null)
				{
					this._UpToLogErpAlbProvLineasById = new LogErpAlbProvLineas();
					this._UpToLogErpAlbProvLineasById.es.Connection.Name = this.es.Connection.Name;
					// Pre-save registration lets ApplyPreSaveKeys copy the related Id back into
					// this row just before it is written.
					this.SetPreSave("UpToLogErpAlbProvLineasById", this._UpToLogErpAlbProvLineasById);
					this._UpToLogErpAlbProvLineasById.Query.Where(this._UpToLogErpAlbProvLineasById.Query.Id == this.Id);
					this._UpToLogErpAlbProvLineasById.Query.Load();
				}

				return this._UpToLogErpAlbProvLineasById;
			}
			
			set
			{
				// Drops any earlier registration so a replaced object is not saved along with this
				// row.
				this.RemovePreSave("UpToLogErpAlbProvLineasById");

				if(value == null)
				{
					// Assigning null also clears this row's Id, not just the cached reference.
					this.Id = null;
					this._UpToLogErpAlbProvLineasById = null;
				}
				else
				{
					// The key is copied now and again in ApplyPreSaveKeys, so an Id the related
					// object only receives when it is saved still ends up here.
					this.Id = value.Id;
					this._UpToLogErpAlbProvLineasById = value;
					this.SetPreSave("UpToLogErpAlbProvLineasById", this._UpToLogErpAlbProvLineasById);
				}
				
			}
		}
		#endregion

		#region LogErpAlbaranProveedorByIdLogfk - Zero To One
		/// <summary>
		/// Zero To One
		/// Zero To One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public LogErpAlbaranProveedor UpToLogErpAlbaranProveedorByIdLogfk
		{
			get
			{
				if(this._UpToLogErpAlbaranProveedorByIdLogfk == null && IdLogfk != null)
				{
					this._UpToLogErpAlbaranProveedorByIdLogfk = new LogErpAlbaranProveedor();
					this._UpToLogErpAlbaranProveedorByIdLogfk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToLogErpAlbaranProveedorByIdLogfk", this._UpToLogErpAlbaranProveedorByIdLogfk);
					// IdLogfk on this row is matched against the Id column of
					// LogErpAlbaranProveedor.
					this._UpToLogErpAlbaranProveedorByIdLogfk.Query.Where(this._UpToLogErpAlbaranProveedorByIdLogfk.Query.Id == this.IdLogfk);
					this._UpToLogErpAlbaranProveedorByIdLogfk.Query.Load();
				}

				return this._UpToLogErpAlbaranProveedorByIdLogfk;
			}
			
			set
			{
				this.RemovePreSave("UpToLogErpAlbaranProveedorByIdLogfk");

				if(value == null)
				{
					// Clearing the reference also clears IdLogfk.
					this.IdLogfk = null;
					this._UpToLogErpAlbaranProveedorByIdLogfk = null;
				}
				else
				{
					this.IdLogfk = value.Id;
					this._UpToLogErpAlbaranProveedorByIdLogfk = value;
					this.SetPreSave("UpToLogErpAlbaranProveedorByIdLogfk", this._UpToLogErpAlbaranProveedorByIdLogfk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Only the child collection is listed, with a blank LogErpAlbProvLineas as its item
		/// prototype; the two single-object references are not.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "LogErpAlbProvLineasCollectionById", typeof(LogErpAlbProvLineasCollection), new LogErpAlbProvLineas()));
			return props;
		}
	
		/// <summary>
		/// Called by ApplyPreSaveKeys
		/// Called by ApplyPreSaveKeys
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped; otherwise the key comes from the cached related object,
			// which is null unless its getter or setter ran.
			if(!this.es.IsDeleted && this._UpToLogErpAlbProvLineasById != null)
			{
				this.Id = this._UpToLogErpAlbProvLineasById.Id;
			}
			
			if(!this.es.IsDeleted && this._UpToLogErpAlbaranProveedorByIdLogfk != null)
			{
				// Example: if the referenced LogErpAlbaranProveedor is saved and gets Id 42,
				// IdLogfk becomes 42 before this row is written.
				this.IdLogfk = this._UpToLogErpAlbaranProveedorByIdLogfk.Id;
			}
		}
		
		/// <summary>
		/// Called by ApplyPostSaveKeys
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Runs only if the collection was touched; of its members, only newly added ones
			// receive this Id, and loaded rows keep theirs.
			if(this._LogErpAlbProvLineasCollectionById != null)
			{
				foreach(LogErpAlbProvLineas obj in this._LogErpAlbProvLineasCollectionById)
				{
					if(obj.es.IsAdded)
					{
						obj.Id = this.Id;
					}
				}
			}
		}		
		
		
		/// <summary>
		/// Called by ApplyPostOneSaveKeys
		/// Called by ApplyPostOneSaveKeys
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			
		}

		#region Foreign Key Properties
		#endregion
	
		public LogErpAlbProvLineas()
		{
		}
	
		/// <summary>
		/// Builds the entity from an already loaded row; the collection uses this when it
		/// materializes query results.
		/// </summary>
		public LogErpAlbProvLineas(System.Data.DataRow row) : base(row)
		{
		}

		#region Dynamic Query Engine Implementation
		
		#region esEntity Overrides
		protected override IMetadata Meta
		{
			get { return LogErpAlbProvLineasMetadata.Meta(); }
		}
				
		/// <summary>
		/// Same lazy creation as Query, so either path initializes the shared query exactly once.
		/// </summary>
		protected override esLogErpAlbProvLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LogErpAlbProvLineasQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public LogErpAlbProvLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LogErpAlbProvLineasQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access builds a fresh query, dropping any Where clauses set on the old
		/// one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query, binds it to this entity with InitQuery, then runs it and
		/// returns Load's result.
		/// </summary>
		public bool Load(LogErpAlbProvLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#endregion
		#endregion
		

	}
}
