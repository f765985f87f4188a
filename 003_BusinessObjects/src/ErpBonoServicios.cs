/*
 * Represents one ErpBonoServicios row as an EntitySpaces entity, with lazily loaded references to
 * its parent ErpPartesAviso (through ParteFk) and ErpServicios (through ContratoFk). Each parent,
 * once loaded by a getter or assigned by a setter, is registered with SetPreSave, so
 * ApplyPreSaveKeys copies its key back into the matching foreign-key column before saving. One
 * cached query object is shared by Query, GetDynamicQuery and Load until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	public class ErpBonoServicios : esErpBonoServicios
	{
		private ErpBonoServiciosQuery query;

		#region UpToErpPartesAvisoByParteFk
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAviso UpToErpPartesAvisoByParteFk
		{
			get
			{
				// Queries only while nothing is cached, so the parent loads once; with a null
				// ParteFk no query runs and null is returned.
				if(this._UpToErpPartesAvisoByParteFk == null && ParteFk != null)
				{
					_UpToErpPartesAvisoByParteFk = new ErpPartesAviso();
					_UpToErpPartesAvisoByParteFk.es.Connection.Name = this.es.Connection.Name;
					// Registered before loading so that, at save time, ApplyPreSaveKeys takes
					// ParteFk from this parent's ParteId.
					this.SetPreSave("UpToErpPartesAvisoByParteFk", _UpToErpPartesAvisoByParteFk);

					_UpToErpPartesAvisoByParteFk.Query.Where(_UpToErpPartesAvisoByParteFk.Query.ParteId == this.ParteFk);
					_UpToErpPartesAvisoByParteFk.Query.Load();
				}
				return _UpToErpPartesAvisoByParteFk;
			}
			
			set
			{
				// Drops the previous parent's registration so that a replaced parent no longer
				// sets the key on save.
				this.RemovePreSave("UpToErpPartesAvisoByParteFk");
				
				if(value == null)
				{
					this.ParteFk = null;
					this._UpToErpPartesAvisoByParteFk = null;
				}
				else
				{
					// Assigning a parent whose ParteId is 7 sets ParteFk to 7 now, and the
					// registration re-reads ParteId at save time.
					this.ParteFk = value.ParteId;
					this._UpToErpPartesAvisoByParteFk = value;
					this.SetPreSave("UpToErpPartesAvisoByParteFk", _UpToErpPartesAvisoByParteFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpServiciosByContratoFk
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpServicios UpToErpServiciosByContratoFk
		{
			get
			{
				// Same lazy pattern, matching ContratoFk against the parent's Id column.
				if(this._UpToErpServiciosByContratoFk == null && ContratoFk != null)
				{
					_UpToErpServiciosByContratoFk = new ErpServicios();
					_UpToErpServiciosByContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpServiciosByContratoFk", _UpToErpServiciosByContratoFk);

					_UpToErpServiciosByContratoFk.Query.Where(_UpToErpServiciosByContratoFk.Query.Id == this.ContratoFk);
					_UpToErpServiciosByContratoFk.Query.Load();
				}
				return _UpToErpServiciosByContratoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpServiciosByContratoFk");
				
				if(value == null)
				{
					this.ContratoFk = null;
					this._UpToErpServiciosByContratoFk = null;
				}
				else
				{
					this.ContratoFk = value.Id;
					this._UpToErpServiciosByContratoFk = value;
					this.SetPreSave("UpToErpServiciosByContratoFk", _UpToErpServiciosByContratoFk);
				}
				
			}
		}
		#endregion
		
		#region Extra ToString mappings
		
		/// <summary>
		/// Empty list: no related collections are exposed as hierarchical properties.
		/// </summary>
		protected override List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties() {
			List<EntitySpaces.Core.esPropertyDescriptor> props = new List<EntitySpaces.Core.esPropertyDescriptor>();
			return props;
		}
		#endregion
		
		#region Foreign Key Parent Loaded
		
		/// <summary>
		/// For an entity that is not deleted, each cached parent overwrites its foreign key, so a
		/// direct ParteFk or ContratoFk edit made after loading or assigning that parent is
		/// replaced on save.
		/// </summary>
		protected override void ApplyPreSaveKeys() {
		
			if (!this.es.IsDeleted && this._UpToErpPartesAvisoByParteFk != null)
			{
				this.ParteFk = this._UpToErpPartesAvisoByParteFk.ParteId;
			}

			if (!this.es.IsDeleted && this._UpToErpServiciosByContratoFk != null)
			{
				this.ContratoFk = this._UpToErpServiciosByContratoFk.Id;
			}

		}
				
		/// <summary>
		/// No child keys to push after saving.
		/// </summary>
		protected override void ApplyPostSaveKeys() {
		
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion	
		
		#region Constructors
		
		public ErpBonoServicios()
		: base()
		{
		}
		
		/// <summary>
		/// Builds the entity from an existing DataRow; the collection uses this when filling itself
		/// from a loaded table.
		/// </summary>
		public ErpBonoServicios(DataRow row)
		: base(row)
		{
		}
		#endregion

		#region Properties
		
		protected override EntitySpaces.Interfaces.IMetadata Meta {
			get {
				return ErpBonoServiciosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Uses the same field as Query, so conditions added through Query are the ones applied
		/// here.
		/// </summary>
		protected override BusinessObjects.esErpBonoServiciosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpBonoServiciosQuery();
				InitQuery(this.query);
			}
			
			return (ErpBonoServiciosQuery)this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpBonoServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpBonoServiciosQuery();
					InitQuery(this.query);
				}

				return (ErpBonoServiciosQuery)this.query;
			}
		}
		
		/// <summary>
		/// The next Query access builds a fresh query without earlier Where conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpBonoServiciosQuery query)
		{
			// The caller's query replaces the cached one and is hooked to this entity before
			// running; Query then returns this same object.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		

	}
}
