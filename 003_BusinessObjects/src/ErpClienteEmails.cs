/*
 * Extends the generated ERP_CLIENTE_EMAILS entity with a lazily loaded child collection of
 * ErpServicios rows whose EmailFk equals this entity's Id. It adds hooks that save that collection
 * after the entity and stamp new children with the Id. It also supplies the typed query, created
 * on first use and bound through InitQuery so that loading it fills this entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteEmails : esErpClienteEmails
	{

		#region ErpServiciosCollectionByEmailFk - Zero To Many

		/// <summary>
		/// Zero to Many
		/// Foreign Key Name - email_fk
		/// </summary>
		[XmlIgnore]		
		public ErpServiciosCollection ErpServiciosCollectionByEmailFk
		{
			get
			{
				// On first access only, the collection takes this entity's connection name and is
				// registered with SetPostSave, so it is saved after this entity. With a null Id
				// nothing is loaded and no key is hooked up, so the collection starts empty.
				if(this._ErpServiciosCollectionByEmailFk == null)
				{
					this._ErpServiciosCollectionByEmailFk = new ErpServiciosCollection();
					this._ErpServiciosCollectionByEmailFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpServiciosCollectionByEmailFk",   this._ErpServiciosCollectionByEmailFk);
				
					
					if (this.Id != null)
					{
						this._ErpServiciosCollectionByEmailFk.Query.Where(this._ErpServiciosCollectionByEmailFk.Query.EmailFk == this.Id);
						this._ErpServiciosCollectionByEmailFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpServiciosCollectionByEmailFk.fks.Add("email_fk", this.Id);
					}
				}

				return this._ErpServiciosCollectionByEmailFk;
			}
			
			set 
			{ 
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next get builds and loads it again.
				if(value != null) throw new Exception("'value' Must be null");
								
				if (this._ErpServiciosCollectionByEmailFk != null) 
				{ 
					this.RemovePostSave("ErpServiciosCollectionByEmailFk");
					this._ErpServiciosCollectionByEmailFk = null;
				}
			} 
		}

		private ErpServiciosCollection _ErpServiciosCollectionByEmailFk;
		#endregion
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByEmailFk", typeof(ErpServiciosCollection), new ErpServicios()));

			return props;
		}
			
			protected override void ApplyPreSaveKeys()
			{
			}
		
		
		
		/// <summary>
		/// Runs after this entity is saved. Only children added since loading get EmailFk set to
		/// this Id; existing children keep their value.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpServiciosCollectionByEmailFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByEmailFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmailFk = this.Id;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region IEntityMetaData
		
		override protected IMetadata  Meta
		{	
			get
			{
				return ErpClienteEmailsMetadata.Meta();
			}	
		}
		#endregion
		
		override protected esErpClienteEmailsQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpClienteEmailsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		public ErpClienteEmails()
		{
		}
		
		public ErpClienteEmails(DataRow row) : base(row)
		{
		}

        /// <summary>
        /// For advanced users - Exposes the underlying dynamic query for the entity.
        /// </summary>
        [BrowsableAttribute(false)]            
		public ErpClienteEmailsQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpClienteEmailsQuery();
					this.InitQuery(this.query);
				}
			
				return this.query;
			}
		} 
		
		/// <summary>
		/// With the query dropped, the next Query or GetDynamicQuery access builds a fresh one with
		/// no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any earlier query with the caller's one and binds it to this entity before
		/// loading.
		/// </summary>
		public bool Load(ErpClienteEmailsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpClienteEmailsQuery query;
	}
}
