/*
 * Entity for one link row between a discount vale and a family, keyed by IdVale and IdFamilia.
 * Each foreign key has a lazily loaded parent property. Reading it loads the parent on this
 * entity's connection and registers it as a pre-save object, and ApplyPreSaveKeys later copies the
 * parent's key back into this row before it is written. Assigning a parent copies its key at once,
 * and assigning null clears both the key and the cached parent.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class CrmValeFamilias : esCrmValeFamilias
	{
		#region CrmValeFamiliasQuery dynamic query.
		/// <summary>
		/// Shared by GetDynamicQuery and Query, created on first use of either.
		/// </summary>
		private CrmValeFamiliasQuery query;		
		#endregion

		#region UpTo CrmValesDescuento - Many To One
		#region Foreign Key Properties
		/// <summary>
		/// 	Maps to CrmValeFamilias.id_vale
		/// </summary>
		[XmlIgnore]
		public CrmValesDescuento UpToCrmValesDescuentoByIdVale
		{
			get
			{
				// Loads only once and only when IdVale has a value. With IdVale null the getter
				// returns null, and after a load the cached parent is returned on later reads
				// without querying again.
				if(this._UpToCrmValesDescuentoByIdVale == null && IdVale != null)
				{
					this._UpToCrmValesDescuentoByIdVale = new CrmValesDescuento();
					// Copying the connection name makes the parent query run on the same
					// connection as this row.
					this._UpToCrmValesDescuentoByIdVale.es.Connection.Name = this.es.Connection.Name;
					// Registration comes before the load, so the parent joins the pre-save step
					// whether or not the query finds a row.
					this.SetPreSave("UpToCrmValesDescuentoByIdVale", this._UpToCrmValesDescuentoByIdVale);
					this._UpToCrmValesDescuentoByIdVale.Query.Where(this._UpToCrmValesDescuentoByIdVale.Query.IdVale == this.IdVale);
					this._UpToCrmValesDescuentoByIdVale.Query.Load();
				}

				return this._UpToCrmValesDescuentoByIdVale;
			}
			
			set
			{
				// Drops any earlier registration so a replaced parent is no longer used by
				// ApplyPreSaveKeys.
				this.RemovePreSave("UpToCrmValesDescuentoByIdVale");
				

				if(value == null)
				{
					this.IdVale = null;
					this._UpToCrmValesDescuentoByIdVale = null;
				}
				else
				{
					// Example: assigning a vale whose IdVale is 7 sets this row's IdVale to 7 at
					// once; if that vale gets a different key when it is saved, ApplyPreSaveKeys
					// copies the new value over it.
					this.IdVale = value.IdVale;
					this._UpToCrmValesDescuentoByIdVale = value;
					this.SetPreSave("UpToCrmValesDescuentoByIdVale", this._UpToCrmValesDescuentoByIdVale);
				}
				
			}
		}
		#endregion		
		#endregion

		#region UpTo ErpFamilia - Many To One
		#region Foreign Key Properties
		/// <summary>
		/// 	Maps to CrmValeFamilias.id_familia
		/// </summary>
		[XmlIgnore]
		public ErpFamilia UpToErpFamiliaByIdFamilia
		{
			get
			{
				// Same pattern as the vale parent, matching this row's IdFamilia against the
				// family's FamiliaId column.
				if(this._UpToErpFamiliaByIdFamilia == null && IdFamilia != null)
				{
					this._UpToErpFamiliaByIdFamilia = new ErpFamilia();
					this._UpToErpFamiliaByIdFamilia.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFamiliaByIdFamilia", this._UpToErpFamiliaByIdFamilia);
					this._UpToErpFamiliaByIdFamilia.Query.Where(this._UpToErpFamiliaByIdFamilia.Query.FamiliaId == this.IdFamilia);
					this._UpToErpFamiliaByIdFamilia.Query.Load();
				}

				return this._UpToErpFamiliaByIdFamilia;
			}
			
			set
			{
				// Unregisters the old family first, so only the newly assigned one, or none, feeds
				// IdFamilia at save time.
				this.RemovePreSave("UpToErpFamiliaByIdFamilia");
				

				if(value == null)
				{
					this.IdFamilia = null;
					this._UpToErpFamiliaByIdFamilia = null;
				}
				else
				{
					this.IdFamilia = value.FamiliaId;
					this._UpToErpFamiliaByIdFamilia = value;
					this.SetPreSave("UpToErpFamiliaByIdFamilia", this._UpToErpFamiliaByIdFamilia);
				}
				
			}
		}
		#endregion		
		#endregion
		
		#region GetHierarchicalProperties
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		#endregion	
		
		#region ApplyPreSaveKeys
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for rows marked deleted, so their keys stay as loaded. For any other row the
			// cached parents' current keys overwrite IdVale and IdFamilia, which carries over keys
			// the parents received during their own save.
			if(!this.es.IsDeleted && this._UpToCrmValesDescuentoByIdVale != null)
			{
				this.IdVale = this._UpToCrmValesDescuentoByIdVale.IdVale;
			}
			if(!this.es.IsDeleted && this._UpToErpFamiliaByIdFamilia != null)
			{
				this.IdFamilia = this._UpToErpFamiliaByIdFamilia.FamiliaId;
			}
		}
		#endregion
		
		#region ApplyPostSaveKeys
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostOneSaveKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion			
		
		#region Constructors
		public CrmValeFamilias() : base()
		{
		}

		public CrmValeFamilias(DataRow row) : base(row)
		{
		}

		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmValeFamiliasMetadata.Meta(); }
		}

		protected override esCrmValeFamiliasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmValeFamiliasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public CrmValeFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmValeFamiliasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(CrmValeFamiliasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
	}
}
