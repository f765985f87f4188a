/*
 * Concrete entity for one ERP_MAESTRO_REGLAS row, adding a one-to-many link to detail rows whose
 * IdCabecera equals this row's Id. The detail collection loads lazily on first access and is
 * registered to be saved after this entity. Once this entity is saved, its new children receive
 * this Id as their foreign key. Query and GetDynamicQuery share one cached query object whose
 * results load into this entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMaestroReglas : esErpMaestroReglas
	{			
		#region Hierarchical Properties Support
		
		protected override List< esPropertyDescriptor > GetHierarchicalProperties()
		{
			List< esPropertyDescriptor > props = new List< esPropertyDescriptor >();
			// Exposes the detail collection as a child property for hierarchical binding, under
			// the same name as the property.
			props.Add(new esPropertyDescriptor(this, "ErpDetalleReglasCollectionByIdCabecera", typeof(ErpDetalleReglasCollection), new ErpDetalleReglas()));
		
			return props;
		}
		#endregion

		#region ApplyPreSaveKeys

		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostSaveKeys
		
		/// <summary>
		/// Only children still marked added get the key, so already stored detail rows keep their
		/// IdCabecera; nothing happens if the collection was never read.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpDetalleReglasCollectionByIdCabecera != null)
			{
				foreach(ErpDetalleReglas obj in this._ErpDetalleReglasCollectionByIdCabecera)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCabecera = this.Id;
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
 
		public ErpMaestroReglas()
		{
		}

		public ErpMaestroReglas(DataRow row) : base(row)
		{
		}	
	
	
		#region Properties
			
		#region ErpDetalleReglasCollectionByIdCabecera - Zero To Many
		[XmlIgnore]
		public ErpDetalleReglasCollection ErpDetalleReglasCollectionByIdCabecera
		{
			get
			{
				// For a master with no Id yet, the collection stays empty and is not queried.
				// Otherwise it loads rows whose IdCabecera equals Id and records id_Cabecera, so
				// entities added later get the key.
				if(this._ErpDetalleReglasCollectionByIdCabecera == null)
				{
				    this._ErpDetalleReglasCollectionByIdCabecera = new ErpDetalleReglasCollection();
				    this._ErpDetalleReglasCollectionByIdCabecera.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleReglasCollectionByIdCabecera", this._ErpDetalleReglasCollectionByIdCabecera);

					// Using the FK, Build a Where Clause
					if(this.Id != null)
					{
						this._ErpDetalleReglasCollectionByIdCabecera.Query.Where(this._ErpDetalleReglasCollectionByIdCabecera.Query.IdCabecera == this.Id);
						this._ErpDetalleReglasCollectionByIdCabecera.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpDetalleReglasCollectionByIdCabecera.fks.Add("id_Cabecera", this.Id);
					}
				}

				return this._ErpDetalleReglasCollectionByIdCabecera;
			}
			
			set
			{
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next read queries the database again.
				if(value != null) throw new Exception("'value' Must be null");
			
				if(this._ErpDetalleReglasCollectionByIdCabecera != null) 
				{ 
					this.RemovePostSave("ErpDetalleReglasCollectionByIdCabecera"); 
					this._ErpDetalleReglasCollectionByIdCabecera = null;
					
				} 
			} 			
		}

		private ErpDetalleReglasCollection _ErpDetalleReglasCollectionByIdCabecera;
		#endregion

		#endregion
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpMaestroReglasMetadata.Meta();
			}
		}	
		
		override protected esErpMaestroReglasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMaestroReglasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		[System.ComponentModel.Browsable(false)]
		public ErpMaestroReglasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaestroReglasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the cached query so the next access builds a fresh one without earlier Where
		/// clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity and loads through
		/// it.
		/// </summary>
		public bool Load(ErpMaestroReglasQuery query)
		{			
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();			
		}

		private ErpMaestroReglasQuery query;		
	}
}
