/*
 * ErpRetencion is a concrete entity that adds two things to esErpRetencion: its own query object
 * and a lazily loaded child collection of ErpMaestroServicios rows whose RetencionFk matches this
 * entity's Id. The first read of the collection property builds the collection on the same
 * connection name and registers it for post-save. If the entity already has an Id, that first read
 * also loads the matching child rows. When the parent is saved, ApplyPostSaveKeys copies the
 * parent's Id into every newly added child. Query, GetDynamicQuery and Load all share one cached
 * query field, which QueryReset clears.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpRetencion : esErpRetencion
	{
		#region ErpMaestroServiciosCollectionByRetencionFk - OneToMany_FK
		/// <summary>
		/// Zero to Many
		/// Foreign Key Name - FK_ERP_MAESTRO_SERVICIOS_ERP_RETENCION
		/// </summary>

		[XmlIgnore]
		public ErpMaestroServiciosCollection ErpMaestroServiciosCollectionByRetencionFk
		{
			get
			{
				if(_ErpMaestroServiciosCollectionByRetencionFk == null)
				{
					_ErpMaestroServiciosCollectionByRetencionFk = new ErpMaestroServiciosCollection();
					_ErpMaestroServiciosCollectionByRetencionFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the collection with SetPostSave makes it save after this entity,
					// by which time ApplyPostSaveKeys has given new children the parent's Id.
					this.SetPostSave("ErpMaestroServiciosCollectionByRetencionFk", _ErpMaestroServiciosCollectionByRetencionFk);
				
					// An unsaved entity has no Id, so the collection starts empty and unfiltered,
					// and children added to it get their key only after the parent is saved.
					if (this.Id.HasValue)
					{
						_ErpMaestroServiciosCollectionByRetencionFk.Query.Where(_ErpMaestroServiciosCollectionByRetencionFk.Query.RetencionFk == this.Id);
						_ErpMaestroServiciosCollectionByRetencionFk.Query.Load();
						
						// Auto-hookup Foreign Keys
						_ErpMaestroServiciosCollectionByRetencionFk.fks.Add(ErpMaestroServiciosMetadata.ColumnNames.RetencionFk, this.Id);
					}
				}

				return _ErpMaestroServiciosCollectionByRetencionFk;
			}
			
			set
			{
				// Only null may be assigned. Assigning null drops the cached collection and
				// unregisters it from post-save, so the next get builds and reloads it.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpMaestroServiciosCollectionByRetencionFk != null)
				{
					this.RemovePostSave("ErpMaestroServiciosCollectionByRetencionFk");
					_ErpMaestroServiciosCollectionByRetencionFk = null;
					
				}
			} 
		}

		#endregion
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// The child collection is exposed as the single hierarchical property, with an empty
			// ErpMaestroServicios as its element prototype.
			props.Add(new esPropertyDescriptor(this, "ErpMaestroServiciosCollectionByRetencionFk", typeof(ErpMaestroServiciosCollection), new ErpMaestroServicios()));

			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
			if(_ErpMaestroServiciosCollectionByRetencionFk != null)
			{
				foreach(ErpMaestroServicios obj in _ErpMaestroServiciosCollectionByRetencionFk)
				{
					// Only children in the added state receive the key, because loaded children
					// already match it through the query filter.
					if(obj.es.IsAdded)
					{
						obj.RetencionFk = this.Id;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#region Class Property Declarations
		public   ErpRetencion()
		{
		}	
	
		public   ErpRetencion(DataRow row) : base(row)
		{
		}

		
		protected override IMetadata Meta
		{
			get { return ErpRetencionMetadata.Meta(); }
		}
		
		protected override esErpRetencionQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpRetencionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[Browsable(false)]
		public ErpRetencionQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpRetencionQuery();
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
		/// The caller's query replaces the cached one and is wired to this entity by InitQuery
		/// before it runs. Later reads of Query return this same object until QueryReset is called.
		/// </summary>
		public bool Load(ErpRetencionQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion
		
		
		#region Class Property Declarations
		
		private ErpMaestroServiciosCollection _ErpMaestroServiciosCollectionByRetencionFk;
		private ErpRetencionQuery query;
		#endregion
		
	}

}
