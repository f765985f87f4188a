/*
 * Entity for one client group that reaches its clients through CrmClienteGrupo link rows.
 * UpToCrmClienteCollection lazily loads the clients many-to-many by IdGrupo, and
 * CrmClienteGrupoCollectionByIdGrupo lazily loads the link rows themselves. Associate and
 * Dissociate queue link changes in a separate _CrmClienteGrupoCollection. Each lazily built
 * collection takes this entity's connection name and is registered through SetPostSave under its
 * property name. ApplyPostSaveKeys then copies the group's IdGrupo into their added rows. The
 * collection setters accept only null, which unregisters the collection and forgets the cached
 * copy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class CrmGrupoCliente : esCrmGrupoCliente
	{
		private CrmClienteCollection _UpToCrmClienteCollection;
		
		[XmlIgnore]
		public CrmClienteCollection UpToCrmClienteCollection
		{
			get
			{
				// Built once and cached; assigning null to the property is the way to make the
				// next read load again.
				if(_UpToCrmClienteCollection == null)
				{
					_UpToCrmClienteCollection = new CrmClienteCollection();
					_UpToCrmClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToCrmClienteCollection", _UpToCrmClienteCollection);
					_UpToCrmClienteCollection.ManyToManyCrmGrupoClienteCollection(IdGrupo);
				}

				return _UpToCrmClienteCollection;
			}
			
			set
			{
				// Any non-null value throws. Null unregisters the post-save entry and clears the
				// cache, and does nothing if nothing was cached.
				if(value != null) throw new Exception("'value' Must be null");

				if(_UpToCrmClienteCollection != null)
				{
					this.RemovePostSave("UpToCrmClienteCollection");
					_UpToCrmClienteCollection = null;
				}
			}
		} 

		/// <summary>
		/// Queues a new link row pairing this group's IdGrupo with entity.Id. Nothing reaches the
		/// database until the registered collection is saved, and calling this twice for the same
		/// client queues two rows.
		/// </summary>
		public void AssociateCrmClienteCollection(CrmCliente entity)
		{
			if(this._CrmClienteGrupoCollection == null)
			{
				_CrmClienteGrupoCollection = new CrmClienteGrupoCollection();
				_CrmClienteGrupoCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmClienteGrupoCollection", _CrmClienteGrupoCollection);
			}

			CrmClienteGrupo obj = _CrmClienteGrupoCollection.AddNew();
			obj.IdGrupo = this.IdGrupo;
			obj.IdCliente = entity.Id;
		}
		
		/// <summary>
		/// Queues removal of a link without loading it. A fresh row gets the key pair, and
		/// AcceptChanges makes it look like an existing unchanged row. MarkAsDeleted then flags it,
		/// so the save treats it as a deletion of that key pair rather than an insert.
		/// </summary>
		public void DissociateCrmClienteCollection(CrmCliente entity)
		{
			if(this._CrmClienteGrupoCollection == null)
			{
				_CrmClienteGrupoCollection = new CrmClienteGrupoCollection();
				_CrmClienteGrupoCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmClienteGrupoCollection", _CrmClienteGrupoCollection);
			}

			CrmClienteGrupo obj = _CrmClienteGrupoCollection.AddNew();
			obj.IdGrupo = this.IdGrupo;
			obj.IdCliente = entity.Id;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
				
		/// <summary>
		/// Holds only the rows queued by Associate and Dissociate. It is never filled from the
		/// database in this class and is separate from the loaded
		/// CrmClienteGrupoCollectionByIdGrupo.
		/// </summary>
		private CrmClienteGrupoCollection _CrmClienteGrupoCollection;

		private CrmClienteGrupoCollection _CrmClienteGrupoCollectionByIdGrupo;
		[XmlIgnore]
		public CrmClienteGrupoCollection CrmClienteGrupoCollectionByIdGrupo
		{
			get
			{
				if(_CrmClienteGrupoCollectionByIdGrupo == null)
				{
					_CrmClienteGrupoCollectionByIdGrupo = new CrmClienteGrupoCollection();
					_CrmClienteGrupoCollectionByIdGrupo.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmClienteGrupoCollectionByIdGrupo", _CrmClienteGrupoCollectionByIdGrupo);
				
					// With a null IdGrupo the collection stays empty and unloaded, and no
					// foreign-key value is recorded for it.
					if(this.IdGrupo != null)
					{
						_CrmClienteGrupoCollectionByIdGrupo.Query.Where(_CrmClienteGrupoCollectionByIdGrupo.Query.IdGrupo == this.IdGrupo);
						_CrmClienteGrupoCollectionByIdGrupo.Query.Load();
						// Auto-hookup the entity that's currently being queried (if any)
						_CrmClienteGrupoCollectionByIdGrupo.fks.Add(CrmClienteGrupoMetadata.ColumnNames.IdGrupo, this.IdGrupo);
					}
				}
				return _CrmClienteGrupoCollectionByIdGrupo;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_CrmClienteGrupoCollectionByIdGrupo != null)
				{
					this.RemovePostSave("CrmClienteGrupoCollectionByIdGrupo");
					_CrmClienteGrupoCollectionByIdGrupo = null;
				}
			} 
		}


		/// <summary>
		/// Describes the single child collection, using a CrmClienteGrupo prototype for its row
		/// type, for code that walks the entity's hierarchy.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "CrmClienteGrupoCollectionByIdGrupo", typeof(CrmClienteGrupoCollection), new CrmClienteGrupo()));
			return props;
		}
				
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
			// Copies this group's IdGrupo into every row still in the added state in both link
			// collections, so rows queued before the group had its key receive it. Loaded or
			// otherwise changed rows keep their values.
			if(this._CrmClienteGrupoCollection != null)
			{
				foreach(CrmClienteGrupo obj in this._CrmClienteGrupoCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.IdGrupo = this.IdGrupo;
					}
				}
			}

			if(this._CrmClienteGrupoCollectionByIdGrupo != null)
			{
				foreach(CrmClienteGrupo obj in this._CrmClienteGrupoCollectionByIdGrupo)
				{
					if(obj.es.IsAdded)
					{
						obj.IdGrupo = this.IdGrupo;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
			
		}

		public CrmGrupoCliente()
		{
		}

		public CrmGrupoCliente(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CrmGrupoClienteMetadata.Meta(); }
		}
		
		protected override esCrmGrupoClienteQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new CrmGrupoClienteQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}				
		
		[Browsable(false)]
		public CrmGrupoClienteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmGrupoClienteQuery();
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
		/// Replacing the field before InitQuery makes this.Query on the return line yield the
		/// caller's query rather than a new one.
		/// </summary>
		public bool Load(CrmGrupoClienteQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			
			return this.Query.Load();
		}
		
		private CrmGrupoClienteQuery query;		
	}
}
