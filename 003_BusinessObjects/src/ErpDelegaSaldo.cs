/*
 * Represents one ERP_DELEGA_SALDO record and lazily loads the ErpDelegaciones row its
 * DelegaSaldoDelegaFk points to. The parent is cached in a field declared in esErpDelegaSaldo.
 * That field is cleared whenever the base foreign-key setter reports a change, so the next read
 * reloads the parent. A parent that has been read or assigned is registered for pre-save, and
 * ApplyPreSaveKeys copies its Id into the foreign key just before saving. Queries are created on
 * demand and wired through InitQuery, which sets the load callback and shares this entity's
 * connection.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using BusinessObjects;
            

namespace BusinessObjects
{
	[Serializable]
	public class ErpDelegaSaldo : esErpDelegaSaldo
	{
		
		/// <summary>
		/// Calculates Dynamic One-To-One Relationship
		/// </summary>
		
        //========== ONE-TO-ONE GENERATION  =============
			
		[XmlIgnore]
		public ErpDelegaciones UpToErpDelegacionesByDelegaSaldoDelegaFk
		{
			get
			{
				// The parent is loaded only when nothing is cached and the key is set. A null
				// DelegaSaldoDelegaFk makes the getter return null without querying.
				if(_UpToErpDelegacionesByDelegaSaldoDelegaFk == null
					&& DelegaSaldoDelegaFk != null					)
				{
					_UpToErpDelegacionesByDelegaSaldoDelegaFk = new ErpDelegaciones();
					// The parent uses the same named connection, so it is read from the same
					// database as this entity.
					_UpToErpDelegacionesByDelegaSaldoDelegaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDelegacionesByDelegaSaldoDelegaFk", _UpToErpDelegacionesByDelegaSaldoDelegaFk);
					_UpToErpDelegacionesByDelegaSaldoDelegaFk.Query.Where(_UpToErpDelegacionesByDelegaSaldoDelegaFk.Query.Id == this.DelegaSaldoDelegaFk);
					_UpToErpDelegacionesByDelegaSaldoDelegaFk.Query.Load();
				}
				
				return _UpToErpDelegacionesByDelegaSaldoDelegaFk;
			}
			
			set
			{
				// Any earlier parent registration is dropped first, so only the newly assigned
				// parent (or none) takes part in the pre-save key copy.
				this.RemovePreSave("UpToErpDelegacionesByDelegaSaldoDelegaFk");
				

				if(value == null)
				{
					this.DelegaSaldoDelegaFk = null;
					this._UpToErpDelegacionesByDelegaSaldoDelegaFk = null;
				}
				else
				{
					// The key must be set before the field. The base setter nulls the cached
					// parent when the key changes, and this order keeps the new value from being
					// wiped.
					this.DelegaSaldoDelegaFk = value.Id;
					this._UpToErpDelegacionesByDelegaSaldoDelegaFk = value;
					this.SetPreSave("UpToErpDelegacionesByDelegaSaldoDelegaFk", _UpToErpDelegacionesByDelegaSaldoDelegaFk);
					
				}
				
			}
		}
	  	
		#region 3.0 API Support

		#region Hierarchical properties

        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            return props;
		}
		#endregion
		
		//  ONE-TO-ONE GENERATION  
        
		protected override void ApplyPreSaveKeys()
		{
			// A deleted entity keeps its stored key, because nothing is written back for it.
			if(!this.es.IsDeleted && _UpToErpDelegacionesByDelegaSaldoDelegaFk != null)
			{
				this.DelegaSaldoDelegaFk = _UpToErpDelegacionesByDelegaSaldoDelegaFk.Id;
			}
		}
    
		//  Generate "MANY-TO-ONE" - K M 1
		    
		protected override void ApplyPostSaveKeys()
		{
		}
		//  Generate "MANY-TO-MANY" - K M M K

		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#region Query Logic

		public ErpDelegaSaldo()
		{
		}
		
		public ErpDelegaSaldo(DataRow row) : base(row)
		{
		}
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpDelegaSaldoMetadata.Meta();
			}
		}

		protected override esErpDelegaSaldoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDelegaSaldoQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Used by EntitySpaces.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpDelegaSaldoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDelegaSaldoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Resets the underlying Query object to promote garbage collection.
		/// </summary>
		public void QueryReset()
		{
			// After this, the next Query access builds and wires a fresh query.
			this.query = null;
		}

		/// <summary>
		/// Loads a ErpDelegaSaldoQuery into this entity.
		/// </summary>
		public bool Load(ErpDelegaSaldoQuery query)
		{
			// The caller's query replaces any held one, so later Query reads return it with its
			// criteria intact.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpDelegaSaldoQuery query;		
		#endregion
	}
}
