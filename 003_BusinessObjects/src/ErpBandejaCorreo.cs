/*
 * Concrete entity for one mail-tray row, built on the abstract base esErpBandejaCorreo. It adds a
 * lazily loaded collection of attachments, the key hooks for hierarchical saves, and a cached
 * query object. The attachment collection is created on first read and takes this entity's
 * connection name. It is registered with SetPostSave, and it is loaded by IdCorreoFk only when Id
 * is already set. After a save, ApplyPostSaveKeys copies the parent Id into each newly added
 * attachment. Query, GetDynamicQuery and Load all share the one query field, and QueryReset clears
 * it so the next access builds a fresh query.
 */
using System;
using System.Data;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpBandejaCorreo : esErpBandejaCorreo
	{
		#region ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk - Zero To Many
		
		private ErpBandejaCorreoAdjuntosCollection _ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk = null;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpBandejaCorreoAdjuntosCollection ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk
		{
			get
			{
				// The collection is built once per entity and later reads return the cached one.
				// To reload it, for example after Id changes, first clear it through the setter
				// below.
				if(_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk == null)
				{
					_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk = new ErpBandejaCorreoAdjuntosCollection();
					_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk", _ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk);
					
					// A new, unsaved entity has no Id, so nothing is queried and the collection
					// starts empty. Its added children get the key later, in ApplyPostSaveKeys.
					if(this.Id != null)
					{
						_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk.Query.Where(_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk.Query.IdCorreoFk == this.Id);
						_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk.fks.Add("id_correo_fk", this.Id);
					}
				}

				return _ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk;
			}
			
			set
			{
				// Only null is accepted. Assigning null drops the cached collection and its
				// post-save registration, so the next read rebuilds and reloads it.
				if(value != null)
					throw new Exception("'value' Must be null");

				if(_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk != null)
				{
					this.RemovePostSave("ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk");
					_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk = null;				
				}
			} 
		}

		/// <summary>
		/// Used internally by DynamicQuery when doing hierarchical saves.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk", typeof(ErpBandejaCorreoAdjuntosCollection), new ErpBandejaCorreoAdjuntos()));
	
			return props;
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{

		}
		#endregion
		
		#region ApplyPostSaveKeys
		/// <summary>
		/// Used internally for updating Non-Updateable keys
		/// during hierarchical Save.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			// ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk
			if(_ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk != null)
			{
				foreach(ErpBandejaCorreoAdjuntos obj in _ErpBandejaCorreoAdjuntosCollectionByIdCorreoFk)
				{
					// Only added rows are given the key; rows loaded by the getter were filtered
					// on IdCorreoFk and already carry it. Id is an auto-increment column, so a new
					// parent's value is copied here during the hierarchical save, not earlier.
					if(obj.es.IsAdded)
					{
						obj.IdCorreoFk = this.Id;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Used internally by DynamicQuery when doing hierarchical saves.
		/// Should not be called by Users.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{

		}

		public ErpBandejaCorreo()
		{

		}
		
		public ErpBandejaCorreo(DataRow row) : base(row)
		{

		}
			
		protected override IMetadata Meta
		{
			get { return ErpBandejaCorreoMetadata.Meta(); }
		}
		
		protected override esErpBandejaCorreoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpBandejaCorreoQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}
	
		[System.ComponentModel.Browsable(false)]
		public ErpBandejaCorreoQuery Query
		{
			get
			{
				
				if (this.query == null)
				{
					this.query = new ErpBandejaCorreoQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces any cached query with the caller's query and wires it to this entity through
		/// InitQuery. The caller's filter is what runs, and later Query reads return this same
		/// object.
		/// </summary>
		public bool Load(ErpBandejaCorreoQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpBandejaCorreoQuery query;
	}
}
