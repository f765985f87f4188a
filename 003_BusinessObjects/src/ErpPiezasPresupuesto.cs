/*
 * Represents one row of ERP_PIEZAS_PRESUPUESTO as an entity that adds a lazily loaded parent
 * ErpPresupuestoLineas, reached through PreLineaFk, on top of the column properties it inherits.
 * The parent reference and PreLineaFk are kept in step: setting either one clears or replaces the
 * other, and ApplyPreSaveKeys copies the parent's PresLineaId back into PreLineaFk. The entity
 * owns a single query object that is created on demand and wired by InitQuery. Query,
 * GetDynamicQuery and Load all share that object, so whatever a query loads fills this same
 * entity.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasPresupuesto : esErpPiezasPresupuesto
	{
		#region UpToErpPresupuestoLineasByPreLineaFk - 1:M - FK_ERP_PIEZAS_PRESUPUESTO_ERP_PRESUPUESTO_LINEAS
		/// <summary>
		/// Zero or One to Many
		/// </summary>

		[XmlIgnore]
		public ErpPresupuestoLineas UpToErpPresupuestoLineasByPreLineaFk
		{
			get
			{
				// The parent is loaded only while nothing is cached and PreLineaFk has a value, so
				// a null PreLineaFk makes the getter return null. Because the PreLineaFk setter
				// drops the cache when the key changes, the next read reloads the parent for the
				// new key.
				if(this._UpToErpPresupuestoLineasByPreLineaFk == null && PreLineaFk != null)
				{
					this._UpToErpPresupuestoLineasByPreLineaFk = new ErpPresupuestoLineas();
					// The parent reads through the same named connection as this entity.
					this._UpToErpPresupuestoLineasByPreLineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoLineasByPreLineaFk", this._UpToErpPresupuestoLineasByPreLineaFk);				
					// The filter matches the parent's PresLineaId against this row's PreLineaFk.
					// For example, PreLineaFk 42 loads the line whose PresLineaId is 42.
					this._UpToErpPresupuestoLineasByPreLineaFk.Query.Where(this._UpToErpPresupuestoLineasByPreLineaFk.Query.PresLineaId == this.PreLineaFk);
					// The result of Load is ignored, so the getter returns the new entity even
					// when no row matched.
					this._UpToErpPresupuestoLineasByPreLineaFk.Query.Load();		
				}

				return this._UpToErpPresupuestoLineasByPreLineaFk;
			}
			
			set
			{
				// Any earlier parent is unregistered before the new value is handled, so at most
				// one parent stays registered under this name.
				this.RemovePreSave("UpToErpPresupuestoLineasByPreLineaFk");
				

				if(value == null)
				{
					this.PreLineaFk = null;
					this._UpToErpPresupuestoLineasByPreLineaFk = null;
				}
				else
				{
					// The key is assigned before the cache field because the PreLineaFk setter
					// clears the cache when the key changes. Doing it the other way round would
					// wipe the value that was just stored.
					this.PreLineaFk = value.PresLineaId;
					this._UpToErpPresupuestoLineasByPreLineaFk = value;
					this.SetPreSave("UpToErpPresupuestoLineasByPreLineaFk", this._UpToErpPresupuestoLineasByPreLineaFk);
				}
				
			}
		} 
		#endregion
		

		
		/// <summary>
		/// The list is empty, so no hierarchical child properties are exposed.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> properties = new System.Collections.Generic.List<esPropertyDescriptor>();
			

			return properties;
		}
		
		override protected void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped. Otherwise the current key of the assigned parent is
			// copied, so a parent that had no PresLineaId when it was assigned, and got 42 after
			// it was saved, gives this row PreLineaFk 42.
			if(!this.es.IsDeleted && this._UpToErpPresupuestoLineasByPreLineaFk != null)
			{
				this.PreLineaFk = this._UpToErpPresupuestoLineasByPreLineaFk.PresLineaId;
			}
		}

		override protected void ApplyPostSaveKeys()
		{
		}
		
		override protected void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors
		public ErpPiezasPresupuesto()
		{
		}

		/// <summary>
		/// Called by LoadAll and the esCollections
		/// </summary>
		public ErpPiezasPresupuesto(DataRow row) : base(row)
		{
		}

		#endregion
		
		#region Query Logic
		protected override IMetadata Meta 
		{
			get { return ErpPiezasPresupuestoMetadata.Meta(); }
		}
			
		/// <summary>
		/// Returns the Entity's query object and initializes it with
		/// the IEntity.OnQueryLoaded() delegate. Used internally.
		/// </summary>
		override protected esErpPiezasPresupuestoQuery GetDynamicQuery()
		{
			// This returns the same cached object as Query, so LoadByPrimaryKey builds on the
			// query that Query exposes.
			if(this.query == null)
			{
				this.query = new ErpPiezasPresupuestoQuery();
				this.InitQuery(this.query);				
			}
			return this.query;
		}
		
		// This attribute prevents the code generator from seeing this method
		[ System.ComponentModel.Browsable( false ) ]
		public ErpPiezasPresupuestoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPiezasPresupuestoQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the Query Object to Null
		/// </summary>
		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery creates and wires a fresh query.
			this.query = null;
		}
		
		/// <summary>
		/// Loads an entity using a dynamic query.
		/// </summary>
		public bool Load(ErpPiezasPresupuestoQuery query)
		{
			// The caller's query replaces the cached one and is rewired to this entity's load
			// delegate and connection, so its results fill this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		private ErpPiezasPresupuestoQuery query;
	}
}
