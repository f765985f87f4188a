/*
 * Contact entity that reaches its clients through ErpClienteContacto link rows.
 * UpToErpClienteCollection loads the linked clients with a many-to-many query on ContactoId.
 * AssociateErpClienteCollection and DissociateErpClienteCollection queue link rows to insert or
 * delete in a private collection registered for post-save.
 * ErpClienteContactoCollectionByContactoFk loads the existing link rows for this contact. After
 * this contact is saved, ApplyPostSaveKeys writes its ContactoId into every added row of both link
 * collections. That is what connects rows queued while the contact had no id yet.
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
	public class ErpContacto : esErpContacto
	{
		#region Many To Many
		
		#region UpToErpClienteCollection
		
		/// <summary>
		/// Many to Many
		/// Associated ErpClienteCollection to ErpContacto through ErpClienteContacto
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpClienteCollection UpToErpClienteCollection
		{
			get
			{
				// The client list loads once per instance; assigning null is the only way to force
				// a reload.
				if(this._UpToErpClienteCollection == null)
				{
					this._UpToErpClienteCollection = new ErpClienteCollection();
					this._UpToErpClienteCollection.es.Connection.Name = this.es.Connection.Name;
					// Registers the client collection to be saved after this contact.
					this.SetPostSave("UpToErpClienteCollection", this._UpToErpClienteCollection);
					
					// Many To Many, so we don't setup a foreign key and bail
					this._UpToErpClienteCollection.ManyToManyErpContactoCollection(this.ContactoId);
				}
		
				return this._UpToErpClienteCollection;
			}
			
			set
			{
				// Only null is accepted; it drops the cached list and its post-save registration
				// so the next read queries again.
				if (value != null)
					throw new Exception("'value' Must be null");
				
				if (this._UpToErpClienteCollection!= null)
				{
					this.RemovePostSave("UpToErpClienteCollection");
					this._UpToErpClienteCollection = null;
				}
			}
		} 
		
		/// <summary>
		/// 'AssociateErpClienteCollection' adds the specificed entity to the internal
		/// collection. When the parent object (ErpContacto) is saved
		/// all of the entities in the internal list are saved as well.
		/// </summary>
		/// <param name="entity">ErpCliente</param>
		public void AssociateErpClienteCollection(ErpCliente entity)
		{
			// Creates the pending link collection on first use and registers it for post-save;
			// Associate and Dissociate share it.
			if (this._ErpClienteContactoCollection == null)
			{
				this._ErpClienteContactoCollection = new ErpClienteContactoCollection();
				this._ErpClienteContactoCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpClienteContactoCollection", this._ErpClienteContactoCollection);
			}

			ErpClienteContacto item = this._ErpClienteContactoCollection.AddNew();
			// ContactoId may still be empty for an unsaved contact; ApplyPostSaveKeys overwrites
			// it on added rows after the contact is saved.
			item.ContactoFk = this.ContactoId;
			item.ClienteFk = entity.ClienteId;
		}

		/// <summary>
		/// 'DissociateErpClienteCollection' marks the specificed entity in the internal
		/// collection for delete. When the parent object (ErpContacto) is saved
		/// all of the entities in the internal list marked for deletion are deleted.
		/// </summary>
		/// <param name="entity">ErpCliente</param>
		public void DissociateErpClienteCollection(ErpCliente entity)
		{
			if (this._ErpClienteContactoCollection == null)
			{
				this._ErpClienteContactoCollection = new ErpClienteContactoCollection();
				this._ErpClienteContactoCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpClienteContactoCollection", this._ErpClienteContactoCollection);
			}
			
			ErpClienteContacto obj = this._ErpClienteContactoCollection.AddNew();
			obj.ContactoFk = this.ContactoId;
			obj.ClienteFk = entity.ClienteId;
			// AcceptChanges makes the new row count as an existing, unchanged one, so
			// MarkAsDeleted turns it into a delete of that pair instead of an insert. For example,
			// for contact 3 and client 7 the queued row (3, 7) is deleted on save.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		#endregion
		
		#endregion
		
		#region ErpClienteContactoCollectionByContactoFk - Zero To Many
		
		/// <summary>
		/// Zero to Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpClienteContactoCollection ErpClienteContactoCollectionByContactoFk
		{
			get
			{
				if(this._ErpClienteContactoCollectionByContactoFk == null)
				{
					this._ErpClienteContactoCollectionByContactoFk = new ErpClienteContactoCollection();
					this._ErpClienteContactoCollectionByContactoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpClienteContactoCollectionByContactoFk", this._ErpClienteContactoCollectionByContactoFk);
				
					// For a contact without an id nothing is queried and no key is hooked up, so
					// the collection starts empty.
					if (this.ContactoId != null)
					{
						this._ErpClienteContactoCollectionByContactoFk.Query.Where(this._ErpClienteContactoCollectionByContactoFk.Query.ContactoFk == this.ContactoId);
						this._ErpClienteContactoCollectionByContactoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpClienteContactoCollectionByContactoFk.fks.Add("contacto_fk", this.ContactoId);
					}
				}

				return this._ErpClienteContactoCollectionByContactoFk;
			}
			
			// Accepts only null, which clears the cache and unregisters it so the next read
			// reloads.
			set
			{
				if (value != null)
					throw new Exception("'value' Must be null");

				if (this._ErpClienteContactoCollectionByContactoFk != null)
				{
					this.RemovePostSave("ErpClienteContactoCollectionByContactoFk");
					this._ErpClienteContactoCollectionByContactoFk = null;
				}
			} 
		}
		#endregion
						
		/// <summary>
		/// Exposes the link rows as a child property, with an empty ErpClienteContacto as the
		/// template item.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpClienteContactoCollectionByContactoFk", typeof(ErpClienteContactoCollection), new ErpClienteContacto()));
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
			// Only added rows receive the key; rows queued by Dissociate were accepted before
			// deletion, so they are not counted as added and keep their values.
			if(this._ErpClienteContactoCollection != null)
			{
				foreach(ErpClienteContacto obj in this._ErpClienteContactoCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.ContactoFk = this.ContactoId;
					}
				}
			}

			// Gives new rows added to the loaded link collection this contact's id once it exists.
			if(this._ErpClienteContactoCollectionByContactoFk != null)
			{
				foreach(ErpClienteContacto obj in this._ErpClienteContactoCollectionByContactoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ContactoFk = this.ContactoId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{

	  	}
		
		#region Housekeeping methods
	
		override protected IMetadata Meta
		{
			get { return ErpContactoMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Shares the query field with Query, so both return the same instance.
		/// </summary>
		override protected esErpContactoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpContactoQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		#endregion
	
		private ErpContactoQuery query;
	
		[BrowsableAttribute( false )]
		public ErpContactoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpContactoQuery();	
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Installs the caller's query, initialises it and loads it, returning the result of that
		/// load.
		/// </summary>
		public bool Load(ErpContactoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#region Many To Many Members
				
		/// <summary>
		/// Cached list of clients linked to this contact; it stays null until first read.
		/// </summary>
		private ErpClienteCollection _UpToErpClienteCollection;
		/// <summary>
		/// Pending link rows queued by Associate or Dissociate and saved after this contact.
		/// </summary>
		private ErpClienteContactoCollection _ErpClienteContactoCollection;

		#endregion
		
		
		/// <summary>
		/// Cached link rows loaded by ContactoFk, shown to hierarchical binding.
		/// </summary>
		private ErpClienteContactoCollection _ErpClienteContactoCollectionByContactoFk;
		
		
			
		public ErpContacto()
		{
		}
		
		/// <summary>
		/// Wraps a loaded data row; the collection uses it for each result row.
		/// </summary>
		public ErpContacto(DataRow row) : base(row)
		{
		}
    }
}
