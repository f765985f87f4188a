/*
 * Entity for one escandallo line that points up to its parent ErpEscandallo through
 * EscandallolineaEscandalloFk. The UpTo property loads the parent lazily from that key, or takes a
 * parent assigned by the caller, and registers it for pre-save handling. ApplyPreSaveKeys copies
 * the cached parent's current EscandalloId into the key just before the line is saved. That way a
 * line attached to a parent with no id yet picks up the id at save time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEscandalloLineas : esErpEscandalloLineas
	{
        private ErpEscandalloLineasQuery query;
        #region UpToErpEscandalloByEscandallolineaEscandalloFk - Many To One
		/// <summary>
		/// Many To One Relationship
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpEscandallo UpToErpEscandalloByEscandallolineaEscandalloFk
		{
			get
			{
				// Loads only when nothing is cached and the key is set; with a null key the getter
				// returns null. Once cached, the parent is not reloaded if
				// EscandallolineaEscandalloFk is later changed directly.
				if(this._UpToErpEscandalloByEscandallolineaEscandalloFk == null && EscandallolineaEscandalloFk != null)
				{
					this._UpToErpEscandalloByEscandallolineaEscandalloFk = new ErpEscandallo();
					// Uses the same named connection as this line.
					this._UpToErpEscandalloByEscandallolineaEscandalloFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpEscandalloByEscandallolineaEscandalloFk", this._UpToErpEscandalloByEscandallolineaEscandalloFk);
					// Looks the parent up by an EscandalloId equal to this line's key, and loads
					// it at once.
					this._UpToErpEscandalloByEscandallolineaEscandalloFk.Query.Where(this._UpToErpEscandalloByEscandallolineaEscandalloFk.Query.EscandalloId == this.EscandallolineaEscandalloFk);
					this._UpToErpEscandalloByEscandallolineaEscandalloFk.Query.Load();
				}

				return this._UpToErpEscandalloByEscandallolineaEscandalloFk;
			}
			
			set
			{
				// The earlier registration is removed first, so at most one parent stays
				// registered.
				this.RemovePreSave("UpToErpEscandalloByEscandallolineaEscandalloFk");
				
				// Null detaches the line: the key and the cached parent are both cleared, and
				// nothing is registered.
				if(value == null)
				{
					this.EscandallolineaEscandalloFk = null;
					this._UpToErpEscandalloByEscandallolineaEscandalloFk = null;
				}
				else
				{
					// The key takes the parent's id now, which is null for a parent not yet saved;
					// ApplyPreSaveKeys refreshes it at save time.
					this.EscandallolineaEscandalloFk = value.EscandalloId;
					this._UpToErpEscandalloByEscandallolineaEscandalloFk = value;
					this.SetPreSave("UpToErpEscandalloByEscandallolineaEscandalloFk", this._UpToErpEscandalloByEscandallolineaEscandalloFk);
				}
				
			}
		}
		#endregion
		

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// A line has no child collections, so the list is empty.
			return props;
		}
		
		#region ApplyPreSaveKeys, ApplyPostSaveKeys, ApplyPostOneSaveKeys
		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPreSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPreSaveKeys() 
		{
			// Deleted lines are skipped. Otherwise a cached parent always wins over the stored
			// key: a parent that ends up with id 7 sets the key to 7, even if the key was edited
			// directly in between.
			if(!this.es.IsDeleted && this._UpToErpEscandalloByEscandallolineaEscandalloFk != null)
			{
				this.EscandallolineaEscandalloFk = this._UpToErpEscandalloByEscandallolineaEscandalloFk.EscandalloId;
			}
		}

		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPostSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPostSaveKeys() 
		{
		}

		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPostOneSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPostOneSaveKeys() 
		{


		}
		#endregion
		
		// Custom Strongly Typed Code

		public ErpEscandalloLineas() : base()
		{
		}
		public ErpEscandalloLineas(DataRow row) : base(row)
		{
		}

		#region Dynamic Query
						
		protected override IMetadata Meta 
		{
			get 
			{ 
				return ErpEscandalloLineasMetadata.Meta();
			}	
		}
		
		/// <summary>
		/// Lazily creates and initialises the query, shared with Query.
		/// </summary>
		protected override esErpEscandalloLineasQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new ErpEscandalloLineasQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpEscandalloLineasQuery Query
		{
			get 
			{
				if (null == this.query)
				{
					this.query = new ErpEscandalloLineasQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The next Query or GetDynamicQuery call then starts from a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Installs the caller's query, initialises it, and loads through Query, which returns that
		/// instance.
		/// </summary>
		public bool Load(ErpEscandalloLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
	}
}
