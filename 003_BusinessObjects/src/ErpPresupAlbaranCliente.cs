/*
 * Entity for an ErpPresupAlbaranCliente row, which holds two foreign keys: PresupClienteFk
 * pointing at an ErpPresupuesto and AlbaranClienteFk pointing at an ErpAlbaranCliente. For each
 * key, a navigation property loads the related entity on first read and updates the key on write.
 * Each related entity held is registered with SetPreSave under the property's name, and
 * ApplyPreSaveKeys copies its current ID back into the matching key before a save. The entity's
 * own query follows the lazy pattern shared by Query, GetDynamicQuery, QueryReset and Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupAlbaranCliente : esErpPresupAlbaranCliente
	{
		/// <summary>
		/// Null until Query is first read; QueryReset clears it and Load swaps in the caller's
		/// query.
		/// </summary>
		private ErpPresupAlbaranClienteQuery query;

			
		#region UpToErpAlbaranClienteByAlbaranClienteFk - One To One
		/// <summary>
		/// One to One
		/// </summary>
		[XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbaranClienteFk
		{
			get
			{
				// Queries only when nothing is cached and AlbaranClienteFk has a value; with a
				// null key the getter returns null and does not query. The new entity is cached
				// before Load runs, whatever Load returns, so later reads reuse it and do not
				// query again.
				if(this._UpToErpAlbaranClienteByAlbaranClienteFk == null && AlbaranClienteFk !=null )
				{
					this._UpToErpAlbaranClienteByAlbaranClienteFk = new ErpAlbaranCliente();
					// Gives the related entity the same connection name as this one.
					this._UpToErpAlbaranClienteByAlbaranClienteFk.es.Connection.Name = this.es.Connection.Name;
					// Registered under the property's name, the same key the setter removes and
					// re-adds.
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranClienteFk", this._UpToErpAlbaranClienteByAlbaranClienteFk);				
					// Filters on AlbaranClienteId equal to this row's AlbaranClienteFk, so at most
					// the matching row is loaded.
					this._UpToErpAlbaranClienteByAlbaranClienteFk.Query.Where(this._UpToErpAlbaranClienteByAlbaranClienteFk.Query.AlbaranClienteId == this.AlbaranClienteFk);
					this._UpToErpAlbaranClienteByAlbaranClienteFk.Query.Load();
				}

				return this._UpToErpAlbaranClienteByAlbaranClienteFk;
			}
			
			set
			{
				// Drops the old registration first, so a replaced or cleared related entity is no
				// longer tied to this entity's pre-save step.
				this.RemovePreSave("UpToErpAlbaranClienteByAlbaranClienteFk");
				

				// Null clears both the key and the cache; a later read then returns null instead
				// of loading.
				if(value == null)
				{
					this.AlbaranClienteFk = null;
					this._UpToErpAlbaranClienteByAlbaranClienteFk = null;
				}
				else
				{
					// Copies the given entity's current ID right away; ApplyPreSaveKeys copies it
					// again before saving, so a change in between is picked up.
					this.AlbaranClienteFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbaranClienteFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranClienteFk", this._UpToErpAlbaranClienteByAlbaranClienteFk);
				}
				
			}
		}
		#endregion		
		
		#region UpToErpPresupuestoByPresupClienteFk - One To One
		/// <summary>
		/// One to One
		/// </summary>
		[XmlIgnore]
		public ErpPresupuesto UpToErpPresupuestoByPresupClienteFk
		{
			get
			{
				// Same lazy load as the other link, but keyed on PresupClienteFk and matched
				// against PresupuestoId.
				if(this._UpToErpPresupuestoByPresupClienteFk == null && PresupClienteFk !=null )
				{
					this._UpToErpPresupuestoByPresupClienteFk = new ErpPresupuesto();
					this._UpToErpPresupuestoByPresupClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByPresupClienteFk", this._UpToErpPresupuestoByPresupClienteFk);				
					this._UpToErpPresupuestoByPresupClienteFk.Query.Where(this._UpToErpPresupuestoByPresupClienteFk.Query.PresupuestoId == this.PresupClienteFk);
					this._UpToErpPresupuestoByPresupClienteFk.Query.Load();
				}

				return this._UpToErpPresupuestoByPresupClienteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPresupuestoByPresupClienteFk");
				

				// Clearing removes the key and the cached ErpPresupuesto together, so the getter
				// does not reload it.
				if(value == null)
				{
					this.PresupClienteFk = null;
					this._UpToErpPresupuestoByPresupClienteFk = null;
				}
				else
				{
					// Copies the ID from the assigned ErpPresupuesto now and registers it, so
					// ApplyPreSaveKeys can refresh the key again before saving.
					this.PresupClienteFk = value.PresupuestoId;
					this._UpToErpPresupuestoByPresupClienteFk = value;
					this.SetPreSave("UpToErpPresupuestoByPresupClienteFk", this._UpToErpPresupuestoByPresupClienteFk);
				}
				
			}
		}
		#endregion
		

		#region GetHierarchicalProperties
	
		/// <summary>
		/// Returns a new empty list on each call; the two navigation properties are not offered for
		/// hierarchical binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		#endregion

		protected override void ApplyPreSaveKeys()
		{
			// Skipped when the entity is marked deleted. Otherwise each cached related entity's ID
			// overwrites its foreign key, so an ID that entity gets after being assigned is
			// carried into this row. A link that was never read or set leaves its key as it is.
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbaranClienteFk != null)
			{
				this.AlbaranClienteFk = this._UpToErpAlbaranClienteByAlbaranClienteFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpPresupuestoByPresupClienteFk != null)
			{
				this.PresupClienteFk = this._UpToErpPresupuestoByPresupClienteFk.PresupuestoId;
			}
		}
	
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpPresupAlbaranCliente()
		{
		}	
		
		public ErpPresupAlbaranCliente(DataRow row) : base(row)
		{
		}


		protected override IMetadata Meta
		{
			get { return ErpPresupAlbaranClienteMetadata.Meta(); }
		}

		/// <summary>
		/// Returns the same lazily built object as Query, so both paths share one query.
		/// </summary>
		protected override esErpPresupAlbaranClienteQuery GetDynamicQuery()
		{
			return this.Query;
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpPresupAlbaranClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPresupAlbaranClienteQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The caller's query is stored and initialized first, so this.Query returns it and its
		/// Load runs.
		/// </summary>
		public bool Load(ErpPresupAlbaranClienteQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
	}
}
