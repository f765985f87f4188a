/*
 * Entity for one row that links a client to a contact, held by the foreign keys ClienteFk and
 * ContactoFk. Each of its two navigation properties loads its parent on first read, using this
 * entity's connection name and a query on the parent's id. It also registers the parent as a
 * pre-save object. When this row is saved, ApplyPreSaveKeys copies each cached parent's current id
 * back into the matching foreign key. That lets a parent whose id is only assigned by its own save
 * still end up linked. The query object is created lazily and shared by Query, GetDynamicQuery and
 * Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// This is a Business Object.
	/// </summary>	
	[Serializable]
	public class ErpClienteContacto : esErpClienteContacto
	{
		#region UpToErpClienteByClienteFk
		
		/// <summary>
		/// Many To One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpCliente UpToErpClienteByClienteFk
		{
			get
			{
				// The parent loads once per instance and only if the key is set; with a null
				// ClienteFk the getter returns null and runs no query.
				if(this._UpToErpClienteByClienteFk == null && ClienteFk != null)
				{
					this._UpToErpClienteByClienteFk = new ErpCliente();
					// Copies the connection name so the parent is read from the same connection as
					// this row.
					this._UpToErpClienteByClienteFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the parent for pre-save handling, which is what ApplyPreSaveKeys
					// later reads its ClienteId from.
					this.SetPreSave("UpToErpClienteByClienteFk", this._UpToErpClienteByClienteFk);
					this._UpToErpClienteByClienteFk.Query.Where(this._UpToErpClienteByClienteFk.Query.ClienteId == this.ClienteFk);
					this._UpToErpClienteByClienteFk.Query.Load();
				}
			
				return this._UpToErpClienteByClienteFk;
			}
			
			set
			{
				// Drops any earlier parent's registration first, so a replaced parent is no longer
				// tied to this row's save.
				this.RemovePreSave("UpToErpClienteByClienteFk");
				

				// Assigning null clears both the key and the cache, so a later read also yields
				// null.
				if(value == null)
				{
					this.ClienteFk = null;
					this._UpToErpClienteByClienteFk = null;
				}
				else
				{
					// Copies the key now; if the parent is still unsaved, ApplyPreSaveKeys copies
					// it again at save time.
					this.ClienteFk = value.ClienteId;
					this._UpToErpClienteByClienteFk = value;
					this.SetPreSave("UpToErpClienteByClienteFk", this._UpToErpClienteByClienteFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpContactoByContactoFk
		
		/// <summary>
		/// Many To One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpContacto UpToErpContactoByContactoFk
		{
			get
			{
				// Same lazy rule as the client side: it loads once, and only when ContactoFk is
				// not null.
				if(this._UpToErpContactoByContactoFk == null && ContactoFk != null)
				{
					this._UpToErpContactoByContactoFk = new ErpContacto();
					this._UpToErpContactoByContactoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpContactoByContactoFk", this._UpToErpContactoByContactoFk);
					this._UpToErpContactoByContactoFk.Query.Where(this._UpToErpContactoByContactoFk.Query.ContactoId == this.ContactoFk);
					this._UpToErpContactoByContactoFk.Query.Load();
				}
			
				return this._UpToErpContactoByContactoFk;
			}
			
			set
			{
				// Unregisters the previous contact before a new one is set or the link is cleared.
				this.RemovePreSave("UpToErpContactoByContactoFk");
				

				if(value == null)
				{
					this.ContactoFk = null;
					this._UpToErpContactoByContactoFk = null;
				}
				else
				{
					this.ContactoFk = value.ContactoId;
					this._UpToErpContactoByContactoFk = value;
					this.SetPreSave("UpToErpContactoByContactoFk", this._UpToErpContactoByContactoFk);
				}
				
			}
		}
		#endregion
		
						
		/// <summary>
		/// Returns an empty list because this entity exposes no child collections.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// This applies the member variables which contain
		/// keys to setup the relationship, so that
		/// the developer doesn't need to know about this data.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped so their stored keys are left as loaded; only a parent that
			// was set or read is applied.
			if(!this.es.IsDeleted && this._UpToErpClienteByClienteFk != null)
			{
				this.ClienteFk = this._UpToErpClienteByClienteFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpContactoByContactoFk != null)
			{
				this.ContactoFk = this._UpToErpContactoByContactoFk.ContactoId;
			}
		}
		
		/// <summary>
		/// Nothing to push to children after saving, since this row has none.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{

	  	}
		
		#region Housekeeping methods
	
		override protected IMetadata Meta
		{
			get { return ErpClienteContactoMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Shares the query field with Query, so both hand back the same instance.
		/// </summary>
		override protected esErpClienteContactoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClienteContactoQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		#endregion
	
		private ErpClienteContactoQuery query;
	
		[BrowsableAttribute( false )]
		public ErpClienteContactoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpClienteContactoQuery();	
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// The next read of Query builds and initialises a new query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query with the caller's, initialises it and loads it; returns the
		/// result of the query's Load.
		/// </summary>
		public bool Load(ErpClienteContactoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpClienteContacto()
		{
		}
		
		/// <summary>
		/// Builds the entity over an existing data row, as the collection does for each loaded row.
		/// </summary>
		public ErpClienteContacto(DataRow row) : base(row)
		{
		}
    }
}
