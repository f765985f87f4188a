/*
 * Entity for an ErpPresupPedidoCliente row, which holds PresupuestoFk pointing at an
 * ErpPresupuesto and PedidoFk pointing at an ErpPedidoCliente. For each key, a navigation property
 * lazily loads the related entity when read and sets the key when assigned. Related entities held
 * in the cache are registered with SetPreSave under the property's name. Before a save,
 * ApplyPreSaveKeys refreshes both keys from those entities' IDs. Query, GetDynamicQuery,
 * QueryReset and Load share one lazily created query.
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
	public class ErpPresupPedidoCliente : esErpPresupPedidoCliente
	{
		/// <summary>
		/// Built on first access to Query, cleared by QueryReset, replaced by Load.
		/// </summary>
		private ErpPresupPedidoClienteQuery query;

		#region UpToErpPedidoClienteByPedidoFk - One To One
		/// <summary>
		/// One to One
		/// </summary>
		[XmlIgnore]
		public ErpPedidoCliente UpToErpPedidoClienteByPedidoFk
		{
			get
			{
				// Loads only when nothing is cached and PedidoFk has a value; a null key makes the
				// getter return null without querying. The entity is cached before Load, whatever
				// Load returns, so repeated reads do not query again.
				if(this._UpToErpPedidoClienteByPedidoFk == null && PedidoFk !=null )
				{
					this._UpToErpPedidoClienteByPedidoFk = new ErpPedidoCliente();
					// Copies this entity's connection name so the lookup uses the same connection.
					this._UpToErpPedidoClienteByPedidoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPedidoClienteByPedidoFk", this._UpToErpPedidoClienteByPedidoFk);				
					// Matches PedidoClienteId against this row's PedidoFk.
					this._UpToErpPedidoClienteByPedidoFk.Query.Where(this._UpToErpPedidoClienteByPedidoFk.Query.PedidoClienteId == this.PedidoFk);
					this._UpToErpPedidoClienteByPedidoFk.Query.Load();
				}

				return this._UpToErpPedidoClienteByPedidoFk;
			}
			
			set
			{
				// Removes the previous registration before anything else, so an entity that was
				// replaced or cleared does not stay tied to this entity's pre-save step.
				this.RemovePreSave("UpToErpPedidoClienteByPedidoFk");
				

				// Assigning null clears both PedidoFk and the cache, so later reads return null.
				if(value == null)
				{
					this.PedidoFk = null;
					this._UpToErpPedidoClienteByPedidoFk = null;
				}
				else
				{
					// Takes the ID immediately; ApplyPreSaveKeys repeats the copy before saving in
					// case the ID changes meanwhile.
					this.PedidoFk = value.PedidoClienteId;
					this._UpToErpPedidoClienteByPedidoFk = value;
					this.SetPreSave("UpToErpPedidoClienteByPedidoFk", this._UpToErpPedidoClienteByPedidoFk);
				}
				
			}
		}
		#endregion
		
		
		#region UpToErpPresupuestoByPresupuestoFk - One To One
		/// <summary>
		/// One to One
		/// </summary>
		[XmlIgnore]
		public ErpPresupuesto UpToErpPresupuestoByPresupuestoFk
		{
			get
			{
				// Same lazy pattern for the ErpPresupuesto link, keyed on PresupuestoFk and
				// matched against PresupuestoId.
				if(this._UpToErpPresupuestoByPresupuestoFk == null && PresupuestoFk !=null )
				{
					this._UpToErpPresupuestoByPresupuestoFk = new ErpPresupuesto();
					this._UpToErpPresupuestoByPresupuestoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByPresupuestoFk", this._UpToErpPresupuestoByPresupuestoFk);				
					this._UpToErpPresupuestoByPresupuestoFk.Query.Where(this._UpToErpPresupuestoByPresupuestoFk.Query.PresupuestoId == this.PresupuestoFk);
					this._UpToErpPresupuestoByPresupuestoFk.Query.Load();
				}

				return this._UpToErpPresupuestoByPresupuestoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPresupuestoByPresupuestoFk");
				

				// Null clears PresupuestoFk together with the cached entity.
				if(value == null)
				{
					this.PresupuestoFk = null;
					this._UpToErpPresupuestoByPresupuestoFk = null;
				}
				else
				{
					// Copies the ID now and re-registers the entity so the pre-save copy can
					// refresh the key.
					this.PresupuestoFk = value.PresupuestoId;
					this._UpToErpPresupuestoByPresupuestoFk = value;
					this.SetPreSave("UpToErpPresupuestoByPresupuestoFk", this._UpToErpPresupuestoByPresupuestoFk);
				}
				
			}
		}
		#endregion
		

		#region GetHierarchicalProperties
	
		/// <summary>
		/// Returns a new empty list on each call; neither navigation property is offered for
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
			// Does nothing for a deleted entity. Otherwise each cached related entity supplies its
			// current ID to the matching key, so IDs assigned after the setter ran reach this row.
			// Keys of links never read or set are left as they are.
			if(!this.es.IsDeleted && this._UpToErpPedidoClienteByPedidoFk != null)
			{
				this.PedidoFk = this._UpToErpPedidoClienteByPedidoFk.PedidoClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpPresupuestoByPresupuestoFk != null)
			{
				this.PresupuestoFk = this._UpToErpPresupuestoByPresupuestoFk.PresupuestoId;
			}
		}
	
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpPresupPedidoCliente()
		{
		}	
		
		public ErpPresupPedidoCliente(DataRow row) : base(row)
		{
		}


		protected override IMetadata Meta
		{
			get { return ErpPresupPedidoClienteMetadata.Meta(); }
		}

		/// <summary>
		/// Returns the object held by Query, so dynamic and typed access share one query.
		/// </summary>
		protected override esErpPresupPedidoClienteQuery GetDynamicQuery()
		{
			return this.Query;
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpPresupPedidoClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPresupPedidoClienteQuery();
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
		/// Stores and initializes the caller's query, then loads it through Query, which now
		/// returns that same object.
		/// </summary>
		public bool Load(ErpPresupPedidoClienteQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
	}
}
