/*
 * Adds to the lot-inventory entity a lazily loaded link to its parent ErpInventarioLineas row, the
 * pre-save hook that copies that parent's key back, and the entity's own cached query. The getter
 * loads the parent on first read by querying on LineaInventarioFk, and the setter keeps the cached
 * parent and the foreign key column in step. The base class's LineaInventarioFk setter can clear
 * that cache, which is why the setter orders its steps as it does. Query, GetDynamicQuery and Load
 * share one query field, so a query passed to Load replaces the cached one until QueryReset clears
 * it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpLoteInventario : esErpLoteInventario
	{
		#region UpTo ErpInventarioLineas - ERP_LOTE_INVENTARIO_FK_1
		
		/// <summary>
		/// Many-To-One
		/// Foreign Key Name - ERP_LOTE_INVENTARIO_FK_1
		/// </summary>

		[XmlIgnore]
		public ErpInventarioLineas UpToErpInventarioLineasByLineaInventarioFk
		{
			get
			{
				// The parent is loaded at most once per cached value, and only when a key is
				// present; with a null LineaInventarioFk the getter returns null instead of an
				// empty parent.
				if(this._UpToErpInventarioLineasByLineaInventarioFk == null && LineaInventarioFk != null)
				{
					this._UpToErpInventarioLineasByLineaInventarioFk = new ErpInventarioLineas();
					// The parent uses the same named connection as this entity, so the lookup
					// reads from the same database.
					this._UpToErpInventarioLineasByLineaInventarioFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the parent under this property name, and ApplyPreSaveKeys later
					// reads its key from the same cached field.
					this.SetPreSave("UpToErpInventarioLineasByLineaInventarioFk", this._UpToErpInventarioLineasByLineaInventarioFk);
					this._UpToErpInventarioLineasByLineaInventarioFk.Query.Where(this._UpToErpInventarioLineasByLineaInventarioFk.Query.InventarioLineasId == LineaInventarioFk); 
					this._UpToErpInventarioLineasByLineaInventarioFk.Query.Load();
				}

				return this._UpToErpInventarioLineasByLineaInventarioFk;
			}
			set
			{
				// Drops the earlier registration first, so a cleared parent is no longer
				// registered for pre-save.
				this.RemovePreSave("UpToErpInventarioLineasByLineaInventarioFk");

                if (value == null)
				{
					this.LineaInventarioFk = null;
					this._UpToErpInventarioLineasByLineaInventarioFk = null;
				}
				else
				{
					// The key is set before the field because the base LineaInventarioFk setter
					// may null the field; reversed, the new parent would be wiped right after
					// being assigned.
					this.LineaInventarioFk = value.InventarioLineasId;
					this._UpToErpInventarioLineasByLineaInventarioFk = value;
					this.SetPreSave("UpToErpInventarioLineasByLineaInventarioFk", this._UpToErpInventarioLineasByLineaInventarioFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// The list is empty, so no child collections are reported as hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
			
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped; otherwise the foreign key is overwritten with the parent's
			// InventarioLineasId as it stands at save time, for example a parent that was just
			// inserted in the same save.
			if(!this.es.IsDeleted && this._UpToErpInventarioLineasByLineaInventarioFk != null)
			{
				this.LineaInventarioFk = this._UpToErpInventarioLineasByLineaInventarioFk.InventarioLineasId;
			}
		}
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpLoteInventario()
		{
		}
	
		public ErpLoteInventario(System.Data.DataRow row) : base(row)
		{
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpLoteInventarioMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Creates and wires the query on first use; the base class's LoadByPrimaryKeyDynamic gets
		/// its query through here.
		/// </summary>
		override protected esErpLoteInventarioQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpLoteInventarioQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpLoteInventarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpLoteInventarioQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access then builds a fresh query and wires it again through InitQuery.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces the cached one and is wired to this entity before loading,
		/// so results reach OnQueryLoaded, which throws if more than one row comes back.
		/// </summary>
		public bool Load(ErpLoteInventarioQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpLoteInventarioQuery query;
		#endregion		
	}
}
