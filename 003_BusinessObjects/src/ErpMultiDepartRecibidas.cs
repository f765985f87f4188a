/*
 * Represents one ERP_MULTI_DEPART_RECIBIDAS row and adds a lazily loaded link to its parent
 * ErpFacturasProveedor. On first read, the parent is fetched by matching IdFactura to IdFacturaFk,
 * then cached and registered with SetPreSave. Before this row is saved, ApplyPreSaveKeys copies
 * the parent's key back into IdFacturaFk. Query, GetDynamicQuery and Load share one query field,
 * and InitQuery binds it to this entity's load callback and connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMultiDepartRecibidas : esErpMultiDepartRecibidas
	{
        #region Hierarchical Properties

        /// <summary>
        /// Represents the "UpToErpFacturasProveedorByIdFacturaFk"
        ///</summary>
        [XmlIgnore]
		public ErpFacturasProveedor UpToErpFacturasProveedorByIdFacturaFk
		{
			get
			{
				// The parent loads only when nothing is cached and a key exists. With IdFacturaFk
				// null, the getter returns null without querying.
				if(this._UpToErpFacturasProveedorByIdFacturaFk == null && IdFacturaFk != null)
				{
					this._UpToErpFacturasProveedorByIdFacturaFk = new ErpFacturasProveedor();
					// The parent uses the same named connection, so it reads from the same
					// database as this row.
					this._UpToErpFacturasProveedorByIdFacturaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFacturasProveedorByIdFacturaFk", this._UpToErpFacturasProveedorByIdFacturaFk);
					this._UpToErpFacturasProveedorByIdFacturaFk.Query.Where(this._UpToErpFacturasProveedorByIdFacturaFk.Query.IdFactura == this.IdFacturaFk);
					this._UpToErpFacturasProveedorByIdFacturaFk.Query.Load();
				}
				
				return this._UpToErpFacturasProveedorByIdFacturaFk;
			}
			
			set
			{
				// Any earlier registration is removed first, so a replaced or cleared parent is no
				// longer registered for the pre-save step.
				this.RemovePreSave("UpToErpFacturasProveedorByIdFacturaFk");
				

				if(value == null)
				{
					this.IdFacturaFk = null;
					this._UpToErpFacturasProveedorByIdFacturaFk = null;
				}
				else
				{
					// The key is written before the cache because the IdFacturaFk setter clears
					// the cached parent whenever SetSystemInt32 reports a change. Reversing these
					// two lines would wipe the new parent.
					this.IdFacturaFk = value.IdFactura;
					this._UpToErpFacturasProveedorByIdFacturaFk = value;
					this.SetPreSave("UpToErpFacturasProveedorByIdFacturaFk", this._UpToErpFacturasProveedorByIdFacturaFk);
				}
				
			}
		}
		#endregion
		
		#region Protected Members
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
						
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their stored key. Otherwise the parent's current IdFactura
			// overwrites IdFacturaFk, which picks up a key the parent received during its own
			// save.
			if(!this.es.IsDeleted && this._UpToErpFacturasProveedorByIdFacturaFk != null)
			{
				this.IdFacturaFk = this._UpToErpFacturasProveedorByIdFacturaFk.IdFactura;
			}
		}
		
		protected  override void ApplyPostSaveKeys()
		{
		}
		
		protected  override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		#region Generic Methods
    	
    	public ErpMultiDepartRecibidas()
		{
		}

		public ErpMultiDepartRecibidas(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpMultiDepartRecibidasMetadata.Meta();
			}
		}
		

		#region esDefault
		
		override protected esErpMultiDepartRecibidasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMultiDepartRecibidasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		#endregion
		
		
		
		[BrowsableAttribute(false)]
		public ErpMultiDepartRecibidasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMultiDepartRecibidasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query means the next Query or GetDynamicQuery access builds and binds a
		/// fresh one without earlier Where clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpMultiDepartRecibidasQuery query)
		{
			// The caller's query replaces the cached one and is bound here, so its results
			// populate this entity through OnQueryLoaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		private ErpMultiDepartRecibidasQuery query;		
	}
}
