/*
 * Entity for one measure-detail row that can load its parent ErpUnidadMedida on demand through the
 * MedidadetalleMedidafk key. The parent is cached, registered with SetPreSave under a fixed name,
 * and ApplyPreSaveKeys copies its MedidaId back into the key unless this entity is deleted.
 * GetDynamicQuery, Query and Load all share the query field, which is created on first use and
 * cleared by QueryReset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
namespace BusinessObjects
{
	[Serializable]
	public class ErpMedidaDetalle : esErpMedidaDetalle
	{			

		private ErpMedidaDetalleQuery query;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpUnidadMedida UpToErpUnidadMedidaByMedidadetalleMedidafk
		{
			get
			{
				// The parent is loaded only when nothing is cached and the key is set. A null key
				// returns null. Once cached, later reads return the same object even if
				// MedidadetalleMedidafk is changed directly.
				if(this._UpToErpUnidadMedidaByMedidadetalleMedidafk == null && MedidadetalleMedidafk != null)
				{
					this._UpToErpUnidadMedidaByMedidadetalleMedidafk = new ErpUnidadMedida();
					// The parent uses the same named connection as this entity.
					this._UpToErpUnidadMedidaByMedidadetalleMedidafk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpUnidadMedidaByMedidadetalleMedidafk", this._UpToErpUnidadMedidaByMedidadetalleMedidafk);
					// For a key of 5, this builds a query for MedidaId == 5.
					this._UpToErpUnidadMedidaByMedidadetalleMedidafk.Query.Where(this._UpToErpUnidadMedidaByMedidadetalleMedidafk.Query.MedidaId == this.MedidadetalleMedidafk);
					// The result of Load is not checked, so an empty parent object is still cached
					// and returned when no row matches.
					this._UpToErpUnidadMedidaByMedidadetalleMedidafk.Query.Load();
				}

				return this._UpToErpUnidadMedidaByMedidadetalleMedidafk;
			}

			set
			{
				// The old registration is dropped first, so at most the new parent stays
				// registered.
				this.RemovePreSave("UpToErpUnidadMedidaByMedidadetalleMedidafk");

				if(value == null)
				{
					// Clearing the parent also clears the foreign key.
					this.MedidadetalleMedidafk = null;
					this._UpToErpUnidadMedidaByMedidadetalleMedidafk = null;
				}
				else
				{
					// The key is copied now. ApplyPreSaveKeys copies it again, so a later change
					// to the parent's MedidaId is still picked up.
					this.MedidadetalleMedidafk = value.MedidaId;
					this._UpToErpUnidadMedidaByMedidadetalleMedidafk = value;
					this.SetPreSave("UpToErpUnidadMedidaByMedidadetalleMedidafk", this._UpToErpUnidadMedidaByMedidadetalleMedidafk);
				}
				
			}
		}
		

		/// <summary>
		/// An empty list: no hierarchical child properties are exposed.
		/// </summary>
		protected override List< esPropertyDescriptor> GetHierarchicalProperties()
		{
			List< esPropertyDescriptor> props = new List< esPropertyDescriptor>();


			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// This does nothing when no parent is cached or the entity is marked deleted.
			if(!this.es.IsDeleted && this._UpToErpUnidadMedidaByMedidadetalleMedidafk != null)
			{
				this.MedidadetalleMedidafk = this._UpToErpUnidadMedidaByMedidadetalleMedidafk.MedidaId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}


		#region Rowset Constructors

		/// <summary>
		/// Initializes a new instance of the ErpMedidaDetalle class.
		/// </summary>
		public ErpMedidaDetalle() : base() { }
			
				
		/// <summary>
		/// Initializes a new instance of the ErpMedidaDetalle class.
		/// </summary>
		public ErpMedidaDetalle(DataRow row) : base(row) {}
		#endregion

		#region IMetadata Overrides
		/// <summary>
		/// Returns the Meta object for ErpMedidaDetalle
		/// </summary>
		protected override IMetadata Meta
		{
			get {return ErpMedidaDetalleMetadata.Meta();}
		}
		#endregion

		#region Query Logic
		protected override esErpMedidaDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMedidaDetalleQuery();
				// InitQuery runs once, when the shared query is first created.
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Provides access to the query for the current entity. (Hide the base class' Query property)
		/// </summary>
		[Browsable(false)]
		public new ErpMedidaDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMedidaDetalleQuery();
					InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the query object for reuse
		/// </summary>
		public void QueryReset()
		{
			// The next GetDynamicQuery or Query access builds a fresh query.
			this.query = null;
		}
		
		/// <summary>
		/// Loads the Entity based upon the specified Query
		/// </summary>
		public bool Load(ErpMedidaDetalleQuery query)
		{
			// The caller's query replaces the cached one, so Query returns it afterwards.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
	}
}
