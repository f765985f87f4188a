/*
 * Entity for one discount vale, with two views of its links to families. UpToErpFamiliaCollection
 * and CrmValeFamiliasCollectionByIdVale load related data lazily on this vale's connection.
 * AssociateErpFamiliaCollection and DissociateErpFamiliaCollection queue added or deleted link
 * rows in a separate private collection. All three collections are registered as post-save
 * objects, and ApplyPostSaveKeys writes this vale's IdVale into their added rows once the vale
 * itself is saved, so links can be queued on a vale that has no key yet.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmValesDescuento : esCrmValesDescuento
	{
		#region CrmValesDescuentoQuery dynamic query.
		private CrmValesDescuentoQuery query;
		#endregion

		#region ErpFamiliaCollection - Zero To Many - Many To Many
		
		/// <summary>
		/// Cache for the families linked through the link table, built on the first read of
		/// UpToErpFamiliaCollection.
		/// </summary>
		private ErpFamiliaCollection _UpToErpFamiliaCollection;		
		/// <summary>
		/// Holds the link rows queued by the associate and dissociate methods; it is separate from
		/// CrmValeFamiliasCollectionByIdVale, which holds loaded links.
		/// </summary>
		private CrmValeFamiliasCollection _CrmValeFamiliasCollection;

		/// <summary>
		/// Zero to Many
		/// Many to Many
		/// 1:1 - M:M
		/// </summary>
		[XmlIgnore]
		public ErpFamiliaCollection UpToErpFamiliaCollection
		{
			get
			{
				if(this._UpToErpFamiliaCollection == null)
				{
					this._UpToErpFamiliaCollection = new ErpFamiliaCollection();
					this._UpToErpFamiliaCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpFamiliaCollection", this._UpToErpFamiliaCollection);
					
					// Loads the families through ErpFamiliaCollection's many-to-many call with
					// this vale's IdVale, which is still null on a vale not yet saved.
					this._UpToErpFamiliaCollection.ManyToManyCrmValesDescuentoCollection(this.IdVale);
				}

				return this._UpToErpFamiliaCollection;
			}
			
			set
			{
				// Only null may be assigned: it discards the cached families and their post-save
				// registration, so the next read reloads them.
				if(value != null) throw new Exception("'value' Must be null");
				
				if (this._UpToErpFamiliaCollection != null)
				{
					this.RemovePostSave("UpToErpFamiliaCollection");
					this._UpToErpFamiliaCollection = null;
				}
			}
		} 
		
		/// <summary>
		/// Associate a ErpFamilia to the CrmValesDescuento.CrmValeFamiliasCollection
		/// </summary>
		public void AssociateErpFamiliaCollection(ErpFamilia entity)
		{
			// The queue collection is created and registered on the first associate or dissociate
			// call and reused after that.
			if (this._CrmValeFamiliasCollection == null)
			{
				this._CrmValeFamiliasCollection = new CrmValeFamiliasCollection();
				this._CrmValeFamiliasCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmValeFamiliasCollection", this._CrmValeFamiliasCollection);
			}
			
			CrmValeFamilias obj = this._CrmValeFamiliasCollection.AddNew();
			// IdVale is copied here and again in ApplyPostSaveKeys, which covers a vale whose key
			// is set only when it is saved.
			obj.IdVale = this.IdVale;
			obj.IdFamilia = entity.FamiliaId;
		}

		/// <summary>
		/// Dissociate a ErpFamilia from the CrmValesDescuento.CrmValeFamiliasCollection
		/// </summary>
		public void DissociateErpFamiliaCollection(ErpFamilia entity)
		{
			// Same lazy setup as in AssociateErpFamiliaCollection, so both methods queue into the
			// one collection.
			if (this._CrmValeFamiliasCollection == null)
			{
				this._CrmValeFamiliasCollection = new CrmValeFamiliasCollection();
				this._CrmValeFamiliasCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmValeFamiliasCollection", this._CrmValeFamiliasCollection);
			}
			
			CrmValeFamilias obj = this._CrmValeFamiliasCollection.AddNew();
			obj.IdVale = this.IdVale;
			obj.IdFamilia = entity.FamiliaId;
			// AcceptChanges turns the new row into an unchanged one, so MarkAsDeleted then queues
			// a delete of the stored link with these keys instead of just discarding an unsaved
			// addition.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		#endregion

		#region GetHierarchicalProperties
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Exposes CrmValeFamiliasCollectionByIdVale as the only child collection, with an
			// empty CrmValeFamilias as the template for its row type.
			props.Add(new esPropertyDescriptor(this, "CrmValeFamiliasCollectionByIdVale", typeof(CrmValeFamiliasCollection), new CrmValeFamilias()));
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
			// Only rows still in the added state get the key; rows already stored keep the IdVale
			// they were loaded or saved with.
			if(this._CrmValeFamiliasCollection != null)
			{
				foreach(CrmValeFamilias obj in this._CrmValeFamiliasCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.IdVale = this.IdVale;
					}
				}
			}

			// Applies the same step to the loaded collection, whose new rows may have been added
			// before this vale had a key.
			if (this._CrmValeFamiliasCollectionByIdVale != null)
			{
				foreach (CrmValeFamilias obj in this._CrmValeFamiliasCollectionByIdVale)
				{
					if (obj.es.IsAdded)
					{
						obj.IdVale = this.IdVale;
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
	
		public void imprimeVale()
		{

		}
		
		#region Constructors
		public CrmValesDescuento() : base()
		{
		}

		public CrmValesDescuento(DataRow row) : base(row)
		{
		}

		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmValesDescuentoMetadata.Meta(); }
		}

		protected override esCrmValesDescuentoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmValesDescuentoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public CrmValesDescuentoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmValesDescuentoQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(CrmValesDescuentoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion


		#region CrmValeFamiliasCollectionByIdVale - Zero To Many
		
		/// <summary>
		/// Cache behind CrmValeFamiliasCollectionByIdVale; it stays null until the first read.
		/// </summary>
		private CrmValeFamiliasCollection _CrmValeFamiliasCollectionByIdVale;
		
		[XmlIgnore]
		public CrmValeFamiliasCollection CrmValeFamiliasCollectionByIdVale
		{
			get
			{
				if(this._CrmValeFamiliasCollectionByIdVale == null)
				{
					this._CrmValeFamiliasCollectionByIdVale = new CrmValeFamiliasCollection();
					this._CrmValeFamiliasCollectionByIdVale.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmValeFamiliasCollectionByIdVale", this._CrmValeFamiliasCollectionByIdVale);

					// A vale without IdVale gets an empty, unloaded collection and no foreign-key
					// hookup. Otherwise its link rows load, and id_vale is registered in fks with
					// the current IdVale for rows added later.
					if (this.IdVale != null)
					{
						this._CrmValeFamiliasCollectionByIdVale.Query.Where(this._CrmValeFamiliasCollectionByIdVale.Query.IdVale == this.IdVale);
						this._CrmValeFamiliasCollectionByIdVale.Query.Load();

						// Auto-hookup Foreign Keys
						this._CrmValeFamiliasCollectionByIdVale.fks.Add("id_vale", this.IdVale);
					}
				}

				return this._CrmValeFamiliasCollectionByIdVale;
			}
			
			set
			{
				// Only null may be assigned, which drops the cache and its post-save registration
				// so the next read queries again.
				if(value != null) throw new Exception("'value' Must be null");
				
				if (this._CrmValeFamiliasCollectionByIdVale != null)
				{
					this.RemovePostSave("CrmValeFamiliasCollectionByIdVale");
					this._CrmValeFamiliasCollectionByIdVale = null;
				}
			} 
		}

		#endregion
	}
}
