/*
 * Entity for one row of the ERP_ESTADO_SERVICIOS table that also exposes its child ErpServicios
 * rows. The child collection is built on first read and filtered by estado_servicios_fk equal to
 * this Id. It is registered for post-save, so it is saved after this entity, and ApplyPostSaveKeys
 * then copies the saved Id into every newly added child. The query object is cached in
 * _dynamicQuery, which Query, GetDynamicQuery and Load share until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_ESTADO_SERVICIOS' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadoServicios : esErpEstadoServicios
	{
		#region Properties	
		
		[XmlIgnore]
		public ErpServiciosCollection ErpServiciosCollectionByEstadoServiciosFk
		{
			get
			{
				if(_ErpServiciosCollectionByEstadoServiciosFk == null)
				{
					_ErpServiciosCollectionByEstadoServiciosFk = new ErpServiciosCollection();
					// The child collection takes this entity's connection name, so its loads and
					// saves go to the same database.
					_ErpServiciosCollectionByEstadoServiciosFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpServiciosCollectionByEstadoServiciosFk", _ErpServiciosCollectionByEstadoServiciosFk);
					
					// An entity that has no Id yet gets an empty, unloaded collection; children
					// added to it receive their key later in ApplyPostSaveKeys.
					if (this.Id.HasValue)
					{
						_ErpServiciosCollectionByEstadoServiciosFk.Query.Where(_ErpServiciosCollectionByEstadoServiciosFk.Query.EstadoServiciosFk == this.Id);
						_ErpServiciosCollectionByEstadoServiciosFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpServiciosCollectionByEstadoServiciosFk.fks.Add("estado_servicios_fk", this.Id);
					}
				}

				return _ErpServiciosCollectionByEstadoServiciosFk;
			}
			
			set
			{
				// Only null may be assigned: it drops the cached children and their post-save
				// registration, so the next read loads them again from the database.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpServiciosCollectionByEstadoServiciosFk != null)
				{ 
					this.RemovePostSave("ErpServiciosCollectionByEstadoServiciosFk");
					_ErpServiciosCollectionByEstadoServiciosFk = null; 
				}
			} 
		}
		
		private ErpServiciosCollection _ErpServiciosCollectionByEstadoServiciosFk;
			
		#endregion
		
		#region Protected Methods
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByEstadoServiciosFk", typeof(ErpServiciosCollection), new ErpServicios()));
	
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Runs after this entity is saved, once its auto-increment Id is known. For example, a new
		/// state saved with Id 7 writes 7 into EstadoServiciosFk of each added child, while
		/// children that already existed keep their value.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if (_ErpServiciosCollectionByEstadoServiciosFk != null)
			{
				foreach (ErpServicios obj in _ErpServiciosCollectionByEstadoServiciosFk)
				{
					if (obj.es.IsAdded)
					{
						obj.EstadoServiciosFk = this.Id;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		
		#region Public Overrides
		
		public ErpEstadoServicios() {}
		public ErpEstadoServicios(DataRow row) : base(row) {}
		
		protected override IMetadata Meta
		{
			get { return ErpEstadoServiciosMetadata.Meta(); }
		}
		
		protected override esErpEstadoServiciosQuery GetDynamicQuery()
		{ 
			if (_dynamicQuery == null)
			{
				_dynamicQuery = new ErpEstadoServiciosQuery();
				InitQuery(_dynamicQuery);
			}
			return _dynamicQuery; 
		}  
		
		[System.ComponentModel.Browsable(false)]
		public ErpEstadoServiciosQuery Query
		{
			get
			{	
				if (_dynamicQuery == null)
				{
					_dynamicQuery = new ErpEstadoServiciosQuery();
					InitQuery(_dynamicQuery);
				}
				
				
                return _dynamicQuery; 
			}	
		}
		
		public void QueryReset()
		{
			_dynamicQuery = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity, and returns
		/// whether the load found data.
		/// </summary>
		public bool Load(ErpEstadoServiciosQuery query)
		{
			_dynamicQuery = query;
			InitQuery(_dynamicQuery);
			return this.Query.Load();
		}
		#endregion		
		
		private ErpEstadoServiciosQuery _dynamicQuery;
	}
}
