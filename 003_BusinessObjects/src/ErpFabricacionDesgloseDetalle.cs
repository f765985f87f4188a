/*
 * Represents one detail row of the ERP_FABRICACION_DESGLOSE_DETALLE table as an EntitySpaces
 * entity, adding a lazily loaded link to the parent ErpDesgloseFabricacion and the query plumbing.
 * Reading the parent loads it by matching its FabricacionId against this row's foreign key. Both
 * reading and assigning the parent register it as a pre-save dependency, so ApplyPreSaveKeys
 * copies its key back before this row is saved. One cached query object is shared by Query,
 * GetDynamicQuery and Load, and QueryReset discards it. ErpFabricacionDesgloseDetalleQuery is the
 * concrete query type that the entity and its collection create.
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
	public class ErpFabricacionDesgloseDetalle : esErpFabricacionDesgloseDetalle
	{
		#region Upto Properties

		[System.Xml.Serialization.XmlIgnore]
		public ErpDesgloseFabricacion UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk
		{
			get
			{
				// The parent is loaded once, and only when a foreign key is set; with a null key
				// the getter returns null without querying. The FabricacionDetalleFabricaFk setter
				// clears this cache, so the next read reloads the parent for the new key.
				if(_UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk == null && FabricacionDetalleFabricaFk != null)
				{
					_UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk = new ErpDesgloseFabricacion();
					// The parent uses the same named connection as this row, so the lookup goes to
					// the same database.
					_UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk", _UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk);	
					_UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk.Query.Where(_UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk.Query.FabricacionId == this.FabricacionDetalleFabricaFk);
					_UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk.Query.Load();
				}
				return _UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk;
			}
			
			set
			{
				// Drops any earlier registration so that only the newly assigned parent, or none,
				// is saved first.
				this.RemovePreSave("UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk");
				

				if(value == null)
				{
					this.FabricacionDetalleFabricaFk = null;
					this._UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk = null;
				}
				else
				{
					// Copies the key at once; if the parent is still unsaved, ApplyPreSaveKeys
					// copies it again after the parent's own save has given it a key.
					this.FabricacionDetalleFabricaFk = value.FabricacionId;
					this._UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk = value;
					this.SetPreSave("UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk", this._UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk);
				}
				
			}
		}
		#endregion
		
		#region Hierarchical Properties
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		#endregion
		
		#region Apply Pre Save Key Mappings
		
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their key as it is; for any other row, the parent's FabricacionId
			// overwrites the foreign key, including an id the parent only received when it was
			// saved.
			if(!this.es.IsDeleted && this._UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk != null)
			{
				this.FabricacionDetalleFabricaFk = this._UpToErpDesgloseFabricacionByFabricacionDetalleFabricaFk.FabricacionId;
			}
		}
		
		#endregion
		
		#region Apply Post Save Key Mappings
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		#endregion
		
		#region Apply Post One Save Key Mappings
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		
		#region Constructors
		
		public ErpFabricacionDesgloseDetalle() {}
		
		public ErpFabricacionDesgloseDetalle(DataRow row) : base(row) {}
		#endregion	
		
		#region Query Logic
		
		protected override IMetadata Meta
		{
			get { return ErpFabricacionDesgloseDetalleMetadata.Meta(); }
		}	
		
		override protected esErpFabricacionDesgloseDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFabricacionDesgloseDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpFabricacionDesgloseDetalleQuery Query
		{
			get 
			{ 
				if (this.query == null)
				{
					this.query = new ErpFabricacionDesgloseDetalleQuery();
					InitQuery(query);
				}

				return this.query; 
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces any cached query and hooks it to this entity, then loads through that same
		/// instance so the results fill this row.
		/// </summary>
		public bool Load(ErpFabricacionDesgloseDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		ErpFabricacionDesgloseDetalleQuery query;		
		#endregion
	}
	

	[Serializable]
	public class ErpFabricacionDesgloseDetalleQuery : esErpFabricacionDesgloseDetalleQuery
	{
		public ErpFabricacionDesgloseDetalleQuery() {  }
		public ErpFabricacionDesgloseDetalleQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
	
}
