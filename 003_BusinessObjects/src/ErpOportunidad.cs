/*
 * Represents one opportunity row and gives it a child collection of opportunity-client rows
 * matched on OportunidadFk equal to OportunidadId. The collection is loaded on first read and
 * reset by assigning null. ApplyPostSaveKeys copies this entity's OportunidadId into every child
 * still marked as added. This lets children created alongside a new opportunity pick up its id.
 * The usual cached-query members follow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOportunidad : esErpOportunidad
	{
		
		/// <summary>
		/// Null until the child property is read, and again after it is set to null.
		/// </summary>
		private ErpOportunidadClienteCollection _ErpOportunidadClienteCollectionByOportunidadFk;

		
		#region ErpOportunidadClienteCollectionByOportunidadFk - Zero To Many
		/// <summary>
		/// Zero to Many
		/// </summary>
		
		[XmlIgnore]
		public ErpOportunidadClienteCollection ErpOportunidadClienteCollectionByOportunidadFk
		{
			get
			{
				if(_ErpOportunidadClienteCollectionByOportunidadFk == null)
				{
					_ErpOportunidadClienteCollectionByOportunidadFk = new ErpOportunidadClienteCollection();
					_ErpOportunidadClienteCollectionByOportunidadFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOportunidadClienteCollectionByOportunidadFk", _ErpOportunidadClienteCollectionByOportunidadFk);				
					// A new opportunity with a null OportunidadId gets an empty collection without
					// a query or an fk entry.
					if(this.OportunidadId != null)
					{
						_ErpOportunidadClienteCollectionByOportunidadFk.Query.Where(_ErpOportunidadClienteCollectionByOportunidadFk.Query.OportunidadFk == this.OportunidadId);
						_ErpOportunidadClienteCollectionByOportunidadFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpOportunidadClienteCollectionByOportunidadFk.fks.Add("oportunidad_fk", this.OportunidadId);
					}
				}

				// Returns the same instance on every read until it is reset.
				return _ErpOportunidadClienteCollectionByOportunidadFk;
			}

			set
			{
				// Only null is allowed; it discards the cache and the post-save registration
				// together.
				if(value != null)
					throw new Exception("'value' Must be null");
					
				if (_ErpOportunidadClienteCollectionByOportunidadFk != null)
				{
					this.RemovePostSave("ErpOportunidadClienteCollectionByOportunidadFk");
					_ErpOportunidadClienteCollectionByOportunidadFk = null;
				}
			} 
		} 
		#endregion
		
		/// <summary>
		/// Exposes only the opportunity-client collection, with a blank ErpOportunidadCliente as
		/// its element prototype.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpOportunidadClienteCollectionByOportunidadFk", typeof(ErpOportunidadClienteCollection), new ErpOportunidadCliente()));
			return props;
		}
		
		/// <summary>
		/// Does nothing when the child collection was never read, since no children can have been
		/// added through it.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpOportunidadClienteCollectionByOportunidadFk != null)
			{
				foreach(ErpOportunidadCliente obj in this._ErpOportunidadClienteCollectionByOportunidadFk)
				{
					// Only rows marked as added are touched; rows already loaded keep their stored
					// key.
					if(obj.es.IsAdded)
					{
						// For example, if this opportunity receives id 42 on save, a newly added
						// child gets OportunidadFk 42.
						obj.OportunidadFk = this.OportunidadId;
					}
				}
			}
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Query Logic
		public ErpOportunidad()
		{
		}

		public ErpOportunidad(DataRow row) : base(row) 
		{   
		}

		protected override IMetadata Meta
		{
			get { return ErpOportunidadMetadata.Meta(); }
		}
		
		protected override esErpOportunidadQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOportunidadQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpOportunidadQuery Query 
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpOportunidadQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Swaps in the caller's query, initializes it and loads through it.
		/// </summary>
		public bool Load(ErpOportunidadQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpOportunidadQuery query;
		#endregion
	}
}
